/*
 * Sizes a video element to a 16:9 shape for the current orientation, sends orientation messages
 * while the page is shown, and tells its view model when playback ends. Each size change
 * recomputes the video's dimensions, and appearing and disappearing send a pair of MessagingCenter
 * messages.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using Octane.Xamarin.Forms.VideoPlayer.Events;
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Extensions;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [global::De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes.PageTab(global::De.ZalriTix.Jalbevik.Core.Navigation.Enums.TabType.MyJalbevikTab)]
    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class MediaPlayerView : BasePage<MediaPlayerViewModel>
    {
        public MediaPlayerView()
        {
            this.InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // In landscape the height limits the video, and width is height divided by 9/16, so a
            // height of 360 gives a width of 640.
            if (width > height)
            {
                videoView.HeightRequest = height;
                videoView.WidthRequest = height / 0.5625;
                return;
            }

            // In portrait or square, width limits instead, so a width of 400 gives a height of
            // 225.
            videoView.WidthRequest = width;
            videoView.HeightRequest = width * 0.5625;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Paired with the message sent in OnDisappearing, with this page as sender.
            MessagingCenter.Send(this, "allowLandScapePortrait");
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            MessagingCenter.Send(this, "preventLandScape");
        }

        private void videoView_Completed(object sender, VideoPlayerEventArgs e)
        {
            // The pattern match skips the notification when the binding context is null or of
            // another type.
            if (BindingContext is MediaPlayerViewModel viewModel)
            {
                viewModel.OnMediaFinishedPlaying();
            }
        }
    }
}
