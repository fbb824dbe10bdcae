/*
 * Lets a list row pick an image through a choose-image service and show it. A tap marks the row as
 * choosing, subscribes to the service's ImageChosen event, and then asks the service to choose.
 * When the event arrives, the handler stores the image source, sets ImageChoosen from whether that
 * source has text, detaches itself and clears IsChoosingImage. The order matters: the handler must
 * be attached before ChooseImage runs, and it is removed after each result so repeated taps don't
 * stack handlers.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;

using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.EventArgs;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class HelpfulPicturesListItemViewModel : WidgetListItemViewModel
    {
        #region fields
        private readonly IChooseImageService _chooseImageService;
        #endregion

        public HelpfulPicturesListItemViewModel()
        {
            OnChooseImageCommand = ReactiveCommand.Create(OnChooseImageTappedAsync);
            // Resolved once through the Splat locator and kept for the row's lifetime.
            _chooseImageService = Locator.Current.GetService<IChooseImageService>();
        }

        public ICommand OnChooseImageCommand { get; set; }
        [Reactive] public bool IsChoosingImage { get; set; }
        [Reactive] public bool ImageChoosen { get; set; }
        [Reactive] public string HelpfulImageSource { get; set; }

        private async Task OnChooseImageTappedAsync()
        {
            IsChoosingImage = true;
            _chooseImageService.ImageChosen += OnImageChosen;
            await _chooseImageService.ChooseImage(false);
        }

        private void OnImageChosen(object sender, ImageChosenEventArgs e)
        {
            // A missing image yields a null source, which the check below treats as no choice.
            HelpfulImageSource = e.Image?.Source;

            if (!string.IsNullOrWhiteSpace(HelpfulImageSource))
            {
                ImageChoosen = true;
            }
            else
            {
                ImageChoosen = false;
            }

            // Detaching here undoes the subscription made on each tap.
            _chooseImageService.ImageChosen -= OnImageChosen;

            IsChoosingImage = false;
        }
    }
}
