/*
 * A widget view whose controls are declared in its paired XAML markup.
 */
namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class TextItemRatingInlineWidget : De.ZalriTix.Jalbevik.Core.Widgets.Views.Base.BaseWidgetView
    {
        public TextItemRatingInlineWidget()
        {
            // Builds those declared controls when the widget is constructed.
            this.InitializeComponent();
        }
    }
}
