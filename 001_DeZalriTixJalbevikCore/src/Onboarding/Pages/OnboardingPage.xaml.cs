/*
 * Code-behind for an onboarding carousel page. While the page is visible, it advances the carousel
 * one position for each slide event from the view model, and it fades the skip label out at
 * position 3 and back in at any other position.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using De.ZalriTix.Jalbevik.Core.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages
{
    [PageNavigation(NavigationType.ReplaceRoot, true)]
    public partial class OnboardingPage : BasePage<OnboardingViewModel>
    {
        public OnboardingPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            base.OnAppearing();

            if (BindingContext is OnboardingViewModel viewModel)
            {
                // Pairing this with the removal in OnDisappearing keeps the handler attached only
                // while the page is shown, so repeated appearances don't stack duplicate handlers.
                viewModel.OnSlideEvent += ViewModel_OnSlideEvent;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (BindingContext is OnboardingViewModel viewModel)
            {
                viewModel.OnSlideEvent -= ViewModel_OnSlideEvent;
            }
        }

        void ViewModel_OnSlideEvent(object sender, EventArgs e)
        {
            Carousel.Position++;
        }

        void Carousel_PositionChanged(object sender, PositionChangedEventArgs e)
        {
            // FadeTo animates opacity, so the label fades rather than disappearing instantly.
            if (Carousel.Position == 3)
            {
                SkipLabel.FadeTo(0);
            }
            else
            {
                SkipLabel.FadeTo(1);
            }
        }
    }
}
