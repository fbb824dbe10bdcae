/*
 * Shows a single movement habit model and lets the user open the edit screen for it, passing the
 * current model on with the edit flag set.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Models;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.MyMovementHabits.ViewModels
{
    public class MyMovementHabitsDetailsViewModel : BaseMyHelpDetailsViewModel<MovementHabitModel>
    {
        public MyMovementHabitsDetailsViewModel()
        {
            // CreateFromTask wraps OnEdit so that ReactiveUI cannot start the command again while
            // a navigation is still running.
            EditCommand = ReactiveUI.ReactiveCommand.CreateFromTask(OnEdit);
        }

        private async Task OnEdit()
        {
            await NavigationService.PushAsync<MyMovementHabitsEditOrCreateViewModel>(
                new BaseMyHelpEditOrCreateViewModel<MovementHabitModel>.NavigationParameters(Model, true));
        }
    }
}
