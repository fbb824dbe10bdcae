using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Views
{
    public partial class PopUpCheckboxListViewCell : ViewCell
    {
        public PopUpCheckboxListViewCell()
        {
            // Builds the row from XAML; its bindings expect a BaseToggleableItemViewModel. A tap
            // is handled by the popup's list, which toggles the item.
            InitializeComponent();
        }
    }
}
