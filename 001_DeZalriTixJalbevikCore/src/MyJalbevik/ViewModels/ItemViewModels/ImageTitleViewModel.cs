/*
 * Holds the title text and image path for one tile, and raises change notifications whenever
 * either is set.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyJalbevik.ViewModels.ItemViewModels
{
    public class ImageTitleViewModel : BaseViewModel
    {
        // Properties
        [Reactive] public string Title { get; set; }
        [Reactive] public string ImageSource { get; set; }
    }
}
