using System.Collections.ObjectModel;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels
{
    /// <summary>
    /// Radio buttons of which at most one is checked: tapping an item checks it and unchecks the
    /// others.
    /// </summary>
    public class RadioGroupItemViewModel : BaseItemViewModel
    {
        /// <summary>
        /// Command the group's items run when tapped.
        /// </summary>
        protected readonly ICommand _itemSelectedCommandInternal;

        public RadioGroupItemViewModel()
        {
            Items = new ObservableCollection<RadioButtonItemViewModel>();
            _itemSelectedCommandInternal = ReactiveCommand.Create<RadioButtonItemViewModel>(OnItemSelected);
        }

        public ObservableCollection<RadioButtonItemViewModel> Items { get; }

        void OnItemSelected(RadioButtonItemViewModel selectedItem)
        {
            foreach (var item in Items)
            {
                item.IsChecked = item == selectedItem;
            }
        }
    }
}
