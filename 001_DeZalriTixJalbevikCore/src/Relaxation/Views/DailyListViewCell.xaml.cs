/*
 * Code-behind for a Xamarin.Forms list cell whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DailyListViewCell : ViewCell
    {
        public DailyListViewCell()
        {
            // Builds the cell's XAML layout; named child elements stay null until this runs.
            InitializeComponent();
        }
    }
}
