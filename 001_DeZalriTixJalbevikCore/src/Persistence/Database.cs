/*
 * Keeps one lazily opened SQLite connection to a file in the app data directory and makes sure the
 * tables exist before callers get it. GetOrCreateConnection first runs InitializeIfNeeded, which
 * calls Init under _lock to create the model tables once, and then hands out the cached
 * connection. DropTables, DropTable and ReleaseConnection undo that state. The first two clear
 * _isInitialized so the next GetOrCreateConnection creates the tables again, and the last disposes
 * the connection so the next call opens a fresh one. Table work runs inside a lock on the
 * connection object.
 */
using System;
using System.IO;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Items;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Models;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Models;
using De.ZalriTix.Jalbevik.Core.MyImages.Models;
using De.ZalriTix.Jalbevik.Core.MyMotives.Models;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Models;
using De.ZalriTix.Jalbevik.Core.MyProgress.Models;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Models;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Models;
using De.ZalriTix.Jalbevik.Core.MyWishes.Models;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Models;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.ZalriTix.Jalbevik.Core.UserProgress.Models;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;
using SQLite;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Persistence
{
    /// <summary>
    /// Static holder of one shared SQLite-net connection to Jalbevik.db. Code that uses the
    /// connection locks on the connection object itself, and every method here follows that rule.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// File name only; FullDbPath joins it to the platform's app data directory.
        /// </summary>
        private const string DbName = "Jalbevik.db";
        /// <summary>
        /// True once Init has created the tables. It is checked under _lock in InitializeIfNeeded
        /// and reset by DropTables and DropTable, so the tables are created again on the next
        /// GetOrCreateConnection.
        /// </summary>
        private static bool _isInitialized = false;
        /// <summary>
        /// Shared connection used by every caller; null until first use and again after
        /// ReleaseConnection.
        /// </summary>
        private static SQLite.SQLiteConnection _sqliteConnection;

        /// <summary>
        /// Guards only the initialization check, not the connection, which is locked on its own
        /// object.
        /// </summary>
        private static object _lock = new object();

        /// <summary>
        /// Computed on each access from FileSystem.AppDataDirectory of the running platform.
        /// </summary>
        private static string FullDbPath
        {
            get
            {
                return Path.Combine(FileSystem.AppDataDirectory, DbName);
            }
        }

        /// <summary>
        /// Creates the model tables on the shared connection. It calls
        /// GetOrCreateConnectionInternal rather than GetOrCreateConnection because the public
        /// method calls InitializeIfNeeded. The lock is reentrant on the same thread and
        /// _isInitialized is still false at this point, so that call would recurse into Init
        /// without end.
        /// </summary>
        private static void Init()
        {
            SQLiteConnection database = GetOrCreateConnectionInternal();

            lock (database)
            {
                // AllImplicit lets sqlite-net infer primary keys and indexes from property naming
                // conventions. CreateTable leaves an existing table and its rows in place, so
                // rerunning Init after a single DropTable only recreates the dropped table.
                database.CreateTable<CacheModel>(CreateFlags.AllImplicit);
                database.CreateTable<SettingsModel>(CreateFlags.AllImplicit);
                database.CreateTable<De.ZalriTix.Jalbevik.Core.Sound.Model.SoundModel>(CreateFlags.AllImplicit);
                database.CreateTable<De.ZalriTix.Jalbevik.Core.Knowledge.Model.ArticleModel>(CreateFlags.AllImplicit);
                database.CreateTable<RelaxationModel>(CreateFlags.AllImplicit);
                database.CreateTable<MeditationModel>(CreateFlags.AllImplicit);
                database.CreateTable<DailyListModel>(CreateFlags.AllImplicit);
                database.CreateTable<ReminderModel>(CreateFlags.AllImplicit);
                database.CreateTable<MyGoalModel>(CreateFlags.AllImplicit);
                database.CreateTable<LevelModel>(CreateFlags.AllImplicit);
                database.CreateTable<StageModel>(CreateFlags.AllImplicit);
                database.CreateTable<StepModel>(CreateFlags.AllImplicit);
                database.CreateTable<WidgetModel>(CreateFlags.AllImplicit);
                database.CreateTable<WidgetListItem>(CreateFlags.AllImplicit);
                database.CreateTable<AttitudeModel>(CreateFlags.AllImplicit);
                database.CreateTable<MotiveModel>(CreateFlags.AllImplicit);
                database.CreateTable<PrimerModel>(CreateFlags.AllImplicit);
                database.CreateTable<StrengthModel>(CreateFlags.AllImplicit);
                database.CreateTable<WishModel>(CreateFlags.AllImplicit);
                database.CreateTable<MovementHabitModel>(CreateFlags.AllImplicit);
                database.CreateTable<RelaxationSituationModel>(CreateFlags.AllImplicit);
                database.CreateTable<AttentionDrawerModel>(CreateFlags.AllImplicit);
                database.CreateTable<MyGalleryImageModel>(CreateFlags.AllImplicit);
                database.CreateTable<SuccessModel>(CreateFlags.AllImplicit);
                database.CreateTable<HelperModel>(CreateFlags.AllImplicit);
                database.CreateTable<AnamnesisModel>(CreateFlags.AllImplicit);
                database.CreateTable<MyProgressModel>(CreateFlags.AllImplicit);
                database.CreateTable<De.ZalriTix.Jalbevik.Core.Introduction.Models.IntroductionProgressModel>(CreateFlags.AllImplicit);
                database.CreateTable<De.ZalriTix.Jalbevik.Core.Shared.Models.UserData>(CreateFlags.AllImplicit);
                database.CreateTable<De.ZalriTix.Jalbevik.Core.MyProgress.Models.GlobalProgressModel>(CreateFlags.AllImplicit);
                database.CreateTable<IdeasAboutPictureModel>(CreateFlags.AllImplicit);
                database.CreateTable<MyAdvice>(CreateFlags.AllImplicit);
                database.CreateTable<MyFeeling>(CreateFlags.AllImplicit);
                database.CreateTable<MyPositionableTemporaryFeeling>(CreateFlags.AllImplicit);
                database.CreateTable<MyFunModel>(CreateFlags.AllImplicit);
                database.CreateTable<MyAttitudesTowardsTinnitusModel>(CreateFlags.AllImplicit);
                database.CreateTable<CheckboxItem>(CreateFlags.AllImplicit);
                database.CreateTable<MotiveCandidateModel>(CreateFlags.AllImplicit);
                database.CreateTable<MyHelpfulPicturesModel>(CreateFlags.AllImplicit);
                database.CreateTable<MyPossibleBehavior>(CreateFlags.AllImplicit);
                database.CreateTable<MyThought>(CreateFlags.AllImplicit);
                database.CreateTable<MyWeakness>(CreateFlags.AllImplicit);
                database.CreateTable<StageFeedback>(CreateFlags.AllImplicit);
                database.CreateTable<WhatIWouldDoIfGoalReachedModel>(CreateFlags.AllImplicit);
                database.CreateTable<ReactionToTinitusModel>(CreateFlags.AllImplicit);
                database.CreateTable<ListItemTextModel>(CreateFlags.AllImplicit);
                database.CreateTable<ReminderNotification>(CreateFlags.AllImplicit);
                database.CreateTable<ReminderCMDModel>(CreateFlags.AllImplicit);
                database.CreateTable<ReminderHearingLossModel>(CreateFlags.AllImplicit);
                database.CreateTable<ReminderHyperacusisModel>(CreateFlags.AllImplicit);
                database.CreateTable<ReminderSleepDisorderModel>(CreateFlags.AllImplicit);
                database.CreateTable<ReminderWellbeingModel>(CreateFlags.AllImplicit);
                database.CreateTable<ReminderWellbeing2Model>(CreateFlags.AllImplicit);
                database.CreateTable<De.ZalriTix.Jalbevik.Core.FollowUpEmail.Models.StageEmailModel>(CreateFlags.AllImplicit);
                database.CreateTable<De.ZalriTix.Jalbevik.Core.InfoPopup.Models.UserInfo>(CreateFlags.AllImplicit);
            }

            // Set only after every CreateTable above has returned. If one throws, the flag stays
            // false and the next InitializeIfNeeded tries again.
            _isInitialized = true;
        }

        /// <summary>
        /// Drops the model tables and clears _isInitialized, so the next GetOrCreateConnection
        /// creates them again, empty. If the tables were not yet created, GetOrCreateConnection
        /// runs Init first and those tables are then dropped.
        /// </summary>
        public static void DropTables()
        {
            var database = GetOrCreateConnection();
            lock (database)
            {
                database.DropTable<CacheModel>();
                database.DropTable<SettingsModel>();
                database.DropTable<De.ZalriTix.Jalbevik.Core.Sound.Model.SoundModel>();
                database.DropTable<De.ZalriTix.Jalbevik.Core.Knowledge.Model.ArticleModel>();
                database.DropTable<RelaxationModel>();
                database.DropTable<MeditationModel>();
                database.DropTable<DailyListModel>();
                database.DropTable<ReminderModel>();
                database.DropTable<ReminderNotification>();
                database.DropTable<ReminderCMDModel>();
                database.DropTable<ReminderHearingLossModel>();
                database.DropTable<ReminderHyperacusisModel>();
                database.DropTable<ReminderSleepDisorderModel>();
                database.DropTable<ReminderWellbeingModel>();
                database.DropTable<ReminderWellbeing2Model>();
                database.DropTable<De.ZalriTix.Jalbevik.Core.FollowUpEmail.Models.StageEmailModel>();
                database.DropTable<MyGoalModel>();
                database.DropTable<LevelModel>();
                database.DropTable<StageModel>();
                database.DropTable<StepModel>();
                database.DropTable<WidgetModel>();
                database.DropTable<WidgetListItem>();
                database.DropTable<AttitudeModel>();
                database.DropTable<MotiveModel>();
                database.DropTable<PrimerModel>();
                database.DropTable<StrengthModel>();
                database.DropTable<WishModel>();
                database.DropTable<MovementHabitModel>();
                database.DropTable<RelaxationSituationModel>();
                database.DropTable<AttentionDrawerModel>();
                database.DropTable<MyGalleryImageModel>();
                database.DropTable<SuccessModel>();
                database.DropTable<HelperModel>();
                database.DropTable<AnamnesisModel>();
                database.DropTable<MyProgressModel>();
                database.DropTable<De.ZalriTix.Jalbevik.Core.Introduction.Models.IntroductionProgressModel>();
                database.DropTable<De.ZalriTix.Jalbevik.Core.Shared.Models.UserData>();
                database.DropTable<IdeasAboutPictureModel>();
                database.DropTable<MyAdvice>();
                database.DropTable<MyFeeling>();
                database.DropTable<MyPositionableTemporaryFeeling>();
                database.DropTable<MyFunModel>();
                database.DropTable<MyAttitudesTowardsTinnitusModel>();
                database.DropTable<CheckboxItem>();
                database.DropTable<MotiveCandidateModel>();
                database.DropTable<MyHelpfulPicturesModel>();
                database.DropTable<MyPossibleBehavior>();
                database.DropTable<MyThought>();
                database.DropTable<MyWeakness>();
                database.DropTable<StageFeedback>();
                database.DropTable<WhatIWouldDoIfGoalReachedModel>();
                database.DropTable<ReactionToTinitusModel>();
                database.DropTable<ListItemTextModel>();
                database.DropTable<De.ZalriTix.Jalbevik.Core.MyProgress.Models.GlobalProgressModel>();
                database.DropTable<De.ZalriTix.Jalbevik.Core.InfoPopup.Models.UserInfo>();
            }

            _isInitialized = false;
        }

        /// <summary>
        /// Creates one table for TType with default flags, unlike the AllImplicit flags Init uses,
        /// so keys and indexes come only from attributes on TType. With dropTableIfExists true, an
        /// existing table and its rows are removed first, giving a fresh empty table.
        /// </summary>
        public static void CreateTable<TType>(bool dropTableIfExists = false) where TType : class, new()
        {
            var database = GetOrCreateConnection();

            lock (database)
            {
                // TableExists locks the same connection again; Monitor locks are reentrant for the
                // thread that holds them, so this does not deadlock.
                if (dropTableIfExists && TableExists<TType>(database))
                {
                    database.DropTable<TType>();
                }
                
                database.CreateTable<TType>();
            }
        }

        /// <summary>
        /// Checks for the table by querying it under the type's class name. Any exception, whether
        /// from a missing table or another failure, is reported as false.
        /// </summary>
        public static bool TableExists<TType>(SQLiteConnection db) where TType : class, new()
        {
            var tableType = typeof(TType);
            bool tableExists;
            try
            {
                lock (db)
                {
                    // Reads the rows only to see whether the query succeeds; the result is
                    // discarded.
                    db.Query<TType>("SELECT * FROM " + tableType.Name);
                }
                tableExists = true;
            }
            catch (Exception)
            {
                tableExists = false;
            }

            return tableExists;
        }

        /// <summary>
        /// Compares names in sqlite_master without regard to case, so "cachemodel" and "CacheModel"
        /// both match a table named CacheModel. A null tableName throws at ToLower before the query
        /// runs.
        /// </summary>
        public static bool TableExists(string tableName)
        {
            var database = GetOrCreateConnection();
            int countResult;

            lock (database)
            {
                countResult = database.ExecuteScalar<int>("SELECT Count(name) AS [result] FROM sqlite_master\tWHERE type='table' AND LOWER(name) = LOWER(?)", tableName.ToLower());
            }

            // SQLite table names are unique regardless of case, so the count is 0 or 1, and any
            // match counts as present.
            return countResult >= 1;
        }

        /// <summary>
        /// Drops a single table and clears _isInitialized. The next GetOrCreateConnection then
        /// reruns Init, which recreates this table empty while tables that still exist keep their
        /// rows.
        /// </summary>
        public static void DropTable<TableType>()
        {
            var database = GetOrCreateConnection();

            lock (database)
            {
                database.DropTable<TableType>();
            }
            _isInitialized = false;
        }

        /// <summary>
        /// Disposes the shared connection and forgets it, so the next GetOrCreateConnection opens a
        /// new one. _isInitialized is left unchanged, so Init does not run again for the new
        /// connection; the tables already exist in the database file. Exceptions from Dispose are
        /// swallowed, and the field is cleared either way.
        /// </summary>
        public static void ReleaseConnection()
        {
            try
            {
                if (_sqliteConnection != null)
                {
                    lock (_sqliteConnection)
                    {
                        _sqliteConnection.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }

            _sqliteConnection = null;
        }

        /// <summary>
        /// Makes sure the tables exist, then returns the single shared connection, which callers
        /// lock while they use it.
        /// </summary>
        public static SQLiteConnection GetOrCreateConnection(bool readOnly = true)
        {
            InitializeIfNeeded();

            return GetOrCreateConnectionInternal();
        }

        /// <summary>
        /// Callers can use this to create the tables before first use. The check and Init both run
        /// under _lock, so concurrent first calls create the tables only once.
        /// </summary>
        public static void InitializeIfNeeded()
        {
            lock (_lock)
            {
                if (!_isInitialized)
                {
                    Init();
                }
            }
        }

        /// <summary>
        /// Returns the cached connection or opens it on first use. It does not create tables, which
        /// is what lets Init call it.
        /// </summary>
        private static SQLiteConnection GetOrCreateConnectionInternal()
        {
            if (_sqliteConnection != null)
            {
                return _sqliteConnection;
            }

            // Create together with ReadWrite opens the file or creates it if missing, and
            // ProtectionCompleteUnlessOpen sets the iOS file protection class. DateTime values are
            // stored as tick counts.
            var connection = new SQLiteConnection(
                FullDbPath,
                SQLite.SQLiteOpenFlags.Create | SQLite.SQLiteOpenFlags.ReadWrite | SQLite.SQLiteOpenFlags.ProtectionCompleteUnlessOpen,
                storeDateTimeAsTicks: true);

            // SQLite enforces foreign keys only when they are enabled on each connection, so this
            // runs for every new connection.
            connection
                .Execute("PRAGMA foreign_keys=ON;");

            // Waits up to two minutes for a lock held by another connection before SQLite reports
            // the database as busy.
            connection
                .BusyTimeout = TimeSpan.FromMinutes(2);

            _sqliteConnection = connection;

            return connection;
        }
    }
}
