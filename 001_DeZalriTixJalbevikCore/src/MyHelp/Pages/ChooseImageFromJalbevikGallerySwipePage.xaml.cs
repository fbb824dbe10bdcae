using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Pages
{
    /// <summary>
    /// The gallery's images one at a time at full size; it is pushed on the gallery's own modal
    /// stack.
    /// </summary>
    [PageNavigation(NavigationType.Modal, true)]
    public partial class ChooseImageFromJalbevikGallerySwipePage
    {
        public ChooseImageFromJalbevikGallerySwipePage()
        {
            // Builds the XAML toolbar and carousel.
            InitializeComponent();
        }
    }
}
