/*
 * Image choosing contract: ChooseImage can also offer the in-app gallery, and chosen images are
 * reported through ImageChosen and OnImageChosen.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.EventArgs;
using System;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces
{
    public interface IChooseImageService
    {
        Task ChooseImage(bool includeFromJalbevikGalleryOption = false);

        event EventHandler<ImageChosenEventArgs> ImageChosen;

        void OnImageChosen(ImageChosenEventArgs e);
    }
}
