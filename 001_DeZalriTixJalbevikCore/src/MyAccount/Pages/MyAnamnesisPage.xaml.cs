/*
 * Declares a page tied to MyAnamnesisViewModel through BasePage, marked for modal navigation,
 * whose XAML layout is compiled at build time.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.Pages {
	[PageNavigation(NavigationType.Modal, true)]
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyAnamnesisPage : BasePage<ViewModels.MyAnamnesisViewModel>
    {
        public MyAnamnesisPage () {
            // Builds the XAML-defined controls; named elements stay null until this runs.
            InitializeComponent ();
        }
	}
}
