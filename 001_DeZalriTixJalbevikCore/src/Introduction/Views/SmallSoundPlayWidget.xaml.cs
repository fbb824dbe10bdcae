/*
 * Keeps the play button's image in step with the bound view model's playing state. On each binding
 * context change, it disposes the previous subscription and rejects any context that is not
 * exactly SmallSoundPlayWidgetItemViewModel. It then subscribes to IsPlaying and shows the start
 * image while stopped and the stop image while playing.
 */
using System;

namespace De.ZalriTix.Jalbevik.Core.Introduction.Views
{
    using De.ZalriTix.Jalbevik.Core.Extensions;
    using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels;
    using ReactiveUI;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// Defines a small sound play widget
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SmallSoundPlayWidget
    {
        /// <summary>
        /// Subscription to the current view model's IsPlaying; replaced on every binding context
        /// change.
        /// </summary>
        private IDisposable _isPlayingSubscription;

        /// <summary>
        /// Initializes a new instance of the <see cref="SmallSoundPlayWidget" /> class.
        /// </summary>
        public SmallSoundPlayWidget()
        {
            this.InitializeComponent();
        }

        /// <inheritdoc />
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Disposing first stops a previous view model from still changing this button after
            // the context switches.
            _isPlayingSubscription?.Dispose();
            // Exact type equality, so subclasses of the view model are rejected as well.
            if (this.BindingContext != null && this.BindingContext.GetType() != typeof(SmallSoundPlayWidgetItemViewModel))
            {
                throw new ArgumentException(
                    $"{nameof(this.OnBindingContextChanged)} ViewModel must be of type: {typeof(SmallSoundPlayWidgetItemViewModel)}. Got {this.BindingContext.GetType()} instead.");
            }

            if (this.BindingContext != null)
            {
                var smallSoundPlay = this.BindingContext as SmallSoundPlayWidgetItemViewModel;
                _isPlayingSubscription = smallSoundPlay
                                         .WhenAnyValue(x => x.IsPlaying)
                                         .Subscribe(
                                             isPlaying =>
                                             {
                                                 // WhenAnyValue emits the current value on subscribe,
                                                 // so the image is set at once; IsPlaying false picks
                                                 // StartImagePath, true picks StopImagePath.
                                                 this.PlayButton.Image = (FileImageSource)(!isPlaying ? smallSoundPlay?.StartImagePath?.GetPlatformSpecificImagePath() : smallSoundPlay?.StopImagePath?.GetPlatformSpecificImagePath());
                                             })
                    ;
            }
        }
    }
}
