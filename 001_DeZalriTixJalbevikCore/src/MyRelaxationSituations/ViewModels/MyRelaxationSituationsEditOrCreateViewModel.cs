/*
 * Edit-or-create screen for relaxation situations, built on the shared help base class and given
 * the relaxation situations service from the Splat locator; this class only adds a German page
 * title.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Models;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.ViewModels
{
    public class MyRelaxationSituationsEditOrCreateViewModel : BaseMyHelpEditOrCreateViewModel<RelaxationSituationModel>
    {
        public MyRelaxationSituationsEditOrCreateViewModel() : base( Locator.Current.GetService<IRelaxationSituationsService>() )
        {
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            // This runs after base.Init, so IsEditMode is read only once the base has the
            // navigation parameters; the title then reads either edit or create.
            this.Title = this.IsEditMode ? "Entspannungssituation Bearbeiten" : "Entspannungssituation Erstellen";
        }
    }
}
