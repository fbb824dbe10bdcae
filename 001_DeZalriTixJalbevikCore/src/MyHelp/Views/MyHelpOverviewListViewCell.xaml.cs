using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Views
{
    public partial class MyHelpOverviewListViewCell : ViewCell
    {
        public MyHelpOverviewListViewCell()
        {
            // Builds the row from XAML; its bindings expect an ImageTitleViewModel.
            InitializeComponent();
        }
    }
}
