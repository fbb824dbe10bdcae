// Stand-in for the notification server's client library, which can't be had: the notification API.
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace De.Zalritix.Jalbevik.Notification.Client.Services
{
    public interface INotificationService
    {
        bool IsInitialized { get; }

        Task Initialize(string notificationApiBaseUrl, Func<Task<AuthenticationHeaderValue>> getAuthHeaderValueFunc);

        /// <summary>
        /// The signed-in user's e-mails; with pendingOnly only those not sent yet.
        /// </summary>
        Task<IEnumerable<Notification>> GetNotifications(bool pendingOnly);

        Task DeleteNotification(Guid notificationId);

        /// <summary>
        /// Schedules the e-mail of the given level and stage for the send date (UTC).
        /// </summary>
        Task<Notification> ScheduleEmail(int level, int stage, Guid userId, string email, string displayName, DateTime sendDate);
    }
}
