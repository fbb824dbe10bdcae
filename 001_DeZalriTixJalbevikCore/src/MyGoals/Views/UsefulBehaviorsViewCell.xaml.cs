/*
 * Code-behind for a Xamarin.Forms list cell whose layout comes entirely from its XAML, compiled at
 * build time.
 */
using De.ZalriTix.Jalbevik.Core.Utils.Behaviors;
using De.ZalriTix.Jalbevik.Core.Utils.Converters;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UsefulBehaviorsViewCell : Xamarin.Forms.ViewCell
    {
        public UsefulBehaviorsViewCell()
        {
            // Builds the cell's view from its XAML; the cell has no content until this call runs.
            InitializeComponent();
        }
    }
}
