/*
 * Radio-button list item with an id, text, checked flag and color, each raising change
 * notifications. The selection command is a plain property without notification.
 */
using System.Windows.Input;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class TextItemWithRadioButtonListItemViewModel : WidgetListItemViewModel
    {
        [Reactive]
        public int Id { get; set; }
        [Reactive]
        public string Text { get; set; }

        [Reactive]
        public bool IsChecked { get; set; }

        [Reactive]
        public Color Color { get; set; }

        public ICommand ItemSelectedCommand { get; set; }
    }
}
