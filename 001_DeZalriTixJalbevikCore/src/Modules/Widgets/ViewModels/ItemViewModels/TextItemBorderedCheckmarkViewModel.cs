/*
 * List item state for a bordered checkmark: text, an active flag and a command, each raising
 * change notifications through the [Reactive] attribute.
 */
using System.Windows.Input;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class TextItemBorderedCheckmarkViewModel : WidgetListItemViewModel
    {
        [Reactive]
        public string Text { get; set; }

        [Reactive]
        public bool IsActive { get; set; }

        [Reactive]
        public ICommand ActionCommand { get; set; }
    }
}
