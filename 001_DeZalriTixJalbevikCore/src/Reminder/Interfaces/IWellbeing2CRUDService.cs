using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Interfaces
{
    /// <summary>
    /// Store for the answers of the positive and negative feelings check-in.
    /// </summary>
    public interface IWellbeing2CRUDService : ICRUDService<ReminderWellbeing2Model>
    {
    }
}
