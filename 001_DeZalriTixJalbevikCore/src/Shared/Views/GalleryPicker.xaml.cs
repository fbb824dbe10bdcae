/*
 * Xamarin.Forms view whose layout comes from compiled XAML; it adds a bindable images-per-row
 * count and a typed accessor over its BindingContext.
 */
using De.ZalriTix.Jalbevik.Core.Effects;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels;
using FFImageLoading.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class GalleryPicker : ContentView
    {
        /// <summary>
        /// Being bindable, the value can come from XAML or bindings; when never set it defaults to
        /// 2.
        /// </summary>
        public static readonly BindableProperty ImagesPerRowProperty =
            BindableProperty.Create(nameof(ImagesPerRow), typeof(int), typeof(GalleryPicker), 2);

        public GalleryPicker()
        {
            InitializeComponent();
        }

        public int ImagesPerRow
        {
            get => (int)GetValue(ImagesPerRowProperty);
            set => SetValue(ImagesPerRowProperty, value);
        }

        /// <summary>
        /// The as-cast yields null when BindingContext is unset or of another type; setting it
        /// replaces the whole context.
        /// </summary>
        public GalleryPickerViewModel ViewModel
        {
            get => BindingContext as GalleryPickerViewModel;
            set => BindingContext = value;
        }
    }
}
