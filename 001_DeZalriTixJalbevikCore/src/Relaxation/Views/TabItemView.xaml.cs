/*
 * Code-behind for a tab item whose layout is compiled from XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Views {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TabItemView : ContentView {
		public TabItemView() {
			this.InitializeComponent();
		}
	}
}
