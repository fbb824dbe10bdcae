using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyHelpers.Views
{
    public partial class MyHelpersViewCell : ViewCell
    {
        public MyHelpersViewCell()
        {
            // Builds the row from XAML; its bindings expect a MyHelpItemViewModel holding a
            // HelperModel.
            InitializeComponent();
        }
    }
}
