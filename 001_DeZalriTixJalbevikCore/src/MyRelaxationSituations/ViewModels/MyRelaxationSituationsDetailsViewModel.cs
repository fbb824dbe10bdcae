/*
 * Shows one relaxation situation and lets the user edit it: the edit command pushes the
 * relaxation-situation edit-or-create screen and hands it the model this view currently displays.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Models;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.ViewModels
{
    public class MyRelaxationSituationsDetailsViewModel : BaseMyHelpDetailsViewModel<RelaxationSituationModel>
    {
        public MyRelaxationSituationsDetailsViewModel() : base()
        {
            EditCommand = ReactiveCommand.CreateFromTask( OnEdit );
        }

        private async Task OnEdit()
        {
            // this.Model is read when the command runs, not when the view model is constructed, so
            // the edit screen gets whatever model this view holds at that moment.
            await this.NavigationService.PushAsync<MyRelaxationSituationsEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<RelaxationSituationModel>.NavigationParameters(this.Model, true));
        }
    }
}
