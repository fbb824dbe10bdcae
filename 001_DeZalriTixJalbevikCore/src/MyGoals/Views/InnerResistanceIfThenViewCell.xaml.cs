/*
 * Code-behind for a Xamarin.Forms list cell whose whole layout is defined in XAML.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Views
{
    public partial class InnerResistanceIfThenViewCell : ViewCell
    {
        public InnerResistanceIfThenViewCell()
        {
            // Loads the paired XAML, creating the cell's view.
            InitializeComponent();
        }
    }
}
