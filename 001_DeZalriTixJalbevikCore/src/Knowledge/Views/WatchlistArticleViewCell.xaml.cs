/*
 * A Xamarin.Forms list cell whose layout comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WatchlistArticleViewCell : ViewCell
    {
        public WatchlistArticleViewCell()
        {
            // Builds the XAML-declared controls; without this call the cell stays empty.
            InitializeComponent();
        }
    }
}
