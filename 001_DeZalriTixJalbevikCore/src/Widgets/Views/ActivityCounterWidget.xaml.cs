/*
 * Code-behind for a view whose XAML markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ActivityCounterWidget
	{
		public ActivityCounterWidget ()
		{
			// Builds the child elements declared in the paired XAML.
			InitializeComponent ();
		}
	}
}
