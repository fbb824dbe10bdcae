/*
 * Media player widget view whose bindable Source is passed through to the view model's media
 * player model instead of being kept on the view itself.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views.Base;
using De.ZalriTix.Jalbevik.Core.Styles;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MediaPlayerWidgetView : BaseWidgetView<MediaPlayerWidgetViewModel>
    {
        /// <summary>
        /// A binding that sets this property triggers the callback, which writes the value through
        /// the Source setter into the model.
        /// </summary>
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create("Source", typeof(string), 
                                    typeof(MediaPlayerWidgetView), 
                                    propertyChanged: OnSourcePropertyChanged);
        public string Source
        {
            // Reads the model, not the bindable property's stored value, and yields null if either
            // the view model or its player model is absent.
            get => ViewModel?.MediaPlayerModel?.Source;
            // A null value becomes an empty string, so the model receives "" rather than null.
            set => ViewModel.MediaPlayerModel.Source = value ?? String.Empty;
        }

        /// <summary>
        /// The cast gets back the view instance whose property changed, so the value can be passed
        /// to its Source setter.
        /// </summary>
        private static void OnSourcePropertyChanged(BindableObject bindable,
                                                    object oldValue, object newValue)
        {
            (bindable as MediaPlayerWidgetView).Source = newValue as string;
        }

        public MediaPlayerWidgetView()
        {
            this.InitializeComponent();
        }
    }
}
