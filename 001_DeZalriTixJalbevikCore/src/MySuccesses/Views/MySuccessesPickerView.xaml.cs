/*
 * Code-behind for a GalleryPicker-based view that adds no logic of its own.
 */
using De.ZalriTix.Jalbevik.Core.MySuccesses.TemplateSelectors;
using De.ZalriTix.Jalbevik.Core.Shared.Services;
using De.ZalriTix.Jalbevik.Core.Shared.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MySuccesses.Views
{
    public partial class MySuccessesPickerView : GalleryPicker
    {
        public MySuccessesPickerView()
        {
            // Loads the XAML-defined layout; this must run before any named XAML elements are
            // used.
            InitializeComponent();
        }
    }
}
