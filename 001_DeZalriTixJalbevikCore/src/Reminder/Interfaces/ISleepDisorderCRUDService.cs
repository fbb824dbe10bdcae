using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Interfaces
{
    /// <summary>
    /// Store for the answers of the sleep disorder check-in.
    /// </summary>
    public interface ISleepDisorderCRUDService : ICRUDService<ReminderSleepDisorderModel>
    {
    }
}
