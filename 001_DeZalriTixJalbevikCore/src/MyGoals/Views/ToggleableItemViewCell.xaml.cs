/*
 * Xamarin.Forms list cell whose layout is loaded from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ToggleableItemViewCell : ViewCell
	{
		public ToggleableItemViewCell()
		{
			// Child controls declared in the XAML exist only after this call.
			InitializeComponent();
		}
	}
}
