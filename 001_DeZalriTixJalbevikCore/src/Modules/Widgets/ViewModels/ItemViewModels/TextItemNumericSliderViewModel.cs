/*
 * Slider list item with label text, an integer value and a command, each of which notifies on
 * change.
 */
using System.Windows.Input;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class TextItemNumericSliderViewModel : WidgetListItemViewModel
    {
        [Reactive]
        public string Text { get; set; }

        [Reactive]
        public int SliderValue { get; set; }

        [Reactive]
        public ICommand ActionCommand { get; set; }

        /// <summary>
        /// This is a plain property, so setting it raises no change notification.
        /// </summary>
        public bool IsSet { get; set; }
    }
}
