using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.Views
{
    public partial class WellbeingContentView : ContentView
    {
        public WellbeingContentView()
        {
            // Builds the grade rows from the XAML; its bindings expect a MyWellbeingItemViewModel.
            InitializeComponent();
        }
    }
}
