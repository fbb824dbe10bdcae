// Stand-in for the notification server's client library, which can't be had: scheduled e-mails over HTTP.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace De.Zalritix.Jalbevik.Notification.Client.Services
{
    public class NotificationService : INotificationService
    {
        private string _notificationApiBaseUrl;

        private Func<Task<AuthenticationHeaderValue>> _getAuthHeaderValueFunc;

        public bool IsInitialized => !string.IsNullOrEmpty(_notificationApiBaseUrl) && _getAuthHeaderValueFunc != null;

        public Task Initialize(string notificationApiBaseUrl, Func<Task<AuthenticationHeaderValue>> getAuthHeaderValueFunc)
        {
            _notificationApiBaseUrl = notificationApiBaseUrl;
            _getAuthHeaderValueFunc = getAuthHeaderValueFunc;

            return Task.CompletedTask;
        }

        /// <summary>
        /// The template of a level's stage e-mail, e.g. "Level2Stage3"; null when level or stage is
        /// out of range.
        /// </summary>
        public static string TryGetTemplate(int level, int stage)
        {
            return level < 1 || stage < 0 ? null : $"Level{level}Stage{stage}";
        }

        public Task<IEnumerable<Notification>> GetNotifications(bool pendingOnly)
        {
            return SendAsync<IEnumerable<Notification>>(HttpMethod.Get, "api/v1/Notification?pendingOnly=" + (pendingOnly ? "true" : "false"), null);
        }

        public Task DeleteNotification(Guid notificationId)
        {
            return SendAsync<object>(HttpMethod.Delete, "api/v1/Notification/" + notificationId, null);
        }

        public Task<Notification> ScheduleEmail(int level, int stage, Guid userId, string email, string displayName, DateTime sendDate)
        {
            return SendAsync<Notification>(HttpMethod.Post, "api/v1/Notification", new Notification
            {
                UserId = userId,
                Email = email,
                DisplayName = displayName,
                NotificationTemplate = TryGetTemplate(level, stage),
                SendDate = sendDate,
            });
        }

        private async Task<T> SendAsync<T>(HttpMethod method, string path, Notification body)
        {
            if (!IsInitialized)
            {
                throw new InvalidOperationException($"Service {nameof(NotificationService)} is not initialized properly.");
            }

            using (var httpClient = new HttpClient())
            using (var request = new HttpRequestMessage(method, _notificationApiBaseUrl.TrimEnd('/') + "/" + path))
            {
                httpClient.DefaultRequestHeaders.Authorization = await _getAuthHeaderValueFunc();
                if (body != null)
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }

                var response = await httpClient.SendAsync(request);
                response.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
            }
        }
    }
}
