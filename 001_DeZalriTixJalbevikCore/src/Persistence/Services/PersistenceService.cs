/*
 * Builds one DAO object per persisted table and exposes each through a read-only property, so
 * callers reach every table through a single PersistenceService instance. The DAOs are created
 * once in the constructor and the properties are never reassigned. DropAllTables empties every DAO
 * and then calls the static Database.DropTables. InitializeTables calls
 * Database.InitializeIfNeeded, and ResetDatabase chains the two in that order. Each DAO appears in
 * three parallel lists: the constructor, the property block and the DropAllTables block. All three
 * lists hold the same 54 DAOs.
 */
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Models;
using System;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Services
{
    public class PersistenceService : IPersistenceService
    {
        /// <summary>
        /// Every DAO is created eagerly with its parameterless constructor. A DAO added here also
        /// needs a matching get-only property below and a DeleteAll call in DropAllTables, or a
        /// reset will leave its rows behind.
        /// </summary>
        public PersistenceService()
        {
            Cache = new CacheDao();
            Settings = new SettingsDao();
            Sound = new SoundDao();
            MyGoal = new MyGoalDao();
            Knowledge = new KnowledgeDao();
            Relaxation = new RelaxationDao();
            Meditation = new MeditationDao();
            DailyList = new DailyListDao();
            Level = new LevelDao();
            Stage = new StageDao();
            Step = new StepDao();
            Widget = new WidgetDao();
            WidgetListItem = new WidgetListItemDao();
            MyGalleryImage = new MyGalleryImageDao();
            Reminder = new ReminderDao();
            StageEmail = new StageEmailDao();
            Attitude = new AttitudeDao();
            Motive = new MotiveDao();
            Wish = new WishDao();
            Primer = new PrimerDao();
            MovementHabit = new MovementHabitDao();
            RelaxationSituation = new RelaxationSituationDao();
            AttentionDrawer = new AttentionDrawerDao();
            Success = new SuccessDao();
            Strength = new StrengthDao();
            Helper = new HelperDao();
            Anamnesis = new AnamnesisDao();
            MyProgress = new MyProgressDao();
            IntroductionProgress = new IntroductionProgressDao();
            UserData = new UserDataDao();
            GlobalProgress = new GlobalProgressDao();
            MyAdvice = new MyAdviceDao();
            MyThought = new MyThoughtDao();
            IdeasAboutPicture = new IdeasAboutPictureDao();
            MyHelpfulPictures = new MyHelpfulPicturesDao();
            MyWeakness = new MyWeaknessDao();
            WhatIWouldDoIfGoalReached = new WhatIWouldDoIfGoalReachedModelDao();
            MyPositiveNegativeFeeling = new MyFeelingDao();
            MyPositionableTemporaryFeeling = new MyPositionableTemporaryFeelingDao();
            StageFeedback = new StageFeedbackDao();
            MyFunModel = new MyFunModelDao();
            MyAttitudesTowardsTinnitus = new MyAttitudesTowardsTinnitusDao();
            Checkbox = new CheckboxItemDao();
            MotiveCandidate = new MotiveCandidateDao();
            ReactionToTinitus = new ReactionToTinitusDao();
            ListItemText = new ListItemTextDao();
            ReminderNotification = new ReminderNotificationDao();
            ReminderWellbeing = new ReminderWellbeingDao();
            ReminderWellbeing2 = new ReminderWellbeing2Dao();
            ReminderHyperacusis = new ReminderHyperacusisDao();
            ReminderHearingLoss = new ReminderHearingLossDao();
            ReminderSleepDisorder = new ReminderSleepDisorderDao();
            ReminderCMD = new ReminderCMDDao();
            UserInfo = new UserInfoDao();
        }

        /// <summary>
        /// These get-only auto-properties can only be assigned in the constructor, so every caller
        /// holding this service sees the same DAO instances for the service's whole lifetime. Their
        /// order differs from the constructor's order, which has no effect.
        /// </summary>
        public CacheDao Cache { get; }
        public SettingsDao Settings { get; }
        public SoundDao Sound { get; }
        public MyGoalDao MyGoal { get; }
        public KnowledgeDao Knowledge { get; }
        public RelaxationDao Relaxation { get; }
        public MeditationDao Meditation { get; }
        public DailyListDao DailyList { get; }
        public LevelDao Level { get; }
        public StageDao Stage { get; }
        public StepDao Step { get; }
        public WidgetDao Widget { get; }
        public WidgetListItemDao WidgetListItem { get; }
        public ReminderDao Reminder { get; }
        public MyGalleryImageDao MyGalleryImage { get; }
        public AttitudeDao Attitude { get; }
        public MotiveDao Motive { get; }
        public WishDao Wish { get; }
        public PrimerDao Primer { get; }
        public SuccessDao Success { get; }
        public StrengthDao Strength { get; }
        public HelperDao Helper { get; }
        public MovementHabitDao MovementHabit { get; }
        public RelaxationSituationDao RelaxationSituation { get; }
        public AttentionDrawerDao AttentionDrawer { get; }
        public UserDataDao UserData { get; }
        public GlobalProgressDao GlobalProgress { get; }
        public MyAdviceDao MyAdvice { get; }
        public MyThoughtDao MyThought { get; }
        public IdeasAboutPictureDao IdeasAboutPicture { get; }
        public MyHelpfulPicturesDao MyHelpfulPictures { get; }
        public MyWeaknessDao MyWeakness { get; }
        public WhatIWouldDoIfGoalReachedModelDao WhatIWouldDoIfGoalReached { get; }
        public MyFeelingDao MyPositiveNegativeFeeling { get; }
        public MyPositionableTemporaryFeelingDao MyPositionableTemporaryFeeling { get; }
        public StageFeedbackDao StageFeedback { get; }
        public MyFunModelDao MyFunModel { get; }
        public MyAttitudesTowardsTinnitusDao MyAttitudesTowardsTinnitus { get; }
        public CheckboxItemDao Checkbox { get; }
        public MotiveCandidateDao MotiveCandidate { get; }
        public ReactionToTinitusDao ReactionToTinitus { get; }
        public ListItemTextDao ListItemText { get; }
        public ReminderWellbeingDao ReminderWellbeing { get; }
        public ReminderWellbeing2Dao ReminderWellbeing2 { get; }
        public ReminderHyperacusisDao ReminderHyperacusis { get; }
        public ReminderHearingLossDao ReminderHearingLoss { get; }
        public ReminderSleepDisorderDao ReminderSleepDisorder { get; }
        public ReminderCMDDao ReminderCMD { get; }
        public StageEmailDao StageEmail { get; }
        public AnamnesisDao Anamnesis { get; }
        public IntroductionProgressDao IntroductionProgress { get; }
        public MyProgressDao MyProgress { get; }
        public ReminderNotificationDao ReminderNotification { get; }
        public UserInfoDao UserInfo { get; }

        /// <summary>
        /// Clears the data in two awaited steps on the thread pool: first each DAO's DeleteAll, in
        /// constructor order, then Database.DropTables. The second Task.Run starts only after the
        /// first finishes, so tables are dropped only once they have been emptied. If any DeleteAll
        /// throws, the later DAOs are not cleared and DropTables is not reached. The exception then
        /// surfaces from the returned task.
        /// </summary>
        public async Task DropAllTables()
        {
            // All 54 deletions run one after another inside a single background task, so the
            // caller's thread is not blocked while they run.
            await Task.Run(() =>
            {
                Cache.DeleteAll();
                Settings.DeleteAll();
                Sound.DeleteAll();
                MyGoal.DeleteAll();
                Knowledge.DeleteAll();
                Relaxation.DeleteAll();
                Meditation.DeleteAll();
                DailyList.DeleteAll();
                Level.DeleteAll();
                Stage.DeleteAll();
                Step.DeleteAll();
                Widget.DeleteAll();
                WidgetListItem.DeleteAll();
                MyGalleryImage.DeleteAll();
                Reminder.DeleteAll();
                StageEmail.DeleteAll();
                Attitude.DeleteAll();
                Motive.DeleteAll();
                Wish.DeleteAll();
                Primer.DeleteAll();
                MovementHabit.DeleteAll();
                RelaxationSituation.DeleteAll();
                AttentionDrawer.DeleteAll();
                Success.DeleteAll();
                Strength.DeleteAll();
                Helper.DeleteAll();
                Anamnesis.DeleteAll();
                MyProgress.DeleteAll();
                IntroductionProgress.DeleteAll();
                UserData.DeleteAll();
                GlobalProgress.DeleteAll();
                MyAdvice.DeleteAll();
                MyThought.DeleteAll();
                IdeasAboutPicture.DeleteAll();
                MyHelpfulPictures.DeleteAll();
                MyWeakness.DeleteAll();
                WhatIWouldDoIfGoalReached.DeleteAll();
                MyPositiveNegativeFeeling.DeleteAll();
                MyPositionableTemporaryFeeling.DeleteAll();
                StageFeedback.DeleteAll();
                MyFunModel.DeleteAll();
                MyAttitudesTowardsTinnitus.DeleteAll();
                Checkbox.DeleteAll();
                MotiveCandidate.DeleteAll();
                ReactionToTinitus.DeleteAll();
                ListItemText.DeleteAll();
                ReminderNotification.DeleteAll();
                ReminderWellbeing.DeleteAll();
                ReminderWellbeing2.DeleteAll();
                ReminderHyperacusis.DeleteAll();
                ReminderHearingLoss.DeleteAll();
                ReminderSleepDisorder.DeleteAll();
                ReminderCMD.DeleteAll();
                UserInfo.DeleteAll();
            });

            // Runs in its own task only after the deletions complete, and the method's task
            // completes only after DropTables returns.
            await Task.Run(() =>
            {
                Database.DropTables();
            });
        }

        /// <summary>
        /// Wraps Database.InitializeIfNeeded in a thread-pool task. It goes through the static
        /// Database class rather than through any of the DAOs above.
        /// </summary>
        public async Task InitializeTables()
        {
            await Task.Run(() =>
            {
                Database.InitializeIfNeeded();
            });
        }

        /// <summary>
        /// Order matters: InitializeTables starts only after DropAllTables has finished, so
        /// initialization runs against the dropped state. If dropping fails, the exception
        /// propagates and initialization is skipped.
        /// </summary>
        public async Task ResetDatabase()
        {
            await DropAllTables();
            await InitializeTables();
        }
    }
}
