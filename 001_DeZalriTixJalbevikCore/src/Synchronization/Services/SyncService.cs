/*
 * Downloads all of the user's stored progress in one call and hands that same bulk to a set of
 * syncable services resolved from the Splat locator. Each service picks out its own data from the
 * bulk. The services run concurrently, and each outcome is wrapped in a SynchronizationResult so
 * that one failing service does not stop the others. SynchronizeData returns true only if every
 * result succeeded. A failure in the download itself is not caught per service and reaches the
 * caller as an exception.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using De.Zalritix.Jalbevik.UserProgress.Client.Services;
using Splat;
using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyPrimers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyWishes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyAttitudes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMotives.Interfaces;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyImages.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyProgress.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.FollowUpEmail.Interfaces;
using De.ZalriTix.Jalbevik.Core.Knowledge.Interfaces;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Synchronization.Results;

namespace De.ZalriTix.Jalbevik.Core.Synchronization.Services
{
    public class SyncService : ISyncService
    {
        private readonly IUserProgressService _userProgressService;
        public bool IsSyncInProgress { get; private set; }

        public SyncService()
        {
            _userProgressService = Locator.Current.GetService<IUserProgressService>();
        }

        /// <summary>
        /// The whole pass runs inside Task.Run, so the download and the fan-out start on a pool
        /// thread rather than on the caller's context.
        /// </summary>
        public async Task<bool> SynchronizeData()
        {
            try
            {
                bool syncSuccess = await Task.Run(async () =>
                {
                    // The progress is fetched once and shared, so every service filters the same
                    // sequence instead of making its own request.
                    var progressBulk = (await _userProgressService.GetAllUserProgresses());

                    IBaseSyncableService[] userProgressServices = GetAllUserProgressServices();
                    // ToArray starts every service's sync at once and keeps the tasks, so the
                    // syncs overlap and their results can be read after WhenAll.
                    var synchronizationTasks = userProgressServices.Select(x => StartUserProgressSynchronization(x, progressBulk)).ToArray();
                    // StartUserProgressSynchronization catches every exception, so none of these
                    // tasks faults and WhenAll simply waits for all of them.
                    await Task.WhenAll(synchronizationTasks);
                    // Example: with three services where the second threw, the results are
                    // success, failure, success, and the method returns false. The null checks
                    // make a missing result count as a failure.
                    return synchronizationTasks.All(x => x?.Result?.Success == true);
                });

                return syncSuccess;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace. Exceptions that reach this point
                // come from the download or from GetAllUserProgressServices, not from the
                // individual service syncs.
                throw;
            }

        }

        /// <summary>
        /// Any exception becomes a failed result that carries it, instead of propagating. This
        /// includes the NullReferenceException raised when the locator returned null for this
        /// service.
        /// </summary>
        private async Task<SynchronizationResult> StartUserProgressSynchronization(IBaseSyncableService service, IEnumerable<Zalritix.Jalbevik.UserProgress.SwaggerClient.UserProgress> bulk)
        {
            try
            {
                await service.SynchronizeFromBulkAsync(bulk);
                return new SynchronizationResult(service);
            }
            catch (Exception exception)
            {
                return new SynchronizationResult(service, exception);
            }
        }

        /// <summary>
        /// A new array is built on every call, with each interface resolved from the current
        /// locator. An unregistered interface yields a null entry, which later shows up as a failed
        /// result. A syncable area whose interface is not listed here never receives bulk data.
        /// </summary>
        private IBaseSyncableService[] GetAllUserProgressServices()
        {
            var locator = Locator.Current;
            var userProgressSyncServices = new IBaseSyncableService[]
            {
                locator.GetService<IMyGoalsService>(),
                locator.GetService<IPrimersService>(),
                locator.GetService<IWishesService>(),
                locator.GetService<IMovementHabitsService>(),
                locator.GetService<IRelaxationSituationsService>(),
                locator.GetService<IAttitudesService>(),
                locator.GetService<IMotivesService>(),
                locator.GetService<ISuccessesService>(),
                locator.GetService<IAttentionDrawersService>(),
                locator.GetService<IMyImagesService>(),
                locator.GetService<IStrengthsService>(),
                locator.GetService<IHelpersService>(),
                locator.GetService<IMyProgressService>(),
                locator.GetService<IAnamnesisService>(),
                locator.GetService<IUserDataService>(),
                locator.GetService<IGlobalProgressService>(),
                locator.GetService<IIdeasAboutPictureService>(),
                locator.GetService<IMyAdviceService>(),
                locator.GetService<IMyPositiveNegativeFeelingsService>(),
                locator.GetService<IMyPositionableTemporaryFeelingService>(),
                locator.GetService<IMyFunModelService>(),
                locator.GetService<IMyAttitudesTowardsTinnitusService>(),
                locator.GetService<ICheckboxItemService>(),
                locator.GetService<IMotiveCandidateService>(),
                locator.GetService<IMyHelpfulPicturesServices>(),
                locator.GetService<IMyThoughtService>(),
                locator.GetService<IMyWeaknessService>(),
                locator.GetService<IStageFeedbackService>(),
                locator.GetService<IWhatIWouldDoIfGoalReachedService>(),
                locator.GetService<IReactionToTinitusService>(),
                locator.GetService<IStageCRUDService>(),
                locator.GetService<IReminderService>(),
                locator.GetService<IReminderCRUDService>(),
                locator.GetService<ICMDCRUDService>(),
                locator.GetService<IHearingLossCRUDService>(),
                locator.GetService<IHyperacusisCRUDService>(),
                locator.GetService<ISleepDisorderCRUDService>(),
                locator.GetService<IWellbeingCRUDService>(),
                locator.GetService<IWellbeing2CRUDService>(),
                locator.GetService<IMeditationCRUDService>(),
                locator.GetService<IRelaxationCRUDService>(),
                locator.GetService<IDailyListCRUDService>(),
                locator.GetService<IKnowledgeService>(),
                locator.GetService<ISoundService>(),
                locator.GetService<IEmailService>(),
                locator.GetService<IListItemTextService>(),
                locator.GetService<IInfoService>()
            };

            return userProgressSyncServices;
        }
    }
}
