/*
 * Compiled-XAML content view that carries a single bindable string holding the image path for the
 * empty checkbox state.
 */
using De.ZalriTix.Jalbevik.Core.Styles;
using FFImageLoading.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GalleryPickerCheckbox : ContentView
    {
        /// <summary>
        /// The default is SharedValues.CheckBoxEmptyImagePath, so reads return that shared path
        /// until XAML or code sets another.
        /// </summary>
        public static readonly BindableProperty EmptyCheckboxImagePathProperty =
            BindableProperty.Create(nameof(EmptyCheckboxImagePath), typeof(string), typeof(GalleryPickerCheckbox),
                SharedValues.CheckBoxEmptyImagePath);

        public GalleryPickerCheckbox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes go through SetValue, so bindings see the new path.
        /// </summary>
        public string EmptyCheckboxImagePath
        {
            get => (string)GetValue(EmptyCheckboxImagePathProperty);
            set => SetValue(EmptyCheckboxImagePathProperty, value);
        }
    }
}
