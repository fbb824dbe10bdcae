/*
 * Loads the user's dated progress entries (feelings and a wellbeing rating), sorted by date from
 * oldest to newest. When the store is empty, the load methods first insert a fixed set of sample
 * entries, so the first list request already has data. Queries run inside Task.Run, but the
 * seeding step runs on the caller's thread before that task starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.MyProgress.Enums;
using De.ZalriTix.Jalbevik.Core.MyProgress.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyProgress.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.Services
{
    public class MyProgressService : BaseCRUDService<MyProgressModel>, IMyProgressService
    {
        protected override BaseDao<MyProgressModel> ModelDao => PersistenceService.MyProgress;

        /// <summary>
        /// DateTime.MinValue makes the date filter let every entry through, so a full load still
        /// gets the seeding and the sorting.
        /// </summary>
        public override Task<IList<MyProgressModel>> LoadAllAsync()
        {
            return LoadAllSinceAsync(DateTime.MinValue);
        }
        
        /// <summary>
        /// Runs synchronously before Task.Run, so on an empty store the sample rows are in place
        /// before the query reads.
        /// </summary>
        public Task<IList<MyProgressModel>> LoadAllSinceAsync(DateTime since)
        {
            CreateArtificialDataIfNecessary();
            
            return Task.Run(() =>
            {
                // The filter includes entries dated exactly at `since`. With `since` set to today,
                // both sample entries dated today are returned.
                return (IList<MyProgressModel>)Order(PersistenceService.MyProgress.LoadWhere(model => model.Date >= since))
                    .ToList();
            });
        }
       
        /// <summary>
        /// Returns the entry with the earliest date. This method does not seed data, so on an empty
        /// store First throws InvalidOperationException, and the returned task faults with it.
        /// </summary>
        public Task<MyProgressModel> GetFirstMyProgress()
        {
            return Task.Run(() =>
            {
                return Order(PersistenceService.MyProgress.LoadAll()).First();
            });
        }

        /// <summary>
        /// OrderBy is a stable sort, so entries with the same date keep the order the store
        /// returned them in.
        /// </summary>
        private IEnumerable<MyProgressModel> Order(IEnumerable<MyProgressModel> models) =>
            models.OrderBy(x => x.Date);
            
        /// <summary>
        /// Inserts eight sample entries only when the store holds no rows; after any row exists, it
        /// never inserts again. Their dates are based on DateTime.Today at the moment of seeding,
        /// going back 40 days from today.
        /// </summary>
        private void CreateArtificialDataIfNecessary()
        {
            if (PersistenceService.MyProgress.GetCount() > 0) return;
            
            PersistenceService.MyProgress.InsertBulk(new[]
            {
                new MyProgressModel()
                {
                    NegativeFeeling = 0.6,
                    PositiveFeeling = 0.75,
                    Date = DateTime.Today,
                    Wellbeing = Wellbeing.Negative
                },
                new MyProgressModel()
                {
                    NegativeFeeling = 0.3,
                    PositiveFeeling = 0.45,
                    Date = DateTime.Today.AddDays(-7),
                    Wellbeing = Wellbeing.VeryPositive
                },
                new MyProgressModel()
                {
                    NegativeFeeling = 0.4,
                    PositiveFeeling = 0.6,
                    Date = DateTime.Today.AddDays(-14),
                    Wellbeing = Wellbeing.Positive
                },
                new MyProgressModel()
                {
                    NegativeFeeling = 0.9,
                    PositiveFeeling = 0.2,
                    Date = DateTime.Today.AddDays(-21),
                    Wellbeing = Wellbeing.Neutral
                },
                new MyProgressModel()
                {
                    NegativeFeeling = 0.6,
                    PositiveFeeling = 0.75,
                    Date = DateTime.Today,
                    Wellbeing = Wellbeing.VeryNegative
                },
                new MyProgressModel()
                {
                    NegativeFeeling = 0.3,
                    PositiveFeeling = 0.45,
                    Date = DateTime.Today.AddDays(-28),
                    Wellbeing = Wellbeing.VeryPositive
                },
                new MyProgressModel()
                {
                    NegativeFeeling = 0.4,
                    PositiveFeeling = 0.6,
                    Date = DateTime.Today.AddDays(-35),
                    Wellbeing = Wellbeing.Positive
                },
                new MyProgressModel()
                {
                    NegativeFeeling = 0.9,
                    PositiveFeeling = 0.2,
                    Date = DateTime.Today.AddDays(-40),
                    Wellbeing = Wellbeing.Neutral
                }
            });
        }   
    }
}
