using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Interfaces
{
    /// <summary>
    /// Store for the planned reminder notifications, with the request code of each alarm.
    /// </summary>
    public interface IReminderCRUDService : ICRUDService<ReminderNotification>
    {
    }
}
