/*
 * Item view model that pairs a daily list model with rename and delete commands; as a selectable
 * item it starts out selectable and deletable.
 */
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels
{
    public class DailyListItemViewModel : SelectableItemViewModel
    {
        [Reactive]
        public DailyListModel DailyList { get; set; }

        public ICommand RenameCommand { get; set; }

        public ICommand DeleteCommand { get; set; }
    }
}
