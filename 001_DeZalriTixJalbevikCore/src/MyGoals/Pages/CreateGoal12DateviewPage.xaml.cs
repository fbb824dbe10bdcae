/*
 * Declares a Xamarin.Forms page whose base class ties it to CreateGoal12DateviewViewModel, marked
 * for tabbed navigation under the MyJalbevikTab tab.
 */
using System.Runtime.CompilerServices;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class CreateGoal12DateviewPage : BasePage<CreateGoal12DateviewViewModel>
    {
        public CreateGoal12DateviewPage()
        {
            // Builds the controls declared in this page's XAML, so they exist before anything uses
            // them.
            InitializeComponent();
        }
    }
}
