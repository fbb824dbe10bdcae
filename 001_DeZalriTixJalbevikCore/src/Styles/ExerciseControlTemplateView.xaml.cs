/*
 * Code-behind for a Xamarin.Forms Grid whose layout is declared in its paired XAML.
 */
using De.ZalriTix.Jalbevik.Core.Shared.Views;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Styles
{
    public partial class ExerciseControlTemplateView : Grid
    {
        public ExerciseControlTemplateView()
        {
            // Loads the XAML-declared children; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
