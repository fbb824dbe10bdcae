/*
 * A list cell whose content comes from its XAML markup, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Sound.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SoundItemCell : ViewCell
    {
        public SoundItemCell()
        {
            // Builds the XAML-declared views; they are only usable after this runs.
            InitializeComponent();
        }
    }
}
