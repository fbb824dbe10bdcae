using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Interfaces
{
    /// <summary>
    /// Store for the answers of the hyperacusis check-in.
    /// </summary>
    public interface IHyperacusisCRUDService : ICRUDService<ReminderHyperacusisModel>
    {
    }
}
