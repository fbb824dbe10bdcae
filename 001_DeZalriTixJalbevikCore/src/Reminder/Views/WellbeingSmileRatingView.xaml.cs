/*
 * Code-behind for a Xamarin.Forms content view whose whole layout is declared in XAML.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Views
{
    public partial class WellbeingSmileRatingView : ContentView
    {
        public WellbeingSmileRatingView()
        {
            InitializeComponent();
        }
    }
}
