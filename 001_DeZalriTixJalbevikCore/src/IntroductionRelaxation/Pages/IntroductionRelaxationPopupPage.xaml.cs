/*
 * Shows a modal popup page typed to IntroductionRelaxationPopupViewModel through BasePage, and
 * each time it appears it gives the view model's stopwatch sound-play view model to both the
 * sound-play widget and the timer widget.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.IntroductionRelaxation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionRelaxation.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroductionRelaxationPopupPage : BasePage<IntroductionRelaxationPopupViewModel>
    {
        public IntroductionRelaxationPopupPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Both widgets get the same instance, so they read and change one shared playback
            // state, and this is reassigned on every appearance.
            SoundPlayWidgetView.SoundPlayViewModel = ViewModel.StopwatchSoundPlayViewModel;
            TimerWidgetView.SoundPlayViewModel = ViewModel.StopwatchSoundPlayViewModel;
        }
    }
}
