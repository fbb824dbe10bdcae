using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    /// <summary>
    /// A list row with its Text between two lines and a check mark while IsActive; a tap runs the
    /// row's ActionCommand.
    /// </summary>
    public partial class TextItemBorderedCheckmark : Grid
    {
        public TextItemBorderedCheckmark()
        {
            InitializeComponent();
        }
    }
}
