/*
 * Shows image models in a gallery picker, loads them through a CRUD service, and lets users open,
 * create, share or delete them. Subclasses supply the create, details, share and delete behaviour.
 * The constructor wires a tap to open details and a long press to start selection mode. Start
 * loads every entry into the picker. Deletion asks for confirmation, then hands the toast service
 * three actions built from the selection: remove the items from view, reload the list, and delete
 * the models through the service.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels
{
    public abstract class BaseMyHelpOverviewImagesViewModel<TModelType> : BaseViewModel where TModelType : ImageModel, new()
    {
        protected readonly IUserDialogs Dialogs;
        protected readonly IUndoableToastsService UndoableToasts;
        protected readonly ICRUDService<TModelType> CrudService;

        protected abstract void OnShare();

        protected abstract void OnDelete();
        
        protected abstract Task OnCreate();
        
        protected abstract Task OnDetails(GalleryPickerItemViewModel itemViewModel);

        public GalleryPickerViewModel GalleryPickerViewModel { get; }

        public ICommand CreateCommand { get; }

        public ICommand ShowDialogCommand { get; }

        [Reactive]
        public string Title { get; set; }

        [Reactive]
        public string DeleteOptionText { get; set; }

        [Reactive]
        public string ShareOptionText { get; set; }

        public BaseMyHelpOverviewImagesViewModel(ICRUDService<TModelType> crudService)
        {
            CrudService = crudService;
            UndoableToasts = Locator.Current.GetService<IUndoableToastsService>();
            Dialogs = Locator.Current.GetService<IUserDialogs>();
            CreateCommand = ReactiveCommand.CreateFromTask(OnCreate);
            ShowDialogCommand = ReactiveCommand.Create(OnShowDialog);
            GalleryPickerViewModel = new GalleryPickerViewModel();
            // A long press reuses the picker's own activate command, so it switches into
            // multi-select instead of opening details.
            GalleryPickerViewModel.ItemLongPressedCommand = GalleryPickerViewModel.ActivateSelectionModeCommand;
            GalleryPickerViewModel.ItemTappedCommand = ReactiveCommand.CreateFromTask<GalleryPickerItemViewModel>(OnDetails);
            DeleteOptionText = string.Empty;
            ShareOptionText = string.Empty;
        }

        public override void Start()
        {
            base.Start();
            RefreshItemViewModels();
        }

        /// <summary>
        /// Pressing back while selecting only leaves selection mode; returning true keeps the page,
        /// and outside selection mode false lets navigation proceed.
        /// </summary>
        public override bool ShouldStayOnPageWhenBackButtonPressed()
        {
            if (GalleryPickerViewModel.IsSelectionMode)
            {
                GalleryPickerViewModel.DeactivateSelectionModeCommand.Execute(null);
                return true;
            }

            return false;
        }
        
        protected virtual async Task<IEnumerable<TModelType>> LoadData()
        {
            return await CrudService.LoadAllAsync();
        }

        /// <summary>
        /// Because this is async void, callers such as Start cannot await it, so they return before
        /// the picker has been filled.
        /// </summary>
        protected virtual async void RefreshItemViewModels()
        {
            var entries = await LoadData();
            GalleryPickerViewModel.InitItemViewModelsFromModels(entries);
        }

        private void OnShowDialog()
        {
            // The command is ignored outside selection mode, so OnDelete only runs when items can
            // actually be selected.
            if (!GalleryPickerViewModel.IsSelectionMode)
            {
                return;
            }

            OnDelete();
        }
        
        /// <summary>
        /// The default button texts are German, and callers can override any of them.
        /// </summary>
        public void DisplayDeleteConfirmationDialogAndDeleteSelected(string message, string toastMessage, string okText = "JA", string cancelText = "ABBRECHEN", string toastUndoText = "RÜCKGÄNGIG")
        {
            var confirmConfig = new ConfirmConfig
            {
                CancelText = cancelText,
                OkText = okText,
                Message = message,
                OnAction = (okPressed) =>
                {
                    if (!okPressed)
                    {
                        return;
                    }

                    // The selection is captured here, when OK is pressed, so the later service
                    // delete works on this list even after the picker's items change; OfType drops
                    // any selected model that is not a TModelType.
                    var selectedModels = GalleryPickerViewModel?.GetSelectedModels().OfType<TModelType>().ToList();
                    var selectedItemViewModels = GalleryPickerViewModel?.GetSelectedItemViewModels().ToList();

                    // When each of the three actions runs is decided by the toast service; this
                    // method only passes them on.
                    UndoableToasts.CreateAndShowToast(toastMessage, toastUndoText,
                        () => selectedItemViewModels?.ForEach(item => GalleryPickerViewModel.Items.Remove(item)),
                        () => RefreshItemViewModels(),
                        async () => await CrudService.DeleteAllAsync(selectedModels));
                }
            };
            
            Dialogs.Confirm(confirmConfig);
        }
    }
}
