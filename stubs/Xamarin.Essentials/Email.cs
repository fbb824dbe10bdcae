// Stand-in for Xamarin.Essentials' Email (a phone package): the composed message is printed on the console.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Email
    {
        /// <summary>
        /// Opens the mail composer with the message filled in; the user sends it from there.
        /// </summary>
        public static Task ComposeAsync(EmailMessage message)
        {
            var to = string.Join(", ", message.To ?? new List<string>());
            DeviceConsole.Print("Email", $"to {to}, subject \"{message.Subject}\", body \"{message.Body}\"");
            return Task.CompletedTask;
        }
    }

    public class EmailMessage
    {
        public string Subject { get; set; }

        public string Body { get; set; }

        public List<string> To { get; set; }
    }
}
