/*
 * Shows the view model's articles in a list, draws each row with an ArticleViewCell, and passes
 * the chosen row to the view model's ItemTappedCommand; the selection handler is attached only
 * while the page is on screen.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels;
using De.ZalriTix.Jalbevik.Core.Knowledge.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.Pages
{
    [Navigation.CustomAttributes.PageNavigation(Core.Navigation.Enums.NavigationType.Tabbed, true)]
    [Navigation.CustomAttributes.PageTab(Core.Navigation.Enums.TabType.KnowledgeTab)]
    public partial class ListAllArticlesPage : BasePage<ListAllArticlesViewModel>
    {
        public ListAllArticlesPage()
        {
            InitializeComponent();

            ArticlesListView.ItemTemplate = new DataTemplate(typeof(ArticleViewCell));
            ArticlesListView.ItemsSource = ViewModel.Articles;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ArticlesListView.ItemSelected += ListView_ItemSelected;
            // Clearing the selection lets the same article be chosen again, since ItemSelected
            // fires only when the selection changes.
            ArticlesListView.SelectedItem = null;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ArticlesListView.ItemSelected -= ListView_ItemSelected;
            ArticlesListView.SelectedItem = null;
        }
        /// <summary>
        /// If the view model has no command set, a selection does nothing.
        /// </summary>
        void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e) => ViewModel.ItemTappedCommand?.Execute(e.SelectedItem);
    }
}
