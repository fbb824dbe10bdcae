/*
 * Code-behind for a weekday item view that only loads its XAML-compiled layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Views {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WeekdayItemView : ContentView {
		public WeekdayItemView() {
			this.InitializeComponent();
		}
	}
}
