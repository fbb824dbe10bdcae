/*
 * Edit-or-create screen for wishes, built on the shared base with the wish service taken from the
 * Splat locator; after the base initialises from the navigation parameters, it picks an edit or
 * create title.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyWishes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyWishes.Models;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyWishes.ViewModels
{
    public class MyWishesEditOrCreateViewModel : BaseMyHelpEditOrCreateViewModel<WishModel>
    {
        public MyWishesEditOrCreateViewModel() : base(Locator.Current.GetService<IWishesService>())
        {
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);
            
            Title = IsEditMode ? TextProvider.GetText("MyHelpMyWishesEdit") : TextProvider.GetText("MyHelpMyWishesCreate");
        }
    }
}
