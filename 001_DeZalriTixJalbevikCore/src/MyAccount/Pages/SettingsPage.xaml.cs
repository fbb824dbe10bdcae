/*
 * Code-behind for a settings page typed to SettingsViewModel through BasePage, and tagged with a
 * modal navigation attribute.
 */
using De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.Pages
{
	[PageNavigation(NavigationType.Modal, true)]
	public partial class SettingsPage : BasePage<SettingsViewModel>
	{
		public SettingsPage ()
		{
			// Builds the controls declared in the page's XAML.
			InitializeComponent ();
		}
	}
}
