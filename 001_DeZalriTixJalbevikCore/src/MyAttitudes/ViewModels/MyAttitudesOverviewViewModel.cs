/*
 * Drives the attitudes overview list: the constructor gets the attitudes CRUD service from the
 * Splat locator, loads localized texts and wires ReactiveUI commands to private handlers.
 * Selecting an item pushes the details view model with that attitude. Create pushes the edit view
 * model with a new empty AttitudeModel and the flag false. Edit pushes it with the chosen model
 * and the flag true. Delete hands off to the base class's confirmation dialog.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyAttitudes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels;
using Xamarin.Forms.Internals;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using Splat;
using ReactiveUI;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;

namespace De.ZalriTix.Jalbevik.Core.MyAttitudes.ViewModels
{
    public class MyAttitudesOverviewViewModel : BaseMyHelpOverviewViewModel<AttitudeModel>
    {
        public MyAttitudesOverviewViewModel()
        {
            CrudService = Locator.Current.GetService<IAttitudesService>();
            Title = TextProvider.GetText("MyHelpMyAttitudes");
#pragma warning disable CS0618 // Type or member is obsolete
            EditOptionText = TextProvider.GetText("MyHelpMyAttitudesEdit");
            DeleteOptionText = TextProvider.GetText("MyHelpMyAttitudesDialogDelite");
            ShareOptionText = TextProvider.GetText("MyHelpMyAttitudesShare");
#pragma warning restore CS0618 // Type or member is obsolete

            ItemSelectedCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnSelect);
            CreateCommand = ReactiveCommand.CreateFromTask(OnCreate);
            OptionsDeleteCommand = ReactiveCommand.Create<MyHelpItemViewModel>(OnDelete);
            OptionsEditCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnEdit);
           
        }

        private async Task OnSelect(MyHelpItemViewModel viewModel)
        {
            // The as-cast yields null if the item holds another model type, and that null is
            // passed on as the navigation parameter.
            var entry = viewModel.Model as AttitudeModel;

            await NavigationService.PushAsync<MyAttitudesDetailsViewModel>(new BaseViewModelNavigationParameters<AttitudeModel>(entry));
        }

        private async Task OnCreate()
        {
            await NavigationService.PushAsync<MyAttitudesEditOrCreateViewModel>(new MyAttitudesEditOrCreateViewModel.NavigationParameters(new AttitudeModel(), false));
        }

        private async Task OnEdit(MyHelpItemViewModel viewModel)
        {
            var entry = viewModel.Model as AttitudeModel;

            await NavigationService.PushAsync<MyAttitudesEditOrCreateViewModel>(new MyAttitudesEditOrCreateViewModel.NavigationParameters(entry, true));
        }

        private void OnDelete(MyHelpItemViewModel viewModel)
        {
            // Runs synchronously; the base method gets the confirmation prompt, the message shown
            // after deleting, and three fixed German button labels.
            DisplayDeleteConfirmationDialogAndDelete(viewModel, TextProvider.GetText("MyHelpMyAttitudesDeliteDialog"), TextProvider.GetText("MyHelpMyAttitudesWasDeliteDialog"), "JA", "ABBRECHEN", "RÜCKGÄNGIG");
        }
    }
}
