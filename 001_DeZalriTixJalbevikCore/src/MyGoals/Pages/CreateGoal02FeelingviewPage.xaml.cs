/*
 * Xamarin.Forms page that adds no logic of its own; its layout comes from the paired XAML, its
 * view model type is fixed by the BasePage argument, and the attributes set tabbed navigation and
 * its tab.
 */
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyGoals.Views;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.MyGoals.Styles;
using De.ZalriTix.Jalbevik.Core.Base.Pages;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class CreateGoal02FeelingviewPage : BasePage<CreateGoal02FeelingviewViewModel>
    {
        public CreateGoal02FeelingviewPage()
        { 
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent(); 
        }
    }
}
