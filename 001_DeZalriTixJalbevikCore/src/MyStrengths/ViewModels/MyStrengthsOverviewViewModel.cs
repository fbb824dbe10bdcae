/*
 * Lists the stored strengths. Each entry can be opened, edited or deleted, new entries can be
 * created, and the body schema can be opened. The constructor resolves the strengths CRUD service,
 * loads the localised titles and option labels, and wires each command to a handler that navigates
 * or shows the delete dialog. Edit and create both open the same edit-or-create screen and differ
 * only in the model and the edit flag they pass.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Enums;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyStrengths.ViewModels
{
    public class MyStrengthsOverviewViewModel : BaseMyHelpOverviewViewModel<StrengthModel>
    {
        public ICommand OpenBodySchemaCommand { get; }
        
        public MyStrengthsOverviewViewModel()
        {
            // The base class uses this service for loading and deleting entries, so it is set
            // before any command can run.
            CrudService = Locator.Current.GetService<IStrengthsService>();
            Title = TextProvider.GetText("MyGoalsDetailsPopupStrengthsTitle");
            EditOptionText = TextProvider.GetText("MyHelpMyStrengthEdit");
            DeleteOptionText = TextProvider.GetText("MyHelpMyStrengthDelite");
            ShareOptionText = TextProvider.GetText("MyHelpMyStrengthShare");

            OpenBodySchemaCommand = ReactiveCommand.CreateFromTask(OnOpenBodySchema);
            ItemSelectedCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnSelect);
            CreateCommand = ReactiveCommand.CreateFromTask(OnCreate);
            OptionsDeleteCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnDelete);
          OptionsEditCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnEdit);
        }
         private async Task OnSelect(MyHelpItemViewModel viewModel)
        {
            // The "as" cast gives null when the item holds a model that is not a StrengthModel,
            // and that null is then passed on to the details screen.
            var model = viewModel.Model as StrengthModel;
            await NavigationService.PushAsync<MyStrengthsDetailsViewModel>(
                new BaseViewModelNavigationParameters<StrengthModel>(model));
        }

        private async Task OnCreate()
        {
            // Create passes a new, empty StrengthModel with the edit flag false, so the shared
            // screen uses its create title. Its Text starts unset, which keeps saving disabled.
            await NavigationService.PushAsync<MyStrengthsEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<StrengthModel>.NavigationParameters(new StrengthModel(), false));
        }

        private async Task OnEdit(MyHelpItemViewModel viewModel)
        {
            var model = viewModel.Model as StrengthModel;
            await NavigationService.PushAsync<MyStrengthsEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<StrengthModel>.NavigationParameters(model, true));
        }
        
        private async Task OnDelete(MyHelpItemViewModel viewModel)
        {
            // The base shows the confirmation dialog and deletes the entry. The three literal
            // strings are the confirm, cancel and undo button labels, in that order.
            DisplayDeleteConfirmationDialogAndDelete(viewModel,
                TextProvider.GetText("MyHelpMyStrengthDiaolgDelite"),
                TextProvider.GetText("MyHelpMyStrengthDiaolgWasDelited"), 
                "JA",
                "ABBRECHEN", "RÜCKGÄNGIG");
        }
        
        private async Task OnOpenBodySchema()
        {
            // Opens the body schema with true and the MyStrengths type, so the schema screen is
            // set up for strengths.
            await NavigationService.PushAsync<BodySchemaViewModel>(
                new BodySchemaViewModel.NavigationParameters(true, BodySchemaType.MyStrengths));
        }
    }
}
