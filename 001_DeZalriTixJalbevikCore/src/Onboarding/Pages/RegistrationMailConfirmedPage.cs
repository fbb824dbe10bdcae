/*
 * Declares a XAML-compiled page that takes its view model type from BasePage and is tagged for
 * ReplaceRoot navigation.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages
{
	[PageNavigation(NavigationType.ReplaceRoot, true)]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RegistrationMailConfirmedPage : BasePage<RegistrationMailConfirmedViewModel>
	{
		public RegistrationMailConfirmedPage()
		{
			// InitializeComponent builds the controls declared in the page's XAML, so they exist
			// only after this call.
			InitializeComponent();
		}
	}
}
