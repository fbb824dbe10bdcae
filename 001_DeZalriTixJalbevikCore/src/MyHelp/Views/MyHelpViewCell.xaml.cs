using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Views
{
    public partial class MyHelpViewCell : ViewCell
    {
        public MyHelpViewCell()
        {
            // Builds the row from XAML; its bindings expect a MyHelpItemViewModel.
            InitializeComponent();
        }
    }
}
