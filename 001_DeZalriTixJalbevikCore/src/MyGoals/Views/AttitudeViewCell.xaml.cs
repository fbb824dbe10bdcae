/*
 * Xamarin.Forms list cell whose content is defined in XAML markup.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Views
{
  public partial class AttitudeViewCell : ViewCell
  {
    public AttitudeViewCell()
    {
      // Builds the cell's views from that markup.
      InitializeComponent();
    }
  }
}
