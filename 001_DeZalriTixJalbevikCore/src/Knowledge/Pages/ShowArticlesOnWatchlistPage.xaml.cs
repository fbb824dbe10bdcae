/*
 * Code-behind for a tabbed page that lists the watchlist articles of its view model.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Knowledge.Model;
using De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    public partial class ShowArticlesOnWatchlistPage : BasePage<ShowArticlesOnWatchlistViewModel>
    {
        public ShowArticlesOnWatchlistPage()
        {
            InitializeComponent();

            // This runs after InitializeComponent, which creates the list view. It assigns the
            // current collection instance once, so only changes inside that collection reach the
            // list.
            ArticlesWatchlistListView.ItemsSource = ViewModel.WatchlistArticles;
        }
    }
}
