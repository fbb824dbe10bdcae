/*
 * Drives the goals overview screen: on Start it reloads all goals from the goals service into
 * GoalItems, each wrapped in a GoalItemViewModel whose commands call back into this class. Items
 * are kept ordered achieved-first, then by title, by moving each added or toggled item into its
 * sorted slot. Editing, deleting after confirmation and toggling achieved update the service and
 * the list, while creating or editing navigates to other view models. On Stop it rebuilds the goal
 * reminder notifications from the goals currently in the list.
 */
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyProgress.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    public class MyGoalsOverviewViewModel : BaseViewModel
    {
        #region private members
        /// <summary>
        /// Labels for the show-more action sheet, resolved once at construction.
        /// </summary>
        private readonly string _deleteOptionText;
        private readonly string _editOptionText;
        private readonly string _shareOptionText;

        private readonly IUserDialogs _dialogs;
        private readonly IMyGoalsService _myGoalsService;
        private readonly IPopUpService _popupService;
        private readonly IReminderNotificationService _reminderNotificationService;
        #endregion

        #region constructor
        public MyGoalsOverviewViewModel()
        {
            // Services come from the Splat locator, so they must be registered before this view
            // model is constructed.
            _myGoalsService = Locator.Current.GetService<IMyGoalsService>();
            _popupService = Locator.Current.GetService<IPopUpService>();
            _dialogs = Locator.Current.GetService<IUserDialogs>();
            _reminderNotificationService = Locator.Current.GetService<IReminderNotificationService>();

            DeleteGoalText = TextProvider.GetText("MyGoalsDeleteGoalQuestion");
            DeleteGoalTitle = TextProvider.GetText("MyGoalsDeleteGoal");
            Okay = TextProvider.GetText("MyGoalsOkay");
            Cancel = TextProvider.GetText("Cancel");

            _editOptionText = TextProvider.GetText("MyGoalsEditGoal");
            _deleteOptionText = TextProvider.GetText("MyGoalsDeleteGoal");
            _shareOptionText = TextProvider.GetText("MyGoalsShareGoal");
            
            // create a new object
            GoalItems = new ObservableCollection<GoalItemViewModel>();

            // Selecting an item opens the details screen for that goal; the same handler serves
            // the edit option of the action sheet.
            ItemSelectedCommand = ReactiveCommand.CreateFromTask<GoalItemViewModel>(OnItemSelected);
            CreateGoalCommand = ReactiveCommand.CreateFromTask(OnCreateGoal);
        }
        #endregion

        #region public properties
        [Reactive] public ObservableCollection<GoalItemViewModel> GoalItems { get; set;}
        public ICommand ItemSelectedCommand { get;}
        public ICommand CreateGoalCommand { get; }
        public string DeleteGoalTitle { get;}
        public string DeleteGoalText { get;}
        public string Okay { get; }
        public string Cancel { get; }
        #endregion

        #region private helpers
        private void CreateGoalItem(MyGoalModel goalModel)
        {
            // Each item gets its own commands bound to this view model's handlers, which receive
            // the item as the command parameter.
            var item = new GoalItemViewModel
            {
                GoalModel = goalModel,
                ToggleAchievedCommand = ReactiveCommand.CreateFromTask<GoalItemViewModel>(OnToggleGoalAchievedPressed),
                ShowMoreCommand = ReactiveCommand.Create<GoalItemViewModel>(OnShowMorePressed)
            };

            // Appending and then moving keeps the list sorted as goals arrive one by one; e.g.
            // with [achieved A, open C], open B is added at index 2 and moved to index 1.
            GoalItems.Add(item);
            ArrangeGoalItemSorted(item, GoalItems);
        }

        private void OnShowMorePressed(GoalItemViewModel goalItem)
        {
            var actions = new ActionSheetConfig();
            actions.Options.Add(new ActionSheetOption(_editOptionText, async () => await OnItemSelected(goalItem)));
            // This option only asks for confirmation; the goal is removed later in the confirm
            // dialog's callback.
            actions.Options.Add(new ActionSheetOption(_deleteOptionText, async () => await ShowConfirmDeletionDialog(goalItem)));

            // add open cancelable doesn't matter
            actions.SetCancelable();
            _dialogs.ActionSheet(actions);
        }

        private async Task LoadMyGoals()
        {
            // Clearing first keeps a repeated Start from duplicating items.
            GoalItems.Clear();

            // Get all MyGoals
            var goals = await _myGoalsService.GetAllMyGoals().ConfigureAwait(true);

            foreach (var goal in goals)
            {
                CreateGoalItem(goal);
            }
        }

        private async Task OnItemSelected(GoalItemViewModel goalItem)
        {
            await NavigationService.PushAsync<MyGoalsDetailsViewModel>(new MyGoalsDetailsViewModel.NavigationParameters(goalItem.GoalModel));
        }

        private async Task ShowConfirmDeletionDialog(GoalItemViewModel goalItem)
        {
            // Confirm returns at once; deletion runs later in OnAction and only when OK was
            // pressed.
            var config = new ConfirmConfig()
            {
                OkText = TextProvider.GetText("SharedOkayText"),
                CancelText = TextProvider.GetText("SharedAbort"),
                Message = TextProvider.GetText("MyGoalsDeleteGoalQuestion"),
                OnAction = async (bool okPressed) =>
                {
                    if (okPressed)
                    {
                        await OnDeleteItem(goalItem);
                    }
                }
            };

            _dialogs.Confirm(config);
        }

        private async Task OnDeleteItem(GoalItemViewModel goalItem)
        {
            // The service delete is awaited first, so if it throws, the item stays in the list.
            await _myGoalsService.DeleteGoal(goalItem.GoalModel.Id);
            GoalItems.Remove(goalItem);
        }

        private async Task OnToggleGoalAchievedPressed(GoalItemViewModel goalItem)
        {
            // The flag is flipped on the shared model first, so the progress service, persistence
            // and re-sort all see the new value.
            goalItem.GoalModel.IsAchieved = !goalItem.GoalModel.IsAchieved;
            await Locator.Current.GetService<IGlobalProgressService>().GoalAchieved(goalItem.GoalModel.IsAchieved);
            await _myGoalsService.CreateOrUpdateGoal(goalItem.GoalModel);


            // A goal marked achieved moves up among the achieved goals, and one marked open moves
            // below them.
            ArrangeGoalItemSorted(goalItem, GoalItems);


            // show the goal achieved popup
            if (goalItem.GoalModel.IsAchieved)
            {
                var popupText = TextProvider.GetText("MyGoalGoalCompleted");
                // If the resource is missing or not a string, the popup receives a null image
                // path.
                Application.Current.Resources.TryGetValue("GoalAchievedPopupImagePath", out var popupImagePath);
                await _popupService.ShowPopUp(popupText, popupImagePath as string); 
            }
            
        }

        /// <summary>
        /// Computes the full sorted order but moves only the given item, so every other entry must
        /// already be in place and itemList must be GoalItems; e.g. [achieved A, open B, open C]
        /// with C newly achieved sorts to [A, C, B], moving C from index 2 to 1.
        /// </summary>
        private void ArrangeGoalItemSorted(GoalItemViewModel item,
            IEnumerable<GoalItemViewModel> itemList)
        {
            // bring the item to the right position after changing it
            var newSorted = itemList
                .OrderByDescending(entry => entry.GoalModel.IsAchieved)
                .ThenBy(entry => entry.GoalModel.Title)
                .ToList();

            GoalItems.Move(GoalItems.IndexOf(item), newSorted.IndexOf(item));
        }

        private async Task OnCreateGoal()
        {
            await NavigationService.PushAsync<CreateGoal01FormulateviewViewModel>(new CreateGoalBaseViewModel.NavigationParameters(new MyGoalModel()));
        }
        #endregion

        #region override methods
        public override void Start()
        {
            base.Start();
            // The load is not awaited, so Start returns before GoalItems is filled.
            LoadMyGoals().ConfigureAwait(false);
        }

        public override void Stop()
        {
            base.Stop();
            // Not awaited; reminders are built from GoalItems as it stands when the screen stops.
            SetReminders().ConfigureAwait(false);
        }

        private async Task SetReminders()
        {
            // delete all notifications for this type
            await _reminderNotificationService.DeleteAll(NotificationType.GoalReminder, true);

            // All goal reminders were deleted above, so each goal with a stored date gets exactly
            // one fresh notification and goals without a date get none.
            foreach (var goalItem in GoalItems)
            {
                var goal = goalItem.GoalModel;

                if (goal.MemoryDateInBinary.HasValue)
                {
                    // create a reminder item
                    var dateTime = DateTime.FromBinary(goal.MemoryDateInBinary.Value);
                    // The stored date is decoded with DateTime.FromBinary, and every goal gets the
                    // same title and message text.
                    var reminderCourse = new ReminderNotification
                    {
                        NotificationType = NotificationType.GoalReminder,
                        NotificationTitle = TextProvider.GetText("ReminderNotificationGoalTitel"),
                        NotificationMessage = TextProvider.GetText("ReminderNotificationGoalText"),
                        NotificationDate = dateTime
                    };

                    await _reminderNotificationService.Create(reminderCourse);
                }
            }
        }

        #endregion
    }
}
