/*
 * View model for editing or creating an attitude; it gets the attitudes CRUD service from the
 * Splat locator and sets a German title after the base class handles the navigation parameters.
 */
using De.ZalriTix.Jalbevik.Core.MyAttitudes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyAttitudes.ViewModels
{
    public class MyAttitudesEditOrCreateViewModel : BaseMyHelpEditOrCreateViewModel<AttitudeModel>
    {
        public MyAttitudesEditOrCreateViewModel() : base(Locator.Current.GetService<IAttitudesService>())
        {
           
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);
            // Must follow base.Init, which receives the parameters carrying the edit flag.
            Title = IsEditMode ? "Haltung Bearbeiten" : "Haltung Erstellen";
        }
    }
}
