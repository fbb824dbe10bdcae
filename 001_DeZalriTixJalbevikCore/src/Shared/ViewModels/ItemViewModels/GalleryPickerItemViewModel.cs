using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels
{
    /// <summary>
    /// One image of the gallery picker; the picker hands it its tap and long press commands.
    /// </summary>
    public class GalleryPickerItemViewModel : BaseItemViewModel
    {
        [Reactive]
        public ImageModel Model { get; set; }

        /// <summary>
        /// True while the picker is in selection mode, which shows the checkbox.
        /// </summary>
        [Reactive]
        public bool SelectionEnabled { get; set; }

        [Reactive]
        public bool IsSelected { get; set; }

        [Reactive]
        public ICommand ItemTappedCommand { get; set; }

        [Reactive]
        public ICommand ItemLongPressedCommand { get; set; }
    }
}
