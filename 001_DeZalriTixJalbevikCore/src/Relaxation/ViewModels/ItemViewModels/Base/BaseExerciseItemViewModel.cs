/*
 * Item view model for one relaxation or meditation exercise in a list, offering commands to toggle
 * its favourite state, add it to a daily list and open its detail page. Its services are resolved
 * from the Splat locator when it is constructed. Adding to a daily list loads all lists and shows
 * an action sheet with a create-new entry followed by one entry per list. Picking a list adds the
 * exercise and shows a toast. Create-new opens a name prompt, saves the new list and then adds the
 * exercise to it.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels.Base
{
    public class BaseExerciseItemViewModel : BaseItemViewModel
    {
        private readonly IRelaxationService _exerciseService;
        private readonly IUserDialogs _dialogs;
        private readonly INavigationService _navigationService;
        private readonly ITextProvider _textProvider;

        [Reactive]
        public BaseExerciseModel Model { get; set; }

        [Reactive]
        public ICommand AddToDailyListCommand { get; set; }

        [Reactive]
        public ICommand RemoveFromDailyListCommand { get; set; }

        [Reactive]
        public ICommand ToggleFavoritesCommand { get; set; }

        [Reactive]
        public ICommand ShowDetailsCommand { get; set; }

        public BaseExerciseItemViewModel()
        {
            _exerciseService = Locator.Current.GetService<IRelaxationService>();
            _dialogs = Locator.Current.GetService<IUserDialogs>();
            _navigationService = Locator.Current.GetService<INavigationService>();
            _textProvider = Locator.Current.GetService<ITextProvider>();

            // The add command takes the exercise as its command parameter instead of reading
            // Model, so whatever the view binds as the parameter is what gets added.
            AddToDailyListCommand = ReactiveCommand.CreateFromTask<BaseExerciseModel>(OnAddToDailyListPressed);
            ToggleFavoritesCommand = ReactiveCommand.CreateFromTask(OnToggleFavoritesPressed);
            ShowDetailsCommand = ReactiveCommand.CreateFromTask(OnShowDetails);
        }

        private async Task OnToggleFavoritesPressed()
        {
            await _exerciseService.ToggleFavorites(Model);
        }

        private async Task OnAddToDailyListPressed(BaseExerciseModel exercise)
        {
            var dailyLists = await _exerciseService.GetAllDailyListsOrderedAsync();

            var actionConfig = new ActionSheetConfig();
            // The create-new option is added before the existing lists, so it comes first in the
            // sheet.
            actionConfig.Options.Add(new ActionSheetOption(_textProvider.GetText("DailyListOverviewCreateNewList"),
                () => { OnCreateDailyListClicked(exercise); }));

            foreach (var dailyList in dailyLists)
            {
                // Each lambda captures its own dailyList, because C# foreach variables are per
                // iteration, so every option adds to the list whose title it shows.
                actionConfig.Options.Add(new ActionSheetOption(dailyList.Title,
                    () => { AddToDailyListAndShowToast(exercise, dailyList); }));
            }

            // Adds a cancel option with no action attached, so dismissing the sheet changes
            // nothing.
            actionConfig.SetCancelable(null);
            _dialogs.ActionSheet(actionConfig);
        }

        private void AddToDailyListAndShowToast(BaseExerciseModel exercise, DailyListModel dailyList)
        {
            _exerciseService.AddToDailyList(exercise, dailyList);
            // The localized text is used as a format string whose only argument is the list title.
            _dialogs.Toast(string.Format(_textProvider.GetText("DailyListOverviewAddToListToast"),
                dailyList.Title));
        }

        private void OnCreateDailyListClicked(BaseExerciseModel exercise)
        {
            var promptConfig = new PromptConfig
            {
                Placeholder = _textProvider.GetText("DailyListOverviewCreateListPlaceholder"),
                Title = _textProvider.GetText("DailyListOverviewCreateListTitle"),
                InputType = InputType.Name,
                IsCancellable = true,
                OkText = _textProvider.GetText("DailyListOverviewCreateListConfirm"),
                CancelText = _textProvider.GetText("SharedAbort"),
                OnAction = async result =>
                {
                    // Cancelling the prompt creates no list and adds nothing.
                    if (!result.Ok)
                    {
                        return;
                    }

                    var title = result.Text;
                    // The entered text becomes the title unchanged; empty text is not rejected
                    // here.
                    var model = new DailyListModel {Title = title};
                    // The new list is saved before the exercise is added, so the add works on a
                    // stored list.
                    await _exerciseService.InsertOrReplaceDailyList(model);

                    AddToDailyListAndShowToast(exercise, model);
                },
            };

            _dialogs.Prompt(promptConfig);
        }

        private async Task OnShowDetails()
        {
            // The model's runtime type picks the detail page. Any other model type, or a null
            // Model, matches no case and navigates nowhere.
            switch (Model)
            {
                case RelaxationModel relaxationModel:
                    await _navigationService
                        .PushAsync<RelaxationDetailsViewModel>(
                            new RelaxationDetailsViewModel.NavigationParameters(relaxationModel));
                    break;
                case MeditationModel meditationModel:
                    await _navigationService
                        .PushAsync<MeditationDetailsViewModel>(
                            new MeditationDetailsViewModel.NavigationParameters(meditationModel));
                    break;
            }
        }
    }
}
