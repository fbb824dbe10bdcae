/*
 * Entry screen of the sleep-disorder introduction. At step 1 the user picks either the fall-asleep
 * branch or the through-the-night branch. Each branch has four screens, numbered steps 2 to 5
 * under the same progress key, and each ends by popping back to the overview. This screen moves on
 * only through its two commands, since OnNext is empty here.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels
{
    public class IntroductionSleepDisorderViewModel : BaseIntroductionTemplatedViewModel
    {
        public override int CurrentStep => 1;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.SleepDisorderProgress;
        public ICommand FallAsleepCommand { get; }
        public ICommand ThroughAllNightCommand { get; }
        public IntroductionSleepDisorderViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartSleepDisorderSubtitle");
            TrySetHeaderImageFromResources("IconSleepImagePath");

            // Hides the template button, because the only way onward from this screen is by
            // choosing a branch.
            ButtonVisible = false;

            // CreateFromTask runs each handler asynchronously, and ReactiveUI keeps a command from
            // executing again while its task is still running.
            FallAsleepCommand = ReactiveCommand.CreateFromTask(OnFallAsleep);
            ThroughAllNightCommand = ReactiveCommand.CreateFromTask(OnThroughAllNight);
        }

        public override void Initialize(BaseViewModelNavigationParameters? navigationParameters)
        {
            base.Initialize(navigationParameters);

            // Set after base.Initialize so that this value is the one left in place.
            HeaderProgress = 1f;
        }

        /// <summary>
        /// Left empty on purpose, because the two branch commands below do the navigating.
        /// </summary>
        protected override async Task OnNext()
        {
        }
        /// <summary>
        /// Starts the fall-asleep branch at IntroductionFallAsleep1ViewModel.
        /// </summary>
        protected async Task OnFallAsleep()
        {
            await PrepareParametersAndNavigateTo<IntroductionFallAsleep1ViewModel>();
        }
        /// <summary>
        /// Starts the through-the-night branch at IntroductionThroughNight1ViewModel.
        /// </summary>
        protected async Task OnThroughAllNight()
        {
            await PrepareParametersAndNavigateTo<IntroductionThroughNight1ViewModel>();
        }
    }
}
