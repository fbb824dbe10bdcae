/*
 * Code-behind for a Xamarin.Forms page typed to WellbeingViewModel through BasePage, marked for
 * modal navigation by its PageNavigation attribute.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
	public partial class WellbeingPage : BasePage<WellbeingViewModel>
	{
		public WellbeingPage ()
		{
			// Builds the controls declared in the page's XAML.
			InitializeComponent ();
		}
	}
}
