/*
 * Code-behind for a popup page that builds its layout from the paired XAML markup when
 * constructed.
 */
namespace De.ZalriTix.Jalbevik.Core.PopUps.Pages
{
	public partial class TwoEntryPopup : Rg.Plugins.Popup.Pages.PopupPage
	{
		public TwoEntryPopup()
		{
			InitializeComponent();
		}
	}
}
