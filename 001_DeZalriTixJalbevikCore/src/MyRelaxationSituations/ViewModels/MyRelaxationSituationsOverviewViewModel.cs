/*
 * Drives the relaxation-situations overview screen on top of the shared MyHelp overview base. The
 * constructor resolves the CRUD service through Splat's locator, loads the title and option labels
 * from TextProvider, and binds the base class's commands to the handlers here. Selecting, creating
 * and editing each push a target view model through NavigationService with a relaxation-situation
 * model as the parameter. Deleting hands the item and its dialog texts to the base class's
 * confirm-and-delete helper. One extra command opens the body schema screen.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyHelp.Enums;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Models;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.ViewModels
{
    public class MyRelaxationSituationsOverviewViewModel : BaseMyHelpOverviewViewModel<RelaxationSituationModel>
    {
        public ICommand OpenBodySchemaCommand { get; }

        public MyRelaxationSituationsOverviewViewModel()
        {
            // The service is resolved here, so it must be registered with the locator before this
            // view model is built.
            CrudService = Locator.Current.GetService<IRelaxationSituationsService>();
            Title = TextProvider.GetText("MyHelpMyRelaxationSituations");
            EditOptionText = TextProvider.GetText("MyHelpMyRelaxationSituationsEdit");
            DeleteOptionText = TextProvider.GetText("MyHelpMyRelaxationSituationsDelite");
            ShareOptionText = TextProvider.GetText("MyHelpMyRelaxationSituationsShare");
            
            // Each handler runs as an async ReactiveUI command, so the bound control receives the
            // command's task rather than blocking on it.
            ItemSelectedCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnSelect);
            CreateCommand = ReactiveCommand.CreateFromTask(OnCreate);
            OptionsDeleteCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnDelete);
            OptionsEditCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnEdit);
            OpenBodySchemaCommand = ReactiveCommand.CreateFromTask(OnOpenBodySchema);
        }

        private async Task OnSelect(MyHelpItemViewModel viewModel)
        {
            // A plain `as` cast gives null for any other model type, and that null is passed on to
            // the details screen unchecked.
            var result = viewModel.Model as RelaxationSituationModel;
            await NavigationService.PushAsync<MyRelaxationSituationsDetailsViewModel>(
                new BaseViewModelNavigationParameters<RelaxationSituationModel>(result));
        }

        private async Task OnCreate()
        {
            // Create passes a new empty model with false, while edit passes the existing model
            // with true; the edit-or-create view model tells the two cases apart by that flag.
            await NavigationService.PushAsync<MyRelaxationSituationsEditOrCreateViewModel>(
                new MyRelaxationSituationsEditOrCreateViewModel.NavigationParameters( new RelaxationSituationModel(), false));
        }

        private async Task OnEdit(MyHelpItemViewModel viewModel)
        {
            var result = viewModel.Model as RelaxationSituationModel;
            await NavigationService.PushAsync<MyRelaxationSituationsEditOrCreateViewModel>(
                new MyRelaxationSituationsEditOrCreateViewModel.NavigationParameters( result, true));
        }

        private async Task OnDelete(MyHelpItemViewModel itemViewModel)
        {
            // The question text, the deleted message and three fixed German button labels are
            // passed in this order to the base class's helper.
            DisplayDeleteConfirmationDialogAndDelete(itemViewModel,
                                                     TextProvider
                                                        .GetText("MyHelpMyRelaxationSituationsDialogDeliteQuestion"),
                                                     TextProvider
                                                        .GetText("MyHelpMyRelaxationSituationsDialogWasDelited"),
                                                     "JA",
                                                     "ABBRECHEN",
                                                     "RÜCKGÄNGIG");
        }
        
        private async Task OnOpenBodySchema()
        {
            // The body schema screen opens with true and the MyStrengthsIcon schema type.
            await NavigationService.PushAsync<BodySchemaViewModel>(
                new BodySchemaViewModel.NavigationParameters(true, BodySchemaType.MyStrengthsIcon));
        }
    }
}
