/*
 * Edit-or-create screen for primers: it gets its storage service from the Splat locator and picks
 * a German title by mode.
 */
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyPrimers.Interfaces;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyPrimers.ViewModels
{
    public class MyPrimersEditOrCreateViewModel : BaseMyHelpEditOrCreateViewModel<PrimerModel>
    {
        /// <summary>
        /// The primer CRUD service is resolved from Splat's current locator and handed to the base
        /// class.
        /// </summary>
        public MyPrimersEditOrCreateViewModel() : base(Locator.Current.GetService<IPrimersService>())
        {
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);
            // Runs after base.Init, which receives the navigation parameters carrying the edit
            // flag.
            Title = IsEditMode ? "Primer Bearbeiten" : "Primer Erstellen";
        }
    }
}
