/*
 * Backs a popup that shows a titled list of toggleable items with OK and cancel actions. Tapping
 * an item flips its checked state through the item's own toggle command, and callers read the
 * result through GetSelected or GetSelectedAs. Cancel pops the top popup; OkCommand, the texts and
 * the items are left for the caller to fill in.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Rg.Plugins.Popup.Services;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    public class PopupCheckboxListViewModel: BaseViewModel
    {
        #region properties

        [Reactive] public bool ShouldCloseOnBackButtonClicked { get; set; }
        [Reactive] public bool ShouldCloseOnBackgroundClicked { get; set; }
        [Reactive] public string OkText { get; set; }
        [Reactive] public string CancelText { get; set; }
        [Reactive] public ICommand CancelCommand { get; set; }
        [Reactive] public ICommand OkCommand { get; set; }
        [Reactive] public string TitleText { get; set; }
        [Reactive] public ObservableCollection<BaseToggleableItemViewModel> Items { get; set; }
        [Reactive] public ICommand ItemSelectedCommand { get; set; }
        #endregion


        #region constructor
        public PopupCheckboxListViewModel()
        {
            Items = new ObservableCollection<BaseToggleableItemViewModel>();

            // Cancel closes whatever popup is on top of the popup stack, and by default the back
            // button and a background tap may close it too.
            CancelCommand = ReactiveCommand.Create<Task>(() => PopupNavigation.PopAsync());
            ShouldCloseOnBackgroundClicked = true;
            ShouldCloseOnBackButtonClicked = true;
            ItemSelectedCommand = ReactiveCommand.Create<BaseToggleableItemViewModel>(OnItemSelected);
        }

       
        #endregion

        #region public methods
        public IEnumerable<T> GetSelectedAs<T>() where T : BaseToggleableItemViewModel
        {
            // Selected items that are not of type T come back as null rather than being skipped.
            return GetSelected().Select(item => item as T);
        }

        public IEnumerable<BaseToggleableItemViewModel> GetSelected()
        {
            // The query runs on enumeration, so it reflects check states at that moment.
            return Items.Where(item => item.IsChecked);
        }
        #endregion


        #region private methods

        private void OnItemSelected(BaseToggleableItemViewModel item)
        {
            item.ToggleCheckedCommand.Execute(null);
        }
        #endregion
    }
}
