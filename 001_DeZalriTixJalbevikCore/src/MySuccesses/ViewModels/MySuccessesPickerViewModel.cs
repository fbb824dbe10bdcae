/*
 * Success-section picker that adds nothing beyond the shared gallery picker view model.
 */
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.MySuccesses.ViewModels
{
    public class MySuccessesPickerViewModel : GalleryPickerViewModel
    {
        public MySuccessesPickerViewModel()
        {
        }
    }
}
