/*
 * A Xamarin.Forms list cell whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InnerResistanceViewCell : ViewCell
    {
        public InnerResistanceViewCell()
        {
            // Builds the cell's views from the XAML; without this call the cell stays empty.
            InitializeComponent();
        }
    }
}
