/*
 * Defines a page that the navigation attribute marks for modal display, typed through BasePage to
 * HyperacusisViewModel.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Pages {
	[PageNavigation(NavigationType.Modal, true)]
	public partial class HyperacusisPage : BasePage<HyperacusisViewModel> {
		//* Constructors

		public HyperacusisPage() {
			// Loads the companion XAML layout, which must happen before any named controls are
			// used.
			InitializeComponent();
		}
	}
}
