/*
 * Base for the introduction step screens. Each subclass supplies its step number, its progress key
 * and its Next action, and this class turns them into header state and stored progress. On Init it
 * reads the step count from the progress service, fills the header bar and text, and saves the
 * current step, marking the introduction finished on the last step. NextCommand runs OnNext only
 * while ButtonEnabled is true. PrepareParametersAndNavigateTo carries the tab flag forward, and
 * OnPopToOverview returns to the exercise overview.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Progress.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Progress.Views;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Rg.Plugins.Popup.Services;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base
{
    public abstract class BaseIntroductionTemplatedViewModel :
        BaseTemplatedViewModel<BaseIntroductionTemplatedViewModel.NavigationParameters>,
        IBaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Resolved from the Splat locator in the constructor, so the service must be registered
        /// before any step screen is built; OnInit uses it directly.
        /// </summary>
        protected readonly IIntroductionProgressService ProgressService;
        /// <summary>
        /// Step number of this screen. OnInit divides it by MaxStep for the bar, prints both as
        /// "current/max", and stores it as the progress value.
        /// </summary>
        public abstract int CurrentStep { get; }

        /// <summary>
        /// Selects which introduction's step count, finished flag and stored value the progress
        /// service reads and writes.
        /// </summary>
        public abstract IntroductionProgressKey IntroductionProgressKey { get; }

        /// <summary>
        /// Runs through NextCommand, so it can only start while ButtonEnabled is true.
        /// </summary>
        protected abstract Task OnNext();

        public ICommand NextCommand { get; }

        public ICommand ShowIntroductionProgressCommand { get; }

        /// <summary>
        /// Only OnInit sets this, from the navigation parameters; without parameters it keeps its
        /// default of false.
        /// </summary>
        private bool _IsPresentingInTabs;

        [Reactive]
        public bool IsPresentingInTabs
        {
            get => this._IsPresentingInTabs;
            private set => this.RaiseAndSetIfChanged(ref this._IsPresentingInTabs, value);
        }

        private int _MaxStep;

        [Reactive]
        public int MaxStep
        {
            get => this._MaxStep;
            set => this.RaiseAndSetIfChanged(ref this._MaxStep, value);
        }

        private string _HeaderTextPrimary;

        [Reactive]
        public string HeaderTextPrimary
        {
            get => this._HeaderTextPrimary;
            set => this.RaiseAndSetIfChanged(ref this._HeaderTextPrimary, value);
        }

        private string _HeaderTextSecondary;

        [Reactive]
        public string HeaderTextSecondary
        {
            get => this._HeaderTextSecondary;
            set => this.RaiseAndSetIfChanged(ref this._HeaderTextSecondary, value);
        }

        private string _HeaderProgressText;

        [Reactive]
        public string HeaderProgressText
        {
            get => this._HeaderProgressText;
            private set => this.RaiseAndSetIfChanged(ref this._HeaderProgressText, value);
        }

        private string _HeaderImageSource;

        [Reactive]
        public string HeaderImageSource
        {
            get => this._HeaderImageSource;
            set => this.RaiseAndSetIfChanged(ref this._HeaderImageSource, value);
        }

        private float _HeaderProgress;

        [Reactive]
        public float HeaderProgress
        {
            get => this._HeaderProgress;
            set => this.RaiseAndSetIfChanged(ref this._HeaderProgress, value);
        }

        private bool _ButtonVisible;

        [Reactive]
        public bool ButtonVisible
        {
            get => this._ButtonVisible;
            set => this.RaiseAndSetIfChanged(ref this._ButtonVisible, value);
        }

        private bool _ButtonEnabled;

        [Reactive]
        public bool ButtonEnabled
        {
            get => this._ButtonEnabled;
            set => this.RaiseAndSetIfChanged(ref this._ButtonEnabled, value);
        }

        protected BaseIntroductionTemplatedViewModel()
        {
            this.ProgressService = Splat.Locator.Current.GetService<IIntroductionProgressService>();
            // Placeholder that shows until a subclass sets its own headline.
            this.HeaderTextPrimary = "Text missing";
            this.HeaderTextSecondary = string.Empty;
            this.ButtonVisible = true;
            this.ButtonEnabled = true;

            // WhenAnyValue emits the current ButtonEnabled value and then each change, so
            // disabling the button also disables NextCommand.
            var canExecute = this.WhenAnyValue(x => x.ButtonEnabled);
            this.NextCommand = ReactiveCommand.CreateFromTask(this.OnNext, canExecute);
            this.ShowIntroductionProgressCommand = ReactiveCommand.CreateFromTask(this.OnShowIntroductionProgressClicked);
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);
            // OnInit is started but not awaited, so Init returns before the header values and
            // stored progress are set.
            this.OnInit(navigationParam).ConfigureAwait(false);
        }

        protected virtual async Task OnInit(NavigationParameters navigationParam)
        {
            if (navigationParam != null)
            {
                this.IsPresentingInTabs = navigationParam.IsPresentingInTabs;
            }

            // Worked example: CurrentStep 3 and MaxStep 5 give HeaderProgress 0.6 and the text
            // "3/5". A MaxStep of 0 gives an infinite or NaN float, not an exception.
            this.MaxStep = this.ProgressService.GetIntroductionProgressMaxValue(this.IntroductionProgressKey);
            this.HeaderProgress = (float)this.CurrentStep / this.MaxStep;
            this.HeaderProgressText = $"{this.CurrentStep}/{this.MaxStep}";

            // Only the screen whose step equals the step count marks the introduction finished;
            // the step value is saved afterwards in either case.
            if (this.CurrentStep == this.MaxStep)
            {
                await this.ProgressService.SetIntroductionProgressFinishedAsync(this.IntroductionProgressKey, true);
            }

            await this.ProgressService.GetIntroductionProgressValueAsync(this.IntroductionProgressKey);
            await this.ProgressService.SetIntroductionProgressValueAsync(this.IntroductionProgressKey, this.CurrentStep).ConfigureAwait(false);
        }

        public override async Task OnAndroidUpPressed()
        {
            await this.OnPopToOverview();
        }

        /// <summary>
        /// WillClose runs before the pop and DidClose after it, so subclasses can act on both sides
        /// of leaving this screen.
        /// </summary>
        protected async Task OnPopToOverview()
        {
            await this.WillClose();
            await this.NavigationService.PopToAsync<IntroductionExerciseOverviewViewModel>();
            await this.DidClose();
        }

        protected void TrySetHeaderImageFromResources(string resourceKey)
        {
            // Reads the image path stored under resourceKey in the application-wide resource
            // dictionary.
            this.HeaderImageSource = Xamarin.Forms.Application.Current.Resources.TryGetValue<string>(resourceKey);
        }

        private async Task OnShowIntroductionProgressClicked()
        {
            // The popup's items are filled before the page is pushed, so it opens with its list
            // already populated.
            var viewModel = new ModuleProgressPopupViewModel();
            await viewModel.PopulateItemsFromJalbevikStart();

            var popupPage = new ModuleProgressPopupPage
            {
                ViewModel = viewModel,
            };

            await PopupNavigation.PushAsync(popupPage);
        }

        protected async Task PrepareParametersAndNavigateTo<TViewModel>() where TViewModel : BaseViewModel
        {
            // In tab mode the push targets MyJalbevikTab and forwards the flag, so the next step
            // stays in tabs. The plain push passes no parameters, so the flag falls back to false.
            if (this.IsPresentingInTabs)
            {
                await this.NavigationService.PushAsync<TViewModel>(
                    new PushConfiguration(NavigationType.Tabbed, TabType.MyJalbevikTab),
                    new NavigationParameters(this.IsPresentingInTabs));
            }
            else
            {
                await this.NavigationService.PushAsync<TViewModel>();
            }
        }

        /// <summary>
        /// Carries only the tab flag from one step screen to the next, and it cannot change after
        /// construction.
        /// </summary>
        public class NavigationParameters :
            Core.Base.ViewModels.ViewModelNavigationParameters.BaseViewModelNavigationParameters
        {
            public bool IsPresentingInTabs { get; }

            public NavigationParameters(bool isPresentingInTabs)
            {
                this.IsPresentingInTabs = isPresentingInTabs;
            }
        }
    }
}
