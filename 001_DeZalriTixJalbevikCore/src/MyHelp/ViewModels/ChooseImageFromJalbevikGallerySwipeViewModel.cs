/*
 * Shows gallery item view models handed over by the caller as a swipe view that starts at a given
 * position, with at most one item selected. Init replaces Items with the passed items and sets
 * Position. ItemSelectedCommand toggles the tapped item and clears all others. SaveCommand pops
 * the page only when an item is selected. Items holds the references the caller passed, so
 * selection flags changed here belong to the caller's item view models.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using DynamicData;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels
{
    public class ChooseImageFromJalbevikGallerySwipeViewModel : BaseViewModel<ChooseImageFromJalbevikGallerySwipeViewModel.NavigationParameters>
    {
        #region Public Properties

        /// <summary>
        /// Index of the item to show first, taken from the navigation parameters.
        /// </summary>
        [Reactive]
        public int Position { get; set; }

        public ObservableCollection<GalleryPickerItemViewModel> Items { get; }

        #endregion

        #region Commands

        public ICommand ItemSelectedCommand { get; }

        public ICommand SaveCommand { get; }

        #endregion

        #region Constructors

        public ChooseImageFromJalbevikGallerySwipeViewModel()
        {
            Items = new ObservableCollection<GalleryPickerItemViewModel>();

            SaveCommand = ReactiveCommand.CreateFromTask(OnSave);
            ItemSelectedCommand = ReactiveCommand.Create<GalleryPickerItemViewModel>(OnItemSelected);
        }

        #endregion

        #region Lifecycle

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            if (navigationParam == null)
            {
                throw new ArgumentNullException(nameof(navigationParam));
            }

            // Clearing first means a repeated Init replaces the items instead of adding to them.
            Items.Clear();
            Items.AddRange(navigationParam.ItemViewModels);

            Position = navigationParam.Position;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Deselects every other item, then toggles the tapped one, so at most one item stays
        /// selected. Tapping the selected item again leaves nothing selected.
        /// </summary>
        private void OnItemSelected(GalleryPickerItemViewModel itemViewModel)
        {
            Items.Where(x => x != itemViewModel)
                .ForEach(x => x.IsSelected = false);

            itemViewModel.IsSelected = !itemViewModel.IsSelected;
        }

        private async Task OnSave()
        {
            // With nothing selected, Save does nothing and the page stays open.
            if (!Items.Any(x => x.IsSelected))
            {
                return;
            }

            await NavigationService.PopAsync(this);
        }

        #endregion

        public class NavigationParameters : BaseViewModelNavigationParameters
        {
            /// <summary>
            /// Keeps the given sequence as is; Init copies its elements into Items.
            /// </summary>
            public NavigationParameters(System.Collections.Generic.IEnumerable<GalleryPickerItemViewModel> itemViewModels, int positon)
            {
                ItemViewModels = itemViewModels;
                Position = positon;
            }

            public System.Collections.Generic.IEnumerable<GalleryPickerItemViewModel> ItemViewModels { get; }
            public int Position { get; }
        }
    }
}
