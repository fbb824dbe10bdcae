/*
 * Declares the stage email service: CRUD and user-progress synchronization of StageEmailModel
 * records, plus creating an email for a level and stage, sending a help email, turning follow-up
 * emails off or on, and checking scheduled states.
 */
using De.ZalriTix.Jalbevik.Core.FollowUpEmail.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using De.ZalriTix.Jalbevik.Core.UserProgress.Services;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.FollowUpEmail.Interfaces
{
    public interface IEmailService : ICRUDService<StageEmailModel>, IBaseUserProgressSyncService<StageEmailModel>, IBaseUserProgressSyncService, IBaseSyncableService
    {
        Task CreateStageEmail(int level, int stage);

        Task SendJalbevikHelpEmail();

        Task DisableFollowUpEmails();

        Task EnableFollowUpEmails();

        Task CheckScheduledStates();
    }

}
