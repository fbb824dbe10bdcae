/*
 * Makes Text settable on the view by forwarding it to ViewModel; reading Text gives null while
 * ViewModel is null.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views {
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class SliderWidgetView {
		
		public string Text {
			get => ViewModel?.Text;
			set => ViewModel.Text = value;
		}

		
		public SliderWidgetView () {
			InitializeComponent ();
		}


	}
}
