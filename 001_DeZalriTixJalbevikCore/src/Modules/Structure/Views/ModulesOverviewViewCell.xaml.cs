/*
 * A Xamarin.Forms list cell whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModulesOverviewViewCell : ViewCell
    {
        public ModulesOverviewViewCell()
        {
            // Builds the views declared in XAML, so they are ready before the cell is used.
            InitializeComponent();
        }
    }
}
