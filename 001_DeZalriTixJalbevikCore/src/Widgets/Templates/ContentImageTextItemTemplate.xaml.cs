/*
 * Item template: a StackLayout whose child views come from its paired XAML markup.
 */
using Xamarin.Forms;
namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates {
    public partial class ContentImageTextItemTemplate : StackLayout {
        public ContentImageTextItemTemplate() {
            // Builds the XAML-declared children; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
