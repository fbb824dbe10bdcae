using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.LifeCycle.Services;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.Base.ViewModels
{
    /// <summary>
    /// Base view model generic.
    /// This view model can be extended by nav params of defined type
    /// </summary>
    /// <typeparam name="TViewModelNavigationParameter">Navigation param for ViewModel</typeparam>
    public abstract class BaseViewModel<TViewModelNavigationParameter> : BaseViewModel
        where TViewModelNavigationParameter : BaseViewModelNavigationParameters
    {
        public override void Initialize(BaseViewModelNavigationParameters navigationParameters)
        {
            // Runs the untyped hook first so overrides of the base Initialize still see the raw
            // parameter.
            base.Initialize(navigationParameters);

            // The "as" cast gives null when the passed parameter is null or of another type, so
            // Init must handle null.
            Init(navigationParameters as TViewModelNavigationParameter);
        }

        public virtual void Init(TViewModelNavigationParameter navigationParam)
        {
            
        }
    }

    /// <summary>
    /// Base overview view model.
    /// All view model that are derived from this class
    /// can expect a dependency injection of these three services:
    /// - logi nservice
    /// - settings service
    /// - popup service
    /// </summary>
    public abstract class BaseOverviewViewModel : BaseViewModel
    {
        /// <summary>
        /// Services are resolved from the Splat locator at construction, so they must be registered
        /// before any derived model is created; an unregistered one stays null.
        /// </summary>
        protected BaseOverviewViewModel()
        {
            LoginService = Locator.Current.GetService<ILoginService>();
            SettingsService = Locator.Current.GetService<ISettingsService>();
            PopUpService = Locator.Current.GetService<IPopUpService>();
        }

        protected ILoginService LoginService { get; }
        protected ISettingsService SettingsService { get; }
        protected IPopUpService PopUpService { get; }
    }

    /// <summary>
    /// Base view model to implement common navigation commands
    /// </summary>
    public abstract class BaseViewModel : ReactiveObject, IBaseViewModel
    {
        protected BaseViewModel()
        {
            // Resolved before the subscriptions below; if no lifecycle service is registered, the
            // constructor throws when it subscribes.
            NavigationService = Locator.Current.GetService<INavigationService>();
            AppLifeCycleService = Locator.Current.GetService<IAppLifeCycleService>();
            TextProvider = Locator.Current.GetService<ITextProvider>();

            // Commands are built in the base constructor, so the virtual OnClose and OnPopToRoot
            // overrides of derived classes are already bound to them.
            CloseCommand = ReactiveCommand.CreateFromTask(OnClose);
            PopToRootCommand = ReactiveCommand.CreateFromTask(() => OnPopToRoot(false));
            PopToRootInclusiveCommand = ReactiveCommand.CreateFromTask(() => OnPopToRoot(true));

            // Lifecycle events are moved to the main thread so the hooks can touch bound
            // properties; the subscriptions are never disposed and live as long as the service's
            // streams.
            AppLifeCycleService.AppAppearing
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe
                ((_) =>
                {
                    OnAppAppeared();
                });

            AppLifeCycleService.AppDisappearing
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe
                ((_) =>
                {
                    OnAppDisappeared();
                });
        }

        /// <summary>
        /// Deligated navigation service
        /// </summary>
        protected INavigationService NavigationService { get; }

        /// <summary>
        /// Lifecylce service to determine current visibility of app.
        /// </summary>
        protected IAppLifeCycleService AppLifeCycleService { get; }

        /// <summary>
        /// Text provider. Typically you would just subscribe to text provider
        /// if you need a localized text.
        /// </summary>
        protected ITextProvider TextProvider { get; }

        /// <summary>
        /// Returns whether view model was already started.
        /// (Start method was called before)
        /// </summary>
        protected bool IsViewModelStarted { get; set; }

        /// <summary>
        ///     ICommand to close the view with a pop animation
        /// </summary>
        public ICommand CloseCommand { get; }

        /// <summary>
        ///     ICommand to response to any back transition (hardware, swipe)
        /// </summary>
        public ICommand PopToRootCommand { get; }

        /// <summary>
        ///     ICommand to pop to root or close include root view
        /// </summary>
        public ICommand PopToRootInclusiveCommand { get; }

        /// <summary>
        /// Visibility handling of page binded to view model.
        /// </summary>
        [Reactive]
        public bool IsBusy { get; set; }

        /// <summary>
        /// occurs when page is initiallized but begining transition to page
        /// </summary>
        /// <param name="navigationParameters">Params that are given from the routing</param>
        public virtual void Initialize(BaseViewModelNavigationParameters navigationParameters){}

        /// <summary>
        /// Occurs when the page is ready to be visible
        /// </summary>
        public virtual void Start()
        {
            // Start and Stop only flip this flag; overrides should call the base so
            // IsViewModelStarted stays accurate.
            IsViewModelStarted = true;
        }

        /// <summary>
        /// Occurs when the Page will be disposed soon
        /// </summary>
        public virtual void Stop()
        {
            IsViewModelStarted = false;
        }

        public virtual void OnAppAppeared()
        {
        }

        public virtual void OnAppDisappeared()
        {
        }

        /// <summary>
        /// Iimplement if an action is required when the back button is pressed and the transition should be cancelled
        /// </summary>
        /// <returns>Returns true if the transition should be cancelled</returns>
        public virtual bool ShouldStayOnPageWhenBackButtonPressed()
        {
            // Default lets the back transition proceed.
            return false;
        }

        public virtual void RemovedFromNavigationStack()
        {
        }

        /// <summary>
        /// Order is WillClose, pop, DidClose; an exception in any step skips the rest and surfaces
        /// through the command.
        /// </summary>
        protected virtual async Task OnClose()
        {
            await WillClose();
            await NavigationService.PopAsync(this);
            await DidClose();
        }

        /// <summary>
        /// With includeRoot true the root view is removed as well, which is what
        /// PopToRootInclusiveCommand passes.
        /// </summary>
        protected virtual async Task OnPopToRoot(bool includeRoot = false)
        {
            await WillClose();
            await NavigationService.PopToRootAsync(this, includeRoot);
            await DidClose();
        }

        /// <summary>
        /// Occurs when user pressed android back button in toolbar
        /// </summary>
        /// <returns>Task</returns>
        public virtual async Task OnAndroidUpPressed()
        {
            // Routes the toolbar up button through the same close path, so WillClose and DidClose
            // also run.
            await OnClose();
        }

        protected virtual Task WillClose()
        {
            // Completed task so the default hook adds no delay to closing.
            return Task.FromResult(true);
        }

        protected virtual Task DidClose()
        {
            return Task.FromResult(true);
        }
    }
}
