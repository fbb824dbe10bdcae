/*
 * Xamarin.Forms page whose view model type is supplied through BasePage, marked for root
 * navigation by its PageNavigation attribute.
 */
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyMovementHabits.Pages
{
    [PageNavigation(NavigationType.Root, true)]
	public partial class MyMovementHabitsEditOrCreatePage : BasePage<MyMovementHabitsEditOrCreateViewModel>
	{
		public MyMovementHabitsEditOrCreatePage ()
		{
			// Builds the controls declared in the XAML markup, so they exist before the page is
			// shown.
			InitializeComponent ();
		}
	}
}
