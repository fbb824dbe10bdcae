/*
 * Holds the title, image source and click command for one list item. The ReactiveUI.Fody
 * [Reactive] attribute makes each setter raise change notifications, so bound views refresh.
 */
using System.Reactive;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels.ItemViewModels
{
    public class ImageTitleViewModel : BaseItemViewModel
    {
        [Reactive]
        public string Title { get; set; }

        [Reactive]
        public string ImageSource { get; set; }

        [Reactive]
        public ICommand OnClickedCommand { get; set; }

        public ImageTitleViewModel()
        {
        }
    }
}
