/*
 * Group factory that creates unchecked labelled radio items wired to the group's internal
 * selection command; callers add each result to Items themselves.
 */
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;

namespace De.ZalriTix.Jalbevik.Core.Reminder.ViewModels.ItemViewModels
{
    public class RadioWithLabelGroupItemViewModel : RadioGroupItemViewModel
    {
        public RadioButtonWithLabelItemViewModel CreateRadioButtonWithLabelItemViewModel(string item_title)
        {
            return new RadioButtonWithLabelItemViewModel
            {
                IsChecked = false,
                Command = _itemSelectedCommandInternal,
                Title = item_title,
            };
        }
    }
}
