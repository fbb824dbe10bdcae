/*
 * Code-behind for a Xamarin.Forms content view defined in XAML.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Views
{
	public partial class RadioButtonWithLabel : ContentView
    {
		public RadioButtonWithLabel()
		{
            // Builds the children declared in XAML; without this call the view stays empty.
            InitializeComponent();
        }
	}
}
