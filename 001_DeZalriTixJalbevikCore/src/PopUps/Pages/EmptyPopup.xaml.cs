/*
 * Shows a popup that starts fully transparent and then darkens its background step by step.
 * Tapping the background closes it, and the tap handler pops the top popup with animation.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Localization;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;


namespace De.ZalriTix.Jalbevik.Core.PopUps.Pages
{
    [ XamlCompilation( XamlCompilationOptions.Compile ) ]
    public partial class EmptyPopup : PopupPage
    {
        public EmptyPopup()
        {
            InitializeComponent();
            CloseWhenBackgroundIsClicked = true;
            IsAnimationEnabled = false;
            this.BackgroundColor = Xamarin.Forms.Color.FromRgba( 0, 0, 0, 0 );

            // SetColor is not awaited, so the constructor returns at the first Task.Delay and the
            // fade carries on afterwards.
            this.SetColor();
        }

        async Task SetColor()
        {
            // i runs 0, 2, …, 198: that is 100 steps with at least 5 ms each, so the fade ends at
            // alpha 198 of 255 after at least about half a second.
            for ( int i = 0; i < 200; i += 2 )
            {
                this.BackgroundColor = Xamarin.Forms.Color.FromRgba( 0, 0, 0, i );
                await Task.Delay( 5 );
            }
        }

        public async void TapGestureRecognizer_Tapped(object sender, EventArgs args)
        {
            await PopupNavigation.Instance.PopAsync(true);
        }
    }
}
