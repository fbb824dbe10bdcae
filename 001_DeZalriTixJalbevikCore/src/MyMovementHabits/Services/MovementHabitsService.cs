/*
 * Binds the inherited CRUD logic for movement habit models to the movement habit data access
 * object that the persistence service exposes.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;

namespace De.ZalriTix.Jalbevik.Core.MyMovementHabits.Services
{
    public class MovementHabitsService : BaseCRUDService<MovementHabitModel>, IMovementHabitsService
    {
        protected override BaseDao<MovementHabitModel> ModelDao => PersistenceService.MovementHabit;
    }
}
