/*
 * Data access for MovementHabitModel rows keyed by int, treating -1 as the invalid id; all
 * operations are inherited.
 */
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class MovementHabitDao : BaseDao<MovementHabitModel, int>
    {
        #region #### Overrides of BaseDao<MovementHabitModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
