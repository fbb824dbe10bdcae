/*
 * Builds a list cell from its XAML, then replaces the view's gesture recognizers with one tap
 * recognizer that has no handler.
 */
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Views
{
    public partial class ReminderViewCell : ViewCell
    {
        public ReminderViewCell()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which loads the XAML that supplies View and any
            // recognizers cleared here.
            View.GestureRecognizers.Clear();
            View.GestureRecognizers.Add(new TapGestureRecognizer());
        }
    }
}
