/*
 * Lists wishes and wires their actions: selecting an item pushes the details screen, create pushes
 * the edit-or-create screen with a new empty WishModel and false, and edit pushes it with the
 * item's model and true. Delete hands question, notice and button texts to the base confirmation
 * dialog. The constructor takes the wish service from the Splat locator and sets the title and
 * option labels before any command can run.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyWishes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyWishes.Models;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyWishes.ViewModels
{
    public class MyWishesOverviewViewModel : BaseMyHelpOverviewViewModel<WishModel>
    {
        public MyWishesOverviewViewModel()
        {
            // Unlike the edit-or-create screen, which passes its service to the base constructor,
            // this screen assigns CrudService itself.
            CrudService = Locator.Current.GetService<IWishesService>();
            
            Title = TextProvider.GetText("MyHelpMyWishes");
            EditOptionText = TextProvider.GetText("MyHelpMyWishesEdit");
            DeleteOptionText = TextProvider.GetText("MyHelpMyWishesDialogDelite");
            ShareOptionText = TextProvider.GetText("MyHelpMyWishesShare");
            ItemSelectedCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnSelect);
            CreateCommand = ReactiveCommand.CreateFromTask(OnCreate);
            OptionsDeleteCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnDelete);
            OptionsEditCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnEdit);
        }

        private async Task OnSelect(MyHelpItemViewModel viewModel)
        {
            // The item holds its model untyped, so a model that is not a WishModel becomes null
            // through "as", and that null is passed on as the navigation parameter.
            var wishModel = viewModel.Model as WishModel;
            await NavigationService.PushAsync<MyWishesDetailsViewModel>(new BaseViewModelNavigationParameters<WishModel>(wishModel));
        }

        private async Task OnCreate()
        {   
            await NavigationService.PushAsync<MyWishesEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<WishModel>.NavigationParameters(new WishModel(), false));
        }

        private async Task OnEdit(MyHelpItemViewModel viewModel)
        {
            var wishModel = viewModel.Model as WishModel;
            await NavigationService.PushAsync<MyWishesEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<WishModel>.NavigationParameters(wishModel, true));
        }

        private async Task OnDelete(MyHelpItemViewModel viewModel)
        {
            // The question and deleted-notice texts come from the text provider, but the confirm,
            // cancel and undo button labels are fixed literals and are not localised.
            DisplayDeleteConfirmationDialogAndDelete(viewModel,
                                                     TextProvider.GetText("MyHelpMyWishesDialogDeliteQuestion"),
                                                     TextProvider.GetText("MyHelpMyWishesDialogWasDelited"),
                                                     "JA",
                                                     "ABBRECHEN",
                                                     "RÜCKGÄNGIG");
        }
    }
}
