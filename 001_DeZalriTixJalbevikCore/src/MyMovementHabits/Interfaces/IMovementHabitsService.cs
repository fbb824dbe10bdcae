using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Models;

namespace De.ZalriTix.Jalbevik.Core.MyMovementHabits.Interfaces
{
    /// <summary>
    /// Store for the user's movement habits.
    /// </summary>
    public interface IMovementHabitsService : ICRUDService<MovementHabitModel>
    {
    }
}
