using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Interfaces
{
    /// <summary>
    /// Plans and removes local notifications for reminders.
    /// </summary>
    public interface IReminderNotificationService
    {
        Task Create(ReminderNotification parameter);
        Task Create(IList<ReminderNotification> parameters);
        Task Delete(ReminderNotification parameter);
        Task DeleteAll(IList<ReminderNotification> parameters);
        /// <summary>
        /// notSetOffYet defaults to true: only the notifications of that type still to come are
        /// deleted; false deletes those already past.
        /// </summary>
        Task DeleteAll(NotificationType type, bool notSetOffYet = true);
        Task ClearAllLocalNotifications();
        Task SetAllLocalNotifications();
        Task OnReminderOpened(ReminderNotification reminder);
        /// <summary>
        /// The license is passed in, so the reminder checks depend on it.
        /// </summary>
        Task CheckReminderStatesAndOpenIfNeeded(License license);
    }
}
