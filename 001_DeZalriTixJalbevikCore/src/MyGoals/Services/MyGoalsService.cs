/*
 * Exposes goal storage through IMyGoalsService by forwarding each call to an inherited CRUD
 * helper, with the goal DAO supplied by the ModelDao override.
 */
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.UserProgress.Services;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Services
{
    /// <summary>
    /// Service that handles availability of <see cref="MyGoalModel"/>.
    /// </summary>
    public class MyGoalsService : BaseCRUDService<MyGoalModel>, IMyGoalsService
    {
        #region Overridings

        /// <summary>
        /// Supplies the goal DAO from PersistenceService for the inherited CRUD helpers to use.
        /// </summary>
        protected override BaseDao<MyGoalModel> ModelDao => PersistenceService.MyGoal;

        #endregion

        #region IMyGoalsService members

        /// <summary>
        /// Uses the WithChildren variant so each goal comes back with its child records.
        /// </summary>
        public Task<IList<MyGoalModel>> GetAllMyGoals() => LoadAllWithChildrenAsync();

        public Task DeleteGoal(int id) => DeleteAsync(id);

        /// <summary>
        /// Saves the goal together with its children, inserting or replacing it in one call.
        /// </summary>
        public Task CreateOrUpdateGoal(MyGoalModel goal) => InsertOrReplaceWithChildrenAsync(goal);

        #endregion
    }
}
