/*
 * Details screen for one wish, whose edit command opens the edit-or-create screen for the shown
 * model with the edit flag set.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyWishes.Models;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.MyWishes.ViewModels
{
    public class MyWishesDetailsViewModel : BaseMyHelpDetailsViewModel<WishModel>
    {
        public MyWishesDetailsViewModel()
        {
            EditCommand = ReactiveCommand.CreateFromTask(OnEdit);
        }

        /// <summary>
        /// Passes the current Model with true, the same flag the overview screen uses for editing,
        /// while creating passes false.
        /// </summary>
        private async Task OnEdit()
        {
            await NavigationService.PushAsync<MyWishesEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<WishModel>.NavigationParameters(Model, true));
        }
    }
}
