using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.Pages
{
    [PageTab(TabType.KnowledgeTab)]
    [PageNavigation(NavigationType.Tabbed, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArticleDetailPage : BasePage<ArticleDetailViewModel>
    {
        public ArticleDetailPage()
        {
            // The web view binds to the view model's WebSource, the article's HTML with the
            // knowledge stylesheet.
            InitializeComponent();
        }
    }
}
