/*
 * Code-behind for a list cell whose layout is declared in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace De.ZalriTix.Jalbevik.Core.MyGoals.Views
{
	public partial class StrengthEntryViewCell : ViewCell
	{
		public StrengthEntryViewCell()
		{
			// Loads the XAML-declared view before the cell is displayed.
			InitializeComponent();
		}
	}
}
