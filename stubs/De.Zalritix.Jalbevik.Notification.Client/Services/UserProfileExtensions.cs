// Stand-in for the notification server's client library, which can't be had: the name an e-mail greets.
using De.Zalritix.Jalbevik.Identity.Client.Models;

namespace De.Zalritix.Jalbevik.Notification.Client.Services
{
    public static class UserProfileExtensions
    {
        /// <summary>
        /// First and last name; the e-mail address when both are empty.
        /// </summary>
        public static string ToDisplayName(this UserProfile profile)
        {
            var name = $"{profile.Firstname} {profile.Lastname}".Trim();
            return string.IsNullOrEmpty(name) ? profile.Email : name;
        }
    }
}
