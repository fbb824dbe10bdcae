/*
 * A list cell whose layout comes from its paired XAML, compiled at build time.
 */
using De.ZalriTix.Jalbevik.Core.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrimerEntryViewCell : ViewCell
    {
        public PrimerEntryViewCell()
        {
            // Builds the views declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
