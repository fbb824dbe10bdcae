/*
 * Code-behind for a view cell whose content comes from its XAML. The constructor only loads that
 * markup.
 */
using De.ZalriTix.Jalbevik.Core.Utils.Converters;

using ReactiveUI;

using Splat;
using Xamarin.Forms.Xaml;
using XF = Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Views
{
    public partial class LevelOverviewViewCell : XF.ViewCell
    {
        public LevelOverviewViewCell()
        {
            InitializeComponent();
        }
    }
}
