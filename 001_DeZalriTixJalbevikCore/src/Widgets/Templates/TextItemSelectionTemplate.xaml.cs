/*
 * A StackLayout whose child views are declared in its paired XAML markup.
 */
namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    public partial class TextItemSelectionTemplate : global::Xamarin.Forms.StackLayout
    {
        public TextItemSelectionTemplate()
        {
            // Without this call, the XAML-declared children are never created.
            InitializeComponent();
        }
    }
}
