using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels
{
    /// <summary>
    /// One radio button; Command runs with the item itself when it is tapped.
    /// </summary>
    public class RadioButtonItemViewModel : BaseItemViewModel
    {
        [Reactive]
        public bool IsChecked { get; set; }

        [Reactive]
        public ICommand Command { get; set; }
    }
}
