/*
 * Code-behind for a Xamarin.Forms content view whose controls InitializeComponent builds from
 * paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.Views {
	public partial class FeelingContentView : ContentView {
		public FeelingContentView() {
            InitializeComponent();
		}
	}
}
