/*
 * The screen model for the list of relaxation reminders. Start loads stored reminder models into
 * row view models. The create command adds a new enabled reminder from a time picker, and each
 * row's delete command removes its row after confirmation. Stop saves every row's model and
 * rebuilds the relaxation notifications from the enabled rows, for each selected weekday.
 * ItemViewModels is the shared state read by both saving and scheduling, so a reminder only counts
 * if its row is in this collection when Stop runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.Base;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using Splat;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.Services.Base;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels
{
    public class ReminderOverviewViewModel : BaseRelaxationViewModel
    {
        #region Fields
        private readonly IUserDialogs _dialogs;
        private readonly IReminderService _reminderService;
        private readonly IReminderNotificationService _reminderNotificationService;
        #endregion

        #region Properties
        public ObservableCollection<ReminderItemViewModel> ItemViewModels { get; set; }

        [Reactive]
        public ICommand CreateReminderCommand { get; set; }
        #endregion

        #region Constructor
        public ReminderOverviewViewModel() : base()
        {
            // The services are resolved from the Splat locator, so they must be registered before
            // this view model is constructed.
            _reminderService = Locator.Current.GetService<IReminderService>();
            _dialogs = Locator.Current.GetService<IUserDialogs>();
            CreateReminderCommand = ReactiveCommand.CreateFromTask(OnCreateReminderPressed);
            ItemViewModels = new ObservableCollection<ReminderItemViewModel>();
            _reminderNotificationService = Locator.Current.GetService<IReminderNotificationService>();
        } 
        #endregion

        #region BaseViewModel implementation
        public override void Start()
        {
            base.Start();
            InitReminders();
            // InitReminders is async void and returns at its first incomplete await. This Clear
            // therefore empties the old rows before the loaded reminders are appended, when the
            // load resumes.
            ItemViewModels.Clear();
        }

        public override void Stop()
        {
            base.Stop();
            // Neither task is awaited, so saving and rescheduling run concurrently with each other
            // and with whatever follows Stop. Both iterate ItemViewModels.
            WriteModelsToDatabase().ConfigureAwait(false);
            SetReminders().ConfigureAwait(false);
        } 
        #endregion

        #region Private helpers
        /// <summary>
        /// Appends one row per stored model, in the order the service returns them.
        /// </summary>
        private async void InitReminders()
        {
            var reminders = await _reminderService.GetRemindersAsync();
            foreach (var model in reminders)
            {
                CreateReminderViewModelAndAddToList(model);
            }
        }

        /// <summary>
        /// Initializes the <see cref="ReminderItemViewModel" />
        /// and adds it to <see cref="ItemViewModels" /> list.
        /// </summary>
        /// <param name="model">The model with which the ReminderItemModel should be initialized</param>
        private void CreateReminderViewModelAndAddToList(ReminderModel model)
        {
            // Each row gets its own delete command, which receives the row as its parameter.
            var deleteReminderCommand = ReactiveCommand.Create<ReminderItemViewModel>(OnDeleteReminder);
            var reminderItemViewModel = new ReminderItemViewModel
                {
                    Model = model,
                    DeleteCommand = deleteReminderCommand
                };

            ItemViewModels.Add(reminderItemViewModel);
        }

        /// <summary>
        /// Saves all <see cref="ReminderModel"/> from <see cref="ItemViewModels"/>
        /// to the database.
        /// </summary>
        private async Task WriteModelsToDatabase()
        {
            // The models are saved one at a time in list order, and each save finishes before the
            // next starts.
            foreach (var reminderViewModel in ItemViewModels)
            {
                var model = reminderViewModel.Model;
                await _reminderService.InsertOrUpdateReminderAsync(model);
            }
        }

        /// <summary>
        /// Sets the <see cref="ReminderModel"/> from <see cref="ItemViewModels"/>
        /// as reminders for relaxation.
        /// </summary>
        private async Task SetReminders()
        {
            // The existing relaxation notifications are removed first, so the list built below
            // replaces them rather than adding to them.
            await _reminderNotificationService.DeleteAll(NotificationType.RelaxationReminder, true);
            var list = new List<ReminderNotification>();
            foreach(var reminderViewModel in ItemViewModels)
            {
                var model = reminderViewModel.Model;
                // Disabled reminders are skipped after the wipe above, so disabling a reminder
                // drops its notifications.
                if (model.IsEnabled)
                {
                    // iterate over the seven day flags
                    foreach (int i in Enumerable.Range(0, model.AreDaysSelected.Count))
                    {
                        bool isMarked = model.AreDaysSelected.ElementAt(i);
                        // in the list Monday is first, via DayOfWeek enum Sunday is zero
                        int dayOfWeek = (i + 1) % 7;
                        if (isMarked)
                        {
                            SetReminderForWeeks(model, (DayOfWeek) dayOfWeek, list);
                        }
                    }
                }
            }

            // All the collected notifications are handed to the service in one call.
            await _reminderNotificationService.Create(list);
        }

        /// <summary>
        /// The first date comes from GetNextWeekday for today, the given day and the reminder's
        /// hour and minute. Each later notification is exactly seven days after the previous one.
        /// For example, a first date of Monday 08:30 yields that Monday and the next three Mondays,
        /// all at 08:30.
        /// </summary>
        private void SetReminderForWeeks(ReminderModel model, DayOfWeek day, List<ReminderNotification> list)
        {
            // reminders are filled four weeks in advance
            var weeks = 4;
            // Only the hour and minute of the TimeSpan are used, so any seconds are dropped.
            var hour = model.ReminderTime.Hours;
            var minute = model.ReminderTime.Minutes;
            var startDate = BaseReminderService.GetNextWeekday(DateTime.Today, day, hour, minute);
            foreach (int i in Enumerable.Range(0, weeks))
            {
                ReminderNotification notification = new ReminderNotification
                {
                    NotificationType = NotificationType.RelaxationReminder,
                    NotificationTitle = TextProvider.GetText("ReminderNotificationRelaxationTitel"),
                    NotificationMessage = TextProvider.GetText("ReminderNotificationRelaxationText"),
                    NotificationDate = startDate
                };
                list.Add(notification);
                startDate = startDate.AddDays(7);
            }
        }

        /// <summary>
        /// Opens the <see cref="IUserDialogs.TimePromptAsync(Acr.UserDialogs.TimePromptConfig, System.Nullable{System.Threading.CancellationToken})"/>
        /// to let the user choose the time of the reminder. Created a new <see cref="ReminderModel"/>
        /// and saves it to database.
        /// </summary>
        private async Task OnCreateReminderPressed()
        {
            var picker = await _dialogs.TimePromptAsync(new TimePromptConfig
            {
                iOSPickerStyle = iOSPickerStyle.Compact
            });
            // If the user cancels the picker, nothing is created.
            if (!picker.Ok)
            {
                return;
            }

            var reminderModel = new ReminderModel
            {
                ReminderTime = picker.Value,
                IsEnabled = true
            };
            // The row is shown before the save completes. Notifications for it are only scheduled
            // when Stop runs SetReminders.
            CreateReminderViewModelAndAddToList(reminderModel);
            await _reminderService.InsertOrUpdateReminderAsync(reminderModel);
        }

        /// <summary>
        /// Opens the <see cref="IUserDialogs.Confirm"/> to let the user confirm
        /// deletion of the <see cref="ReminderModel" />. If "delete" is given, the
        /// reminder is deleted, otherwise nothing happens.
        /// </summary>
        /// <param name="reminderModel">The reminder choosen to be deleted/canceled</param>
        private void OnDeleteReminder(ReminderItemViewModel reminderModel)
        {
            var config = new ConfirmConfig()
            {
                OkText = TextProvider.GetText("DeleteText"),
                CancelText = TextProvider.GetText("CancelButtonText"),
                Message = TextProvider.GetText("ReminderOverviewDeleteQuestion"),
                OnAction = delete =>
                {
                    // Choosing cancel leaves both the list and the stored reminder untouched.
                    if (!delete)
                    {
                        return;
                    }

                    ItemViewModels.Remove(reminderModel);

                    var model = reminderModel.Model;
                    // The row is already out of ItemViewModels, so the next SetReminders run
                    // rebuilds notifications without it. The task returned by this delete call is
                    // not awaited.
                    _reminderService.DeleteReminderAsync(model);
                }
            };

            // Confirm only shows the dialog. The removal happens later in OnAction, once the user
            // answers.
            _dialogs.Confirm(config);
        }
        #endregion
    }
}
