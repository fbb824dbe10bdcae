/*
 * Code-behind for a Xamarin.Forms page typed to AskQuestionViewModel through BasePage, tagged with
 * a knowledge-tab attribute and tabbed-navigation attribute, with its XAML compiled at build time.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Knowledge.Styles;
using De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.Pages
{
	[PageTab(TabType.KnowledgeTab)]
	[PageNavigation(NavigationType.Tabbed, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AskQuestionPage : BasePage<AskQuestionViewModel>
    {
        public AskQuestionPage ()
        {
            // Builds the controls declared in the page's XAML; without this call the page shows
            // none of them.
            InitializeComponent();
        }
    }
}
