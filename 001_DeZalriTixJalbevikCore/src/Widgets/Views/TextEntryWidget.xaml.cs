/*
 * Code-behind for a XAML-defined widget view; the constructor only loads its markup.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class TextEntryWidget : BaseWidgetView
    {
        public TextEntryWidget()
        {
            // Builds the elements declared in the paired XAML, so named elements exist only after
            // this call.
            InitializeComponent();
        }
    }
}
