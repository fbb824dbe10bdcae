/*
 * Extends the generic CRUD contract for goal models with listing all goals, deleting by integer
 * id, and one create-or-update call.
 */
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces
{
    public interface IMyGoalsService : ICRUDService<MyGoalModel>
    {
        Task<IList<MyGoalModel>> GetAllMyGoals();
        Task DeleteGoal(int id);
        Task CreateOrUpdateGoal(MyGoalModel goal);
    }
}
