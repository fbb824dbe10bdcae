/*
 * Xamarin.Forms list cell whose layout is defined in its paired XAML.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Views
{
    public partial class GoalItemViewCell : ViewCell
    {
        public GoalItemViewCell()
        {
            // Builds the XAML-declared children; named elements are null before this runs.
            InitializeComponent();
        }
    }
}
