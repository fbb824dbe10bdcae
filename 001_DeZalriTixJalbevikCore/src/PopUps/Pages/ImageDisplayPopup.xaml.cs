/*
 * Shows an image popup that closes all popups two seconds after each appearance and then tells its
 * view model that it closed. A TimerBehavior is started when the page appears and stopped when it
 * disappears.
 */
using System;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using De.ZalriTix.Jalbevik.Core.Utils.Behaviors;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.PopUps.Pages
{
    [ XamlCompilation( XamlCompilationOptions.Compile ) ]
    public partial class ImageDisplayPopup : PopupPage
    {
        /// <summary>
        /// Created on the first appearance and reused on every later one.
        /// </summary>
        private TimerBehavior timer;

        public ImageDisplayPopup()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The first appearance creates and starts the timer. Later appearances stop it and
            // start it again, so the two-second countdown begins anew each time.
            if ( this.timer == null )
            {
                this.timer = new TimerBehavior( timespan: TimeSpan.FromSeconds( 2 ), callback: this.OnTimerFinished );
                this.timer.Start();
            }
            else
            {
                this.timer.Stop();
                this.timer.Start();
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            timer.Stop();
        }

        public bool OnTimerFinished()
        {
            // PopAllAsync is not awaited, so the view model is notified at once, without waiting
            // for the closing animation.
            Rg.Plugins.Popup.Services.PopupNavigation.PopAllAsync( true ).ConfigureAwait( false );

            ( this.BindingContext as ImageDisplayPopupViewModel )?.OnClosePopUp();

            return false;
        }
    }
}
