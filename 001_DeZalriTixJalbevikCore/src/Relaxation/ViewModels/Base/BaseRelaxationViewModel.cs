/*
 * Gives relaxation view models two commands that first pop the navigation stack to its root
 * without animation and then push either the daily-list overview or the reminder overview. The
 * generic base accepts any navigation-parameter type. The non-generic subclass fixes that type to
 * its empty nested NavigationParameters class, for screens that need no arguments.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.Base
{
    public abstract class BaseRelaxationViewModel<TViewModelNavigationParameter> :
        BaseViewModel<TViewModelNavigationParameter> where TViewModelNavigationParameter :
        BaseViewModelNavigationParameters
    {
        public ICommand DailyListNavigationCommand { get; }
        public ICommand ReminderNavigationCommand { get; }

        public BaseRelaxationViewModel()
        {
            DailyListNavigationCommand = ReactiveCommand.CreateFromTask(OnDailyListNavigationClicked);
            ReminderNavigationCommand = ReactiveCommand.CreateFromTask(OnReminderNavigationClicked);
        }

        private async Task OnReminderNavigationClicked()
        {
            // Popping to root first means the overview lands directly above the root page instead
            // of on top of whatever stack is open.
            await NavigationService.PopToRootAsync(this, false);
            await NavigationService.PushAsync<ReminderOverviewViewModel>(null);
        }

        private async Task OnDailyListNavigationClicked()
        {
            await NavigationService.PopToRootAsync(this, false);
            await NavigationService.PushAsync<DailyListOverviewViewModel>(null);
        }
    }

    public abstract class BaseRelaxationViewModel : BaseRelaxationViewModel<BaseRelaxationViewModel.NavigationParameters>
    {
        protected BaseRelaxationViewModel() : base()
        {
        }

        public class NavigationParameters : BaseViewModelNavigationParameters
        {
        }
    }
}
