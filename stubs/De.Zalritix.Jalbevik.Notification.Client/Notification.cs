// Stand-in for the notification server's client library, which can't be had: one scheduled e-mail.
using System;

namespace De.Zalritix.Jalbevik.Notification
{
    public class Notification
    {
        public Guid? Id { get; set; }
        public Guid? UserId { get; set; }
        public string Email { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// Names the e-mail's text; see <see cref="Client.Services.NotificationService.TryGetTemplate"/>.
        /// </summary>
        public string NotificationTemplate { get; set; }
        public DateTime SendDate { get; set; }
    }
}
