/*
 * Details view model for a single attitude. Its only addition to the base is EditCommand, which
 * navigates to the attitude edit-or-create view model and hands it the currently shown Model.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using ReactiveUI;
using System.Threading.Tasks;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.MyAttitudes.ViewModels
{
    public class MyAttitudesDetailsViewModel : BaseMyHelpDetailsViewModel<AttitudeModel>
    {
        public MyAttitudesDetailsViewModel()
        {
            EditCommand = ReactiveCommand.CreateFromTask(OnEdit);
        }

        private async Task OnEdit()
        {
            // The navigation parameter carries the same Model instance plus a true flag, so the
            // edit screen works on the attitude currently displayed.
            await NavigationService.PushAsync<MyAttitudesEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<AttitudeModel>.NavigationParameters(Model, true));
        }
    }
}
