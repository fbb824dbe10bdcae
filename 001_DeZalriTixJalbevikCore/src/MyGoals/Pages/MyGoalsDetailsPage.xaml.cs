/*
 * Modal goal-details page that passes hardware back-button presses to its view model instead of
 * letting the platform close the page.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    public partial class MyGoalsDetailsPage : BasePage<MyGoalsDetailsViewModel>
    {
        public MyGoalsDetailsPage()
        {           
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            ViewModel?.OnHardwareBackButtonPressed();
            // Returning true marks the press as handled, so the page stays open even when
            // ViewModel is null.
            return true;
        }               

    }
}
