/*
 * Keeps a looping sound view's play button image and animation in step with the view model's
 * ShouldShowStartIcon flag. Subscribe watches that flag through the BindingContext view model and
 * passes each value to OnChanged, while Unsubscribe disposes the watch. Subscribe must run after
 * the view model is set, or nothing is watched. On iOS the animation is sized as a square.
 */
using System;
using System.Reactive.Linq;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels.Base;
using ReactiveUI;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Extensions;

namespace De.ZalriTix.Jalbevik.Core.Sound.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoopingSoundPlayView
    {
        /// <summary>
        /// Null when unsubscribed or when no view model existed at Subscribe.
        /// </summary>
        private IDisposable _subscription;

        public BaseSoundPlayViewModel ViewModel
        {
            get => BindingContext as BaseSoundPlayViewModel;
            set => BindingContext = value;
        }
        
        public LoopingSoundPlayView()
        {            
            InitializeComponent();
        }
        
        protected override void OnSizeAllocated(double width, double height)
        {
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // Height is also set to width, so a 300-wide allocation gives a 300 by 300
                // animation.
                AnimationView.WidthRequest = width;
                AnimationView.HeightRequest = width;
            }

            base.OnSizeAllocated(width, height);            
        }
        
        private void OnChanged(bool shouldShowStartIcon)
        {
            // True shows the start image and pauses the animation; false shows the pause image and
            // resumes it.
            if (shouldShowStartIcon)
            {
                PlayButtonImage.Source = Application.Current.Resources.TryGetValue<string>("SoundStartGreenImagePath");
                AnimationView?.PauseAnimation();
            }
            else
            {
                PlayButtonImage.Source = Application.Current.Resources.TryGetValue<string>("SoundPauseGreenImagePath");
                AnimationView?.ResumeAnimation();
            }
        }
        
        public void Unsubscribe()
        {
            _subscription?.Dispose();
            _subscription = null;
        }
        
        public void Subscribe()
        {
            // Disposing first stops repeated Subscribe calls from stacking handlers.
            _subscription?.Dispose();

            _subscription = ViewModel?.WhenAnyValue(x => x.ShouldShowStartIcon)
                .Subscribe(OnChanged);
        }
    }
}
