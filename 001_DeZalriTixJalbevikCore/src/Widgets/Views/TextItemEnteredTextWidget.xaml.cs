/*
 * Builds a XAML-defined widget view on Base.BaseWidgetView; its constructor only loads the markup.
 */
namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
	public partial class TextItemEnteredTextWidget : Base.BaseWidgetView
	{
		public TextItemEnteredTextWidget()
		{
			InitializeComponent();
		}
	}
}
