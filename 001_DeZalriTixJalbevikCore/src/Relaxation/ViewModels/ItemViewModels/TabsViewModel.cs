/*
 * A tab strip that keeps one tab selected at a time. Selecting an item clears IsSelected on every
 * other listed tab and then sets it on the chosen tab.
 */
using ReactiveUI;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels
{
    public class TabsViewModel : ReactiveObject
    {
        public List<TabItemViewModel> TabItemViewModels { get; set; }

        /// <summary>
        /// Called if a tab is pressed.
        /// </summary>
        public ICommand ItemSelectedCommand { get; set; }

        public TabsViewModel()
        {
            TabItemViewModels = new List<TabItemViewModel>();
            ItemSelectedCommand = ReactiveCommand.Create<TabItemViewModel>(OnItemSelected);
        }

        public void OnItemSelected(TabItemViewModel item)
        {
            foreach (var vm in TabItemViewModels.Where(x => x != item))
            {
                vm.IsSelected = false;
            }

            // This is set last so the chosen tab's own IsSelected reaction runs its pressed
            // command after the other tabs are cleared.
            item.IsSelected = true;
        }
    }
}
