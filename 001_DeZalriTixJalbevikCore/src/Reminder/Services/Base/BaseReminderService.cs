/*
 * Keeps stored reminder records and their scheduled alarms in step, and decides which screen to
 * open when a reminder fires or has already passed. Derived classes supply the actual alarm and
 * notification calls, while this base class decides when to make them and writes each change
 * through the CRUD service. An alarm is set or cleared only for reminders dated after now, but
 * records are inserted or deleted whatever their date. SetAllLocalNotifications re-arms the stored
 * future reminders and then rebuilds four weeks of wellbeing reminders.
 * CheckReminderStatesAndOpenIfNeeded removes passed reminders and opens the views that belong to
 * them.
 */
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Interfaces;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels;
using Splat;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Services.Base
{
    /// <summary>
    /// Public methods call the abstract members below, so a derived class only has to provide the
    /// alarm handling.
    /// </summary>
    public abstract class BaseReminderService : IReminderNotificationService
    {
        protected readonly IReminderCRUDService _reminderCRUDService;
        protected readonly ITextProvider _textProvider;
        protected readonly INavigationService _navigationService;
        protected readonly ISettingsService _settingsService;
        private readonly IAnamnesisService _anamnesisService;

        /// <summary>
        /// Called only for reminders whose date is later than now; the same reminder is also
        /// inserted through the CRUD service.
        /// </summary>
        protected abstract Task SetAlarm(ReminderNotification parameter);

        /// <summary>
        /// OnReminderOpened passes the numeric notification type here as the id, not a record id.
        /// </summary>
        protected abstract Task ClearNotification(int id);

        /// <summary>
        /// Receives the reminder's NotificationRequest value, so that value identifies the alarm.
        /// </summary>
        protected abstract Task ClearAlarm(int id);

        protected abstract Task ClearAllAlarms();

        /// <summary>
        /// Number of weekly occurrences SetWeekReminder creates for each of the two wellbeing
        /// types.
        /// </summary>
        private int SetReminderForWeks => 4;

        /// <summary>
        /// Every dependency is resolved from the Splat locator at construction, so the services
        /// must be registered before a derived instance is created.
        /// </summary>
        protected BaseReminderService()
        {
            _reminderCRUDService = Locator.Current.GetService<IReminderCRUDService>();
            _textProvider = Locator.Current.GetService<ITextProvider>();
            _navigationService = Locator.Current.GetService<INavigationService>();
            _settingsService = Locator.Current.GetService<ISettingsService>();
            _anamnesisService = Locator.Current.GetService<IAnamnesisService>();
        }

        /// <summary>
        /// A reminder with a past or current date is stored but gets no alarm.
        /// </summary>
        public async Task Create(ReminderNotification parameter)
        {
            if (parameter.NotificationDate.CompareTo(DateTime.Now) > 0)
            {
                await SetAlarm(parameter);
            }
            await _reminderCRUDService.InsertAsync(parameter);
        }

        /// <summary>
        /// All alarms are set first, then the whole list is inserted in one call.
        /// </summary>
        public async Task Create(IList<ReminderNotification> parameters)
        {
            foreach (var reminder in parameters)
            {
                if (reminder.NotificationDate.CompareTo(DateTime.Now) > 0)
                {
                    await SetAlarm(reminder);
                }
            }
            await _reminderCRUDService.InsertAsync(parameters);
        }

        /// <summary>
        /// The alarm is cleared through NotificationRequest, while the record is deleted by its Id.
        /// </summary>
        public async Task Delete(ReminderNotification parameter)
        {
            if (parameter.NotificationDate.CompareTo(DateTime.Now) > 0)
            {
                await ClearAlarm(parameter.NotificationRequest);
            }
            await _reminderCRUDService.DeleteAsync(parameter.Id);
        }

        public async Task DeleteAll(IList<ReminderNotification> parameters)
        {
            foreach (var reminder in parameters)
            {
                if (reminder.NotificationDate.CompareTo(DateTime.Now) > 0)
                {
                    await ClearAlarm(reminder.NotificationRequest);
                }
            }
            await _reminderCRUDService.DeleteAllAsync(parameters);
        }

        /// <summary>
        /// Loads every reminder of the given type, then keeps those whose date compares as strictly
        /// later (future) or strictly earlier (past) than now. A reminder dated exactly now is
        /// matched by neither.
        /// </summary>
        public async Task DeleteAll(NotificationType type, bool future = true)
        {
            //future = true => remove from now to future
            var time = future ? 1 : -1;
            var allNotifications = await _reminderCRUDService.LoadWhereAsync(x => x.NotificationType == type);
            var remove = new List<ReminderNotification>();
            foreach (var reminder in allNotifications)
            {
                // Because the comparison runs against a fixed 1 or -1, only those two results
                // select a reminder.
                if (reminder.NotificationDate.CompareTo(DateTime.Now) == time) //future=1, past =-1
                {
                    remove.Add(reminder);
                }
            }
            await DeleteAll(remove);
        }

        public async Task ClearAllLocalNotifications()
        {
            await ClearAllAlarms();
        }

        public async Task SetAllLocalNotifications()
        {
            // ResetAlarms runs first, then SetWeekReminder replaces the future wellbeing
            // reminders with a fresh set.
            await ResetAlarms();
            await SetWeekReminder();
        }

        /// <summary>
        /// Deleting and then recreating the same future reminders clears each alarm and sets it
        /// again, and replaces the stored records. Only types whose enum value is below
        /// StageUnlocked are included.
        /// </summary>
        private async Task ResetAlarms()
        {
            var allNotifications = await _reminderCRUDService.LoadAllAsync();
            var reminderToReplace = new List<ReminderNotification>();
            foreach (var reminder in allNotifications)
            {
                if (reminder.NotificationDate.CompareTo(DateTime.Now) > 0 && reminder.NotificationType < NotificationType.StageUnlocked )
                {
                    reminderToReplace.Add(reminder);
                }
            }
            await DeleteAll(reminderToReplace);
            await Create(reminderToReplace);
        }
        #region OpenView

        /// <summary>
        /// A trial license that ends within 30 days shows the license screen, but only once the
        /// user's next license reminder date has passed. A null license skips that check.
        /// </summary>
        public async Task CheckReminderStatesAndOpenIfNeeded(De.Zalritix.Jalbevik.Payment.SwaggerClient.License? license)
        {
            if (license is not null)
            {
                if (license.StoreType == De.Zalritix.Jalbevik.Payment.SwaggerClient.StoreType.Trial && license.ValidTo < DateTime.Now.AddDays(30))
                {
                    var user = await Locator.Current.GetService<IInfoService>().GetUserInfo();
                    if (user.NextLicenseReminderDate < DateTime.Now)
                    {
                        await _navigationService.PushAsync<LicenseViewModel>();
                    }
                }
            }
            //nicht mehr gelesen
            var allNotifications = await _reminderCRUDService.LoadWhereAsync(r => r.NotificationDate < DateTime.Now);
            foreach (var reminder in allNotifications)
            {
                // These reminders are already in the past, so Delete removes only the record and
                // clears no alarm.
                await Delete(reminder);

                // Of the passed reminders, only the two wellbeing types open a view. Each one
                // found pushes its own screen.
                if (reminder.NotificationType == NotificationType.Wellbeing || reminder.NotificationType == NotificationType.Wellbeing2)
                {
                    await OnReminderOpened(reminder);
                }
            }
        }

        /// <summary>
        /// Without a tabbed presenter the method returns before navigating, and the notification is
        /// not cleared.
        /// </summary>
        public async Task OnReminderOpened(ReminderNotification reminder)
        {
            if (_navigationService.TabbedPresenter is null)
            {
                return;
            }

            switch (reminder.NotificationType)
            {
                case NotificationType.Wellbeing:
                    await _navigationService.PushAsync<WellbeingViewModel>();
                    break;
                case NotificationType.Wellbeing2:
                    await _navigationService.PushAsync<Wellbeing2ViewModel>();
                    break;
                case NotificationType.RelaxationReminder:
                    await _navigationService.TabbedPresenter.PresentTab(TabType.RelaxationTab);
                    break;
                case NotificationType.GoalReminder:
                    // Goal and stage reminders switch to the tab first, so the pushed view lands
                    // on that tab.
                    await _navigationService.TabbedPresenter.PresentTab(TabType.MyJalbevikTab);
                    await _navigationService.PushAsync<MyGoalsOverviewViewModel>();
                    break;
                case NotificationType.StageUnlocked:
                    await _navigationService.TabbedPresenter.PresentTab(TabType.MyJalbevikTab);
                    await _navigationService.PushAsync<ModulesOverviewViewModel>();
                    break;
                default:
                    break;
            }

            await ClearNotification((int)reminder.NotificationType);
        }
        #endregion

        #region CreateReminder

        private ReminderNotification WellbeingReminder(DateTime date)
        {
            return new ReminderNotification()
            {
                NotificationType = NotificationType.Wellbeing,
                NotificationTitle = _textProvider.GetText("ReminderNotificationWellbeingTitel"),
                NotificationMessage = _textProvider.GetText("ReminderNotificationWellbeingText"),
                NotificationDate = date
            };
        }

        private ReminderNotification Wellbeing2Reminder(DateTime date)
        {
            return new ReminderNotification()
            {
                NotificationType = NotificationType.Wellbeing2,
                NotificationTitle = _textProvider.GetText("ReminderNotificationWellbeing2Titel"),
                NotificationMessage = _textProvider.GetText("ReminderNotificationWellbeing2Text"),
                NotificationDate = date
            };
        }

        /// <summary>
        /// Adds the days needed to reach the requested weekday, then the time of day. Example:
        /// start on a Thursday, day Wednesday gives (3 - 4 + 7) % 7 = 6 days. If the result is
        /// already past, it retries from the next day. For example, on a Wednesday at 19:00,
        /// Wednesday 18:00 is past, so the retry from Thursday lands on the following Wednesday.
        /// </summary>
        public static DateTime GetNextWeekday(DateTime start, DayOfWeek day, double hours, double minutes = 0)
        {
            // Adding 7 before the modulo keeps the result between 0 and 6 when the target weekday
            // comes earlier in the week.
            int daysToAdd = ((int)day - (int)start.DayOfWeek + 7) % 7;
            DateTime newDate = start.AddDays(daysToAdd);
            newDate = newDate.AddHours(hours);
            newDate = newDate.AddMinutes(minutes);
            if (newDate.CompareTo(DateTime.Now) < 0)
            {
                return GetNextWeekday(start.AddDays(1), day, hours, minutes);
            }
            else
            {
                return newDate;
            }
        }


        public async Task SetWeekReminder()
        {
            var reminderToAdd = new List<ReminderNotification>();

            // The existing future wellbeing reminders are loaded before the new ones are built, so
            // only those are removed below.
            var allNotifications = await _reminderCRUDService.LoadWhereAsync(x => x.NotificationDate.CompareTo(DateTime.Now) > 0 && (x.NotificationType == NotificationType.Wellbeing || x.NotificationType == NotificationType.Wellbeing2));

            // DateTime.Today is midnight, so adding 18 hours gives Wednesday at 18:00. The loop
            // then adds 7 days per week: if the first date is the 3rd, the next ones are the 10th,
            // 17th and 24th.
            DateTime wNext = GetNextWeekday(DateTime.Today, DayOfWeek.Wednesday, 18, 0);
            foreach (var week in Enumerable.Range(1, SetReminderForWeks))
            {
                reminderToAdd.Add(WellbeingReminder(wNext));
                wNext = wNext.AddDays(7);
            }

            // The same four-week pattern is used for Saturdays at 14:00 with the second wellbeing
            // type.
            DateTime sNext = GetNextWeekday(DateTime.Today, DayOfWeek.Saturday, 14, 0);
            foreach (var week in Enumerable.Range(1, SetReminderForWeks))
            {
                reminderToAdd.Add(Wellbeing2Reminder(sNext));
                sNext = sNext.AddDays(7);
            }

            // Every future wellbeing reminder is deleted before the eight new ones are created,
            // so calling this again leaves no duplicates.
            await DeleteAll(allNotifications);
            await Create(reminderToAdd);
        }

        #endregion
    }
}
