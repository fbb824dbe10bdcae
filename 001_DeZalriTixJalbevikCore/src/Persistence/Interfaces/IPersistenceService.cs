/*
 * Declares the single access point to local storage. It exposes one get-only DAO property per
 * stored entity, from cache and settings through exercises, levels, stages, reminders, progress
 * and user data. Three awaitable calls act on the whole database: dropping, creating or resetting
 * the tables. The DAO properties use concrete types, so this interface fixes which DAO classes
 * callers work with.
 */
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.MyProgress.Models;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Interfaces
{
    public interface IPersistenceService
    {
        /// <summary>
        /// Get-only, like every DAO property here, so callers cannot replace a DAO through this
        /// interface.
        /// </summary>
        CacheDao Cache { get; }
        SettingsDao Settings { get; }
        MyGoalDao MyGoal { get; }
        KnowledgeDao Knowledge { get; }
        SoundDao Sound { get; }
        RelaxationDao Relaxation { get; }
        MeditationDao Meditation { get; }
        DailyListDao DailyList { get; }
        LevelDao Level { get; }
        StageDao Stage { get; }
        StepDao Step { get; }
        WidgetDao Widget { get; }
        WidgetListItemDao WidgetListItem { get; }
        ReminderDao Reminder { get; }
        StageEmailDao StageEmail { get; }
        MyGalleryImageDao MyGalleryImage { get; }
        AttitudeDao Attitude { get; }
        MotiveDao Motive { get; }
        CheckboxItemDao Checkbox { get; }
        MotiveCandidateDao MotiveCandidate { get; }
        ReactionToTinitusDao ReactionToTinitus { get; }
        ListItemTextDao ListItemText { get; }
        WishDao Wish { get; }
        PrimerDao Primer { get; }
        SuccessDao Success { get; }
        StrengthDao Strength { get; }
        HelperDao Helper { get; }
        MovementHabitDao MovementHabit { get; }
        RelaxationSituationDao RelaxationSituation { get; }
        AttentionDrawerDao AttentionDrawer { get; }
        /// <summary>
        /// The reminder DAOs from here down share their names with the Wellbeing through CMD values
        /// of NotificationType.
        /// </summary>
        ReminderWellbeingDao ReminderWellbeing { get; }
        ReminderWellbeing2Dao ReminderWellbeing2 { get; }
        ReminderHyperacusisDao ReminderHyperacusis { get; }
        ReminderHearingLossDao ReminderHearingLoss { get; }
        ReminderSleepDisorderDao ReminderSleepDisorder { get; }
        ReminderCMDDao ReminderCMD { get; }
        AnamnesisDao Anamnesis { get; }
        MyProgressDao MyProgress { get; }
        IntroductionProgressDao IntroductionProgress { get; }
        UserDataDao UserData { get; }
        GlobalProgressDao GlobalProgress { get; }
        MyAdviceDao MyAdvice { get; }
        MyThoughtDao MyThought { get; }
        IdeasAboutPictureDao IdeasAboutPicture { get; }
        MyHelpfulPicturesDao MyHelpfulPictures { get; }
        MyWeaknessDao MyWeakness { get; }
        /// <summary>
        /// The property name leaves out the Model part of its DAO type name.
        /// </summary>
        WhatIWouldDoIfGoalReachedModelDao WhatIWouldDoIfGoalReached { get; }
        /// <summary>
        /// MyPositiveNegativeFeeling is backed by MyFeelingDao, so searching for one name will not
        /// find the other.
        /// </summary>
        MyFeelingDao MyPositiveNegativeFeeling { get; }
        MyPositionableTemporaryFeelingDao MyPositionableTemporaryFeeling { get; }
        StageFeedbackDao StageFeedback { get; }
        MyFunModelDao MyFunModel { get; }
        MyAttitudesTowardsTinnitusDao MyAttitudesTowardsTinnitus { get; }
        ReminderNotificationDao ReminderNotification { get; }
        UserInfoDao UserInfo { get; }

        /// <summary>
        /// Works on every table at once. Whether InitializeTables has to follow before the DAOs are
        /// used again depends on the implementation.
        /// </summary>
        Task DropAllTables();

        Task InitializeTables();

        /// <summary>
        /// Declared apart from DropAllTables and InitializeTables; its own steps are up to the
        /// implementation.
        /// </summary>
        Task ResetDatabase();
    }
}
