/*
 * Radio button item that adds a reactive Title, raising change notifications when the label
 * changes.
 */
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Reminder.ViewModels.ItemViewModels
{
	public class RadioButtonWithLabelItemViewModel : RadioButtonItemViewModel
    {
        [Reactive]
        public string Title { get; set; }
    }
}
