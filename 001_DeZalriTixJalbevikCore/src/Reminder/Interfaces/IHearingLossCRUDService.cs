using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Interfaces
{
    /// <summary>
    /// Store for the answers of the hearing loss check-in and the introduction's grade.
    /// </summary>
    public interface IHearingLossCRUDService : ICRUDService<ReminderHearingLossModel>
    {
    }
}
