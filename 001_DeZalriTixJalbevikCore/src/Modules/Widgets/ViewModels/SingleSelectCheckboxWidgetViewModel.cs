/*
 * Holds a list of checkbox items that acts like a radio group: tapping one item toggles it and
 * unchecks every other item. Names passed directly or by key rebuild the list. Each tap writes the
 * checked item's index, or -1 when nothing is left checked, into the current widget model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Collections.ObjectModel;
using Splat;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class SingleSelectCheckboxWidgetViewModel : BaseWidgetViewModel
    { 
        public ObservableCollection<CheckboxItemViewModel> Items { get; }

        [Reactive]
        public ICommand ItemSelectedCommand { get; set; }

        public SingleSelectCheckboxWidgetViewModel()
        {
            CanContinue = false;
            Items = new ObservableCollection<CheckboxItemViewModel>();
            ItemSelectedCommand = ReactiveCommand.Create<CheckboxItemViewModel>(OnItemSelected);
        }

        /// <summary>
        /// Rejects a null or empty list so the widget never starts with nothing to choose; a valid
        /// list replaces any earlier items.
        /// </summary>
        public void SetItemNames(IList<string> names)
        {
            if (names == null || names.Count == 0)
            {
                throw new ArgumentException($"{nameof(names)} is null or empty.");
            }
            InitItems(names);
        }

        public void SetItemNamesByKey(CheckboxItemNameKey key)
        {
            SetItemNames(key.ItemNames);
        }

        private void InitItems(IEnumerable<string> names)
        {
            Items.Clear();
            foreach (var name in names)
            {
                Items.Add(new CheckboxItemViewModel {Text = name});
            }
        }

        /// <summary>
        /// CanContinue becomes true on the first tap and stays true, even when that tap unchecks
        /// the item.
        /// </summary>
        public void OnItemSelected(CheckboxItemViewModel itemViewModel)
        {
            if (!CanContinue)
            {
                CanContinue = true;
            }

            // The new state is the tapped item's current state flipped. For example, tapping the
            // checked item at index 2 unchecks it and stores -1, and tapping it again stores 2.
            var isChecked = !itemViewModel.IsChecked;
            foreach (var item in Items.Where(item => item != itemViewModel))
            {
                item.SetChecked(false);
            }

            itemViewModel.SetChecked(isChecked);
            if (CurrentWidgetModel == null)
            {
                return;
            }
            var itemIndex = isChecked ? Items.IndexOf(itemViewModel) : -1;
            CurrentWidgetModel.Value = itemIndex;
        }
    }
}
