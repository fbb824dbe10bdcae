/*
 * Code-behind for a XAML widget view built on BaseWidgetView.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class TextItemTextEntryWidget : BaseWidgetView
    {
        public TextItemTextEntryWidget()
        {
            // Creates the controls declared in the matching XAML markup.
            InitializeComponent();
        }
    }
}
