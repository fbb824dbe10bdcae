/*
 * Code-behind for a StackLayout whose child views come from its paired XAML markup.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    public partial class TextItemBorderedWithImageButtonsTemplate : StackLayout
    {
        public TextItemBorderedWithImageButtonsTemplate()
        {
			// Builds the XAML-declared children, so they exist only after this call.
			InitializeComponent();						
		}
    }
}
