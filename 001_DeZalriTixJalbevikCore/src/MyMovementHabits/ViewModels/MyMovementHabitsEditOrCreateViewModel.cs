/*
 * Handles both editing an existing movement habit and creating a new one. It hands the movement
 * habit service to the base class and picks the screen title after base initialisation.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Models;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyMovementHabits.ViewModels
{
    public class MyMovementHabitsEditOrCreateViewModel : BaseMyHelpEditOrCreateViewModel<MovementHabitModel>
    {
        public MyMovementHabitsEditOrCreateViewModel()
            : base(Locator.Current.GetService<IMovementHabitsService>())
        {
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            // The title is set only after base.Init has run.
            Title = IsEditMode ? "Bewegungsmuster Bearbeiten" : "Bewegungsmuster Erstellen";
        }
    }
}
