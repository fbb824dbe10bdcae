/*
 * Code-behind for a compiled XAML widget view derived from the shared base widget view.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TextItem4CategorySelectionBorderedWidget : De.ZalriTix.Jalbevik.Core.Widgets.Views.Base.BaseWidgetView
	{
		public TextItem4CategorySelectionBorderedWidget ()
		{
			// Builds the layout declared in XAML; without this call the view shows nothing.
			InitializeComponent ();
		}
	}
}
