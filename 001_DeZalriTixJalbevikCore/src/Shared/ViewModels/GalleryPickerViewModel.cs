/*
 * Manages a gallery of image item view models in two modes: in normal mode a tap runs
 * ItemTappedCommand, and in selection mode a tap runs ItemTappedDuringSelectionCommand. Every item
 * is given the internal tap command, which reads the mode and the public commands at tap time, so
 * callers can replace those commands without rebuilding items. Changing IsSelectionMode pushes the
 * flag to every item and, on entry, clears all selections. By default a tap enters selection mode,
 * a long press leaves it, and a tap during selection toggles the item.
 * InitItemViewModelsFromModels must run before the selection queries are used.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Styles;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.Shared.ViewModels
{
    public class GalleryPickerViewModel : BaseItemViewModel
    {
        #region Properties

        [Reactive]
        public bool IsSelectionMode { get; set; }

        /// <summary>
        /// Null until InitItemViewModelsFromModels replaces it with a new collection; the
        /// mode-change handler allows null, but GetSelectedItemViewModels requires it to be set.
        /// </summary>
        [Reactive]
        public ObservableCollection<GalleryPickerItemViewModel> Items { get; private set; }


        [Reactive]
        public ICommand ItemTappedCommand { get; set; }

        [Reactive]
        public ICommand ItemTappedDuringSelectionCommand { get; set; }


        /// <summary>
        /// Each item receives this command when it is created, so assigning a new one later reaches
        /// only items created afterwards.
        /// </summary>
        [Reactive]
        public ICommand ItemLongPressedCommand { get; set; }



        /// <summary>
        /// Given to every item as its tap command; it forwards to ItemTappedCommand or
        /// ItemTappedDuringSelectionCommand depending on the mode.
        /// </summary>
        public ICommand ItemTappedCommandInternal { get; }
        public ICommand ActivateSelectionModeCommand { get; }
        public ICommand DeactivateSelectionModeCommand { get; }
        public ICommand ToggleItemViewModelSelectedCommand { get; }
        #endregion

        #region Constructors

        public GalleryPickerViewModel() {
            
            ItemTappedCommandInternal = ReactiveCommand.Create<GalleryPickerItemViewModel>(OnItemTapped);

            // WhenAnyValue emits the current value on subscription and each later change, so
            // OnSelectionModeChanged runs once here with false while Items is still null, then on
            // every toggle.
            this.WhenAnyValue(x => x.IsSelectionMode)
                .InvokeCommand(ReactiveCommand.Create<bool>(OnSelectionModeChanged));

            ActivateSelectionModeCommand = ReactiveCommand.Create<GalleryPickerItemViewModel>(OnActivateSelectionMode);
            DeactivateSelectionModeCommand = ReactiveCommand.Create<GalleryPickerItemViewModel>(OnDeactivateSelectionMode);

            ToggleItemViewModelSelectedCommand = ReactiveCommand.Create<GalleryPickerItemViewModel>(OnToggleItemViewModelSelected);

            // Default wiring: a tap in normal mode enters selection mode, a long press leaves it,
            // and a tap in selection mode toggles that item.
            ItemTappedCommand = ActivateSelectionModeCommand;
            ItemLongPressedCommand = DeactivateSelectionModeCommand;

            ItemTappedDuringSelectionCommand = ToggleItemViewModelSelectedCommand;
        }

        #endregion
        

        

        #region Methods

        #region Public


        /// <summary>
        /// Changes the model itself: a non-empty Source naming a file that does not exist is
        /// replaced with SharedValues.QuestionMarkRedImagePath, while a null or empty Source is
        /// left as it is.
        /// </summary>
        GalleryPickerItemViewModel CreateItemViewModelFromModel(ImageModel model) {

            if (!string.IsNullOrEmpty(model.Source))
            {
                model.Source = File.Exists(model.Source) ? model.Source : SharedValues.QuestionMarkRedImagePath;
            }

            var itemViewModel= new GalleryPickerItemViewModel {
                                          Model = model,
                                          ItemLongPressedCommand = ItemLongPressedCommand,
                                          ItemTappedCommand = ItemTappedCommandInternal
                                      };

            return itemViewModel;

        }

        /// <summary>
        /// Builds a new collection instead of clearing the old one, so the reactive Items setter
        /// notifies bindings; it runs synchronously, and new items do not receive the current
        /// SelectionEnabled value, which is set only when IsSelectionMode changes.
        /// </summary>
        public async Task InitItemViewModelsFromModels(IEnumerable<ImageModel> models) {

            var viewModels = new ObservableCollection<GalleryPickerItemViewModel>(models.Select(CreateItemViewModelFromModel));

            Items = viewModels;
        }

        /// <summary>
        /// Lazy query, evaluated when enumerated, so it reflects the selections at that moment;
        /// Where throws if Items is still null.
        /// </summary>
        public IEnumerable<GalleryPickerItemViewModel> GetSelectedItemViewModels() {
            return Items.Where(x => x.IsSelected);
        }


        public IEnumerable<ImageModel> GetSelectedModels() {
            return GetSelectedItemViewModels().Select(x => x.Model);
        }

        #endregion

        #region Private

        void OnToggleItemViewModelSelected(GalleryPickerItemViewModel itemViewModel) {
            itemViewModel.IsSelected=!itemViewModel.IsSelected;
        }

        private void OnDeactivateSelectionMode(GalleryPickerItemViewModel obj)
        {
            IsSelectionMode = false;
        }

        private void OnActivateSelectionMode(GalleryPickerItemViewModel x)
        {
            IsSelectionMode = true;
        }


        /// <summary>
        /// Each branch first tries the command with the tapped item, then with null as the
        /// parameter; if the command is null or can run with neither, the tap is ignored.
        /// </summary>
        private void OnItemTapped(GalleryPickerItemViewModel itemViewModel) {

            if (IsSelectionMode) {
                if (ItemTappedDuringSelectionCommand == null) return;


                if (ItemTappedDuringSelectionCommand.CanExecute(itemViewModel)) {
                    ItemTappedDuringSelectionCommand.Execute(itemViewModel);
                }
                else if (ItemTappedDuringSelectionCommand.CanExecute(null)) {
                    ItemTappedDuringSelectionCommand.Execute(null);
                }
            }
            else {
                if (ItemTappedCommand == null) return;

                if (ItemTappedCommand.CanExecute(itemViewModel)) {
                    ItemTappedCommand.Execute(itemViewModel);
                }
                else if (ItemTappedCommand.CanExecute(null)) {
                    ItemTappedCommand.Execute(null);
                }
            }
        }

        /// <summary>
        /// Updates SelectionEnabled on all items first, then on entering selection mode deselects
        /// every item, while leaving keeps IsSelected as it is; for example, a default tap on one
        /// of three items, two of them selected, enables selection on all three and leaves none
        /// selected, including the tapped one.
        /// </summary>
        void OnSelectionModeChanged(bool isSelectionModeEnabled) {

            Items?.ForEach(x => {
                               x.SelectionEnabled = isSelectionModeEnabled;
                           });

            if (isSelectionModeEnabled) {
                Items?.ForEach(x => {
                                   x.IsSelected = false;
                               });
            }
        }

        #endregion

        #endregion
    }
}
