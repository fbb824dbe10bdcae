/*
 * A Xamarin.Forms list cell whose layout is defined in its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MeditationItemViewCell : ViewCell
    {
        public MeditationItemViewCell()
        {
            // Builds the cell's view from the XAML; without this call the cell shows nothing.
            InitializeComponent();
        }
    }
}
