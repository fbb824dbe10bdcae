/*
 * Keeps the list of daily lists that the relaxation service returns and lets the user create,
 * rename, delete and open them. The constructor gets the service and the dialog helper from
 * Splat's locator. Start calls LoadData, which clears DailyLists and builds one item per model
 * through CreateDailyListItem. Each item's commands call back into this view model. Create and
 * rename ask for a name in a prompt. Delete asks for confirmation, removes the list and reloads
 * everything, while a newly created list is only appended. Tapping an item pushes the details page
 * with that item's model.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels
{
    public class DailyListOverviewViewModel : BaseRelaxationViewModel
    {
        private readonly IRelaxationService _exerciseService;
        private readonly IUserDialogs _dialogs;

        public DailyListOverviewViewModel()
        {
            _exerciseService = Splat.Locator.Current.GetService<IRelaxationService>();
            _dialogs = Splat.Locator.Current.GetService<IUserDialogs>();
            // The command is built once here and its property has no setter, so views can bind to
            // it before Start runs.
            CreateDailyListCommand = ReactiveCommand.Create(OnCreateDailyListClicked);
            DailyLists = new ObservableCollection<DailyListItemViewModel>();
        }


        public override void Start()
        {
            base.Start();
            // The load is started but not awaited, so Start returns before DailyLists is filled.
            LoadData().ConfigureAwait(false);
        }

        public ICommand CreateDailyListCommand { get; }

        public ICommand RemoveFromDailyListCommand { get; set; }

        public ObservableCollection<DailyListItemViewModel> DailyLists { get; }

        private async Task LoadData()
        {
            // Clearing first keeps repeated Start calls, and the reload after a delete, from
            // duplicating entries.
            DailyLists.Clear();
            var allDailyLists = await _exerciseService.GetAllDailyListsOrderedAsync();
            foreach (var dailyList in allDailyLists)
            {
                CreateDailyListItem(dailyList);
            }
        }

        private void CreateDailyListItem(DailyListModel dailyList)
        {
            // Rename and Delete take the item as their command parameter, so the view has to pass
            // the item back in.
            var dailyListItem = new DailyListItemViewModel
            {
                DailyList = dailyList,
                RenameCommand = ReactiveCommand.Create<DailyListItemViewModel>(OnDetailsRenameClicked),
                DeleteCommand = ReactiveCommand.Create<DailyListItemViewModel>(OnDetailsDeletePressed)
            };
            
            // Select is assigned after construction because its lambda captures dailyListItem,
            // which cannot be referenced inside its own object initializer.
            dailyListItem.Select = ReactiveCommand.Create(() => OnItemTapped(dailyListItem));

            DailyLists.Add(dailyListItem);
        }

        private async void OnItemTapped(DailyListItemViewModel selectedItem)
        {
            // The details page receives the model object itself, taken from the tapped item.
            var parameters = new DailyListDetailsViewModel.NavigationParameters(selectedItem.DailyList);

            await NavigationService.PushAsync<DailyListDetailsViewModel>(parameters);
        }

        private void OnCreateDailyListClicked()
        {
            var config = new PromptConfig
            {
                Placeholder = TextProvider.GetText("DailyListOverviewCreateListPlaceholder"),
                Title = TextProvider.GetText("DailyListOverviewCreateListTitle"),
                InputType = InputType.Name,
                IsCancellable = true,
                OkText = TextProvider.GetText("DailyListOverviewCreateListConfirm"),
                CancelText = TextProvider.GetText("CancelButtonText"),

                OnAction = async result =>
                {
                    // A cancelled prompt leaves everything unchanged.
                    if (!result.Ok)
                        return;
                    var newName = result.Text;

                    // The new model carries only the entered title. It is saved, then appended to
                    // the end of DailyLists without a reload, so it stays last until the next
                    // LoadData, whatever order the service would give.
                    var model = new DailyListModel {Title = newName};
                    await _exerciseService.InsertOrReplaceDailyList(model);
                    CreateDailyListItem(model);
                }
            };

            _dialogs.Prompt(config);
        }

        private void OnDetailsRenameClicked(DailyListItemViewModel selectedDailyList)
        {
            var config = new PromptConfig
            {
                Placeholder = selectedDailyList.DailyList?.Title,
                Title = TextProvider.GetText("DailyListOverviewRenameListTitle"),
                InputType = InputType.Name,
                IsCancellable = true,
                OkText = TextProvider.GetText("DailyListOverviewRenameListConfirm"),
                CancelText = TextProvider.GetText("CancelButtonText"),

                OnAction = result =>
                {
                    if (!result.Ok)
                        return;
                    var newName = result.Text;

                    // The title is changed on the model object the item already holds, and that
                    // same object is saved. DailyLists is not rebuilt.
                    selectedDailyList.DailyList.Title = newName;
                    _exerciseService.InsertOrReplaceDailyList(selectedDailyList.DailyList);
                }
            };

            _dialogs.Prompt(config);
        }

        private void OnDetailsDeletePressed(DailyListItemViewModel selectedDailyList)
        {
            var config = new ConfirmConfig
            {
                OkText = TextProvider.GetText("DeleteText"),
                CancelText = TextProvider.GetText("CancelButtonText"),
                Message = string.Format(TextProvider.GetText("DailyListOverviewDeleteQuestion"),
                    selectedDailyList.DailyList?.Title),
                OnAction = delete =>
                {
                    if (!delete)
                        return;
                    RemoveDailyList(selectedDailyList);
                }
            };

            _dialogs.Confirm(config);
        }

        /// <summary>
        /// After removal, the whole list is rebuilt from the service rather than dropping the
        /// single item.
        /// </summary>
        private async void RemoveDailyList(DailyListItemViewModel selectedList)
        {
            await _exerciseService.RemoveDailyList(selectedList?.DailyList);
            await LoadData();
        }
    }
}
