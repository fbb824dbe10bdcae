/*
 * Code-behind for a compiled XAML widget view; its constructor only loads the markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TextItemRatingWidget : Base.BaseWidgetView
    {
		public TextItemRatingWidget()
		{
			// Named XAML elements stay null until this call runs.
			InitializeComponent();
		}
	}
}
