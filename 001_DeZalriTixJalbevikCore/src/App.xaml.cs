/*
 * Builds the app's service container and first screen when the platform constructs the
 * Xamarin.Forms application. On the first construction in a process it registers the app's
 * services as lazy singletons in the Splat locator, lets the Settings, UserProgress, Payment and
 * Notification client packages add their own registrations, and registers every concrete view
 * model of this assembly by its type. Every construction then resolves the navigation service and
 * puts a fresh navigation stack rooted at an InitializationPage in place as the main page.
 * Lifecycle callbacks forward start, sleep and resume to the app lifecycle service and the lock
 * helper, both taken from the locator.
 */
using De.Zalritix.Jalbevik.Settings.Client;
using De.Zalritix.Jalbevik.UserProgress.Client;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.InAppBilling.Services;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Navigation.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Services;
using De.ZalriTix.Jalbevik.Core.PopUps.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.Services;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Services;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using De.ZalriTix.Jalbevik.Core.Sound.Services;
using De.ZalriTix.Jalbevik.Core.Initialization.Pages;
using De.ZalriTix.Jalbevik.Core.Initialization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Initialization.Services;
using De.ZalriTix.Jalbevik.Core.Shared.Services;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.LifeCycle.Services;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Sample.Interfaces;
using De.ZalriTix.Jalbevik.Core.Sample.Services;
using De.ZalriTix.Jalbevik.Core.Login.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Login.Services;
using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Services;
using De.ZalriTix.Jalbevik.Core.Knowledge.Interfaces;
using De.ZalriTix.Jalbevik.Core.Knowledge.Services;
using De.ZalriTix.Jalbevik.Core.Newsletter.Interfaces;
using De.ZalriTix.Jalbevik.Core.Newsletter.Services;
using De.ZalriTix.Jalbevik.Core.Shared.Wrapper;
using De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Services;
using De.ZalriTix.Jalbevik.Core.Login.Helper;
using De.ZalriTix.Jalbevik.Core.MyPrimers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyPrimers.Services;
using De.ZalriTix.Jalbevik.Core.MyWishes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyWishes.Services;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Services;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Services;
using De.ZalriTix.Jalbevik.Core.MyAttitudes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyAttitudes.Services;
using De.ZalriTix.Jalbevik.Core.MyMotives.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMotives.Services;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Interfaces;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Services;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Services;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.WidgetData.Services;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyImages.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyImages.Services;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Services;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Services;
using De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Services;
using De.ZalriTix.Jalbevik.Core.MyProgress.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyProgress.Services;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Interfaces;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Services;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Services;
using De.ZalriTix.Jalbevik.Core.Introduction.Interfaces;
using De.ZalriTix.Jalbevik.Core.Introduction.Services;
using De.ZalriTix.Jalbevik.Core.FollowUpEmail.Services;
using De.ZalriTix.Jalbevik.Core.FollowUpEmail.Interfaces;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Synchronization.Services;
using De.ZalriTix.Jalbevik.Core.Initialization.Helper;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using Xamarin.Forms;
using System;
using System.Linq;
using System.Reflection;
using Splat;

namespace De.ZalriTix.Jalbevik.Core
{
    public partial class App : Application
    {
        /// <summary>
        /// Static so the flag outlives a single App instance: if the platform constructs App again
        /// in the same process, registrations are skipped rather than repeated. It is set only at
        /// the very end of the constructor, so a construction that throws before then leaves it
        /// false and the next one retries all registrations.
        /// </summary>
        private static bool InitializedApp = false;

        /// <summary>
        /// The order matters: services must be registered before InitAppStart resolves
        /// INavigationService. If that service is missing, Splat's GetService returns null and the
        /// RootNavigation assignment throws a NullReferenceException.
        /// </summary>
        public App()
        {
            InitializeComponent();

            // Registering again would add a second registration for each type, and Splat resolves
            // the most recent one. Later lookups would then get new singleton instances while
            // objects created earlier still hold the old ones.
            if (!InitializedApp)
            {
                RegisterServices();
            }

            // Runs after RegisterServices and is guarded by the same flag, so the package
            // registrations also happen once per process. Both calls complete before the flag is
            // set at the end of the constructor.
            InitPackages();

            // Unlike the registrations, this runs on every construction, so each App instance gets
            // its own root page while sharing the existing singletons.
            InitAppStart();

            InitializedApp = true;

        }

        /// <summary>
        /// Hands the mutable locator to each client package so it can add its own registrations to
        /// the same container the app resolves from. Later lookups of those types therefore go
        /// through Locator.Current like the app's own services.
        /// </summary>
        private void InitPackages()
        {

            if (!InitializedApp)
            {
                SettingsClientInitializer.Initialize(Locator.CurrentMutable);
                UserProgressClientInitializer.Initialize(Locator.CurrentMutable);
                De.Zalritix.Jalbevik.Payment.Client.PaymentClientInitializer.Initialize(Locator.CurrentMutable);
                De.Zalritix.Jalbevik.Notification.Client.NotificationClientInitializer.Initialize(Locator.CurrentMutable);
            }
        }

        private void InitAppStart()
        {
            // On the first launch this call runs the lazy factory InitializeNavigationService.
            // Later App instances get the same NavigationService instance back.
            var navService = Locator.Current.GetService<INavigationService>();

            // The app always starts on the initialization page, wrapped in the same
            // CustomNavigationPage type the navigation service uses for the pages it wraps.
            var initialNavigationPage = new CustomNavigationPage(new InitializationPage());

            // The navigation service is a singleton, so it has to be pointed at the new page stack
            // here. Otherwise, after the App is recreated, it would keep pushing onto the stack of
            // a discarded main page.
            navService.RootNavigation = initialNavigationPage.Navigation;

            MainPage = initialNavigationPage;

        }

        /// <summary>
        /// A cold start and a resume both raise the appearing event, so the lifecycle service sees
        /// them the same way.
        /// </summary>
        protected override void OnStart()
        {
            SendAppearingEvent();
        }

        protected override void OnSleep()
        {
            // The disappearing event is sent before the lock helper reacts to sleep. On resume the
            // order is reversed: the appearing event goes first, then the lock helper.
            SendDisappearingEvent();
            // LockHelper is looked up by its concrete type because that is the only key it is
            // registered under, not an interface.
            Locator.Current.GetService<LockHelper>().OnAppSleep();
        }

        protected override void OnResume()
        {
            SendAppearingEvent();
            Locator.Current.GetService<LockHelper>().OnAppResume();
        }

        private void SendDisappearingEvent()
        {
            Locator.Current.GetService<IAppLifeCycleService>().OnPageDisappearing();
        }

        private void SendAppearingEvent()
        {
            Locator.Current.GetService<IAppLifeCycleService>().OnPageAppearing();
        }


        /// <summary>
        /// Each RegisterLazySingleton call stores only a factory. An instance is built on the first
        /// request for its type and reused after that, so nothing here runs any service
        /// constructor.
        /// </summary>
        private void RegisterServices()
        {

            var resolver = Locator.CurrentMutable;
            //Services

            resolver.RegisterLazySingleton(() => InitializeNavigationService(), typeof(INavigationService));

            resolver.RegisterLazySingleton(() => new SampleService(), typeof(ISampleService));

            resolver.RegisterLazySingleton(() => new MyGoalsService(), typeof(IMyGoalsService));

            resolver.RegisterLazySingleton(() => new SoundService(), typeof(ISoundService));

            resolver.RegisterLazySingleton(() => new TimerService(), typeof(ITimerService));

            resolver.RegisterLazySingleton(() => new KnowledgeService(), typeof(IKnowledgeService));

            resolver.RegisterLazySingleton(() => new RelaxationCRUDService(), typeof(IRelaxationCRUDService));
            
            resolver.RegisterLazySingleton(() => new RelaxationService(), typeof(IRelaxationService));

            resolver.RegisterLazySingleton(() => new ReminderService(), typeof(IReminderService));

            resolver.RegisterLazySingleton(() => new SettingsService(), typeof(ISettingsService));

            resolver.RegisterLazySingleton(() => new MeditationCRUDService(), typeof(IMeditationCRUDService));

            resolver.RegisterLazySingleton(() => new DailyListCRUDService(), typeof(IDailyListCRUDService));

            resolver.RegisterLazySingleton(() => new InitializationService(), typeof(IInitializationService));

            resolver.RegisterLazySingleton(() => new InitialDownloadService(), typeof(IInitialDownloadService));

            resolver.RegisterLazySingleton(() => new AppVersionService(), typeof(IAppVersionService));
           
            resolver.RegisterLazySingleton(() => new CacheService(), typeof(ICacheService));
            
            resolver.RegisterLazySingleton(() => new WidgetDataService(), typeof(IWidgetDataService));
            
            resolver.RegisterLazySingleton(() => new WidgetCanContinueValidator(), typeof(IWidgetCanContinueValidator));

            resolver.RegisterLazySingleton(() => new TextProvider(), typeof(ITextProvider));

            resolver.RegisterLazySingleton(() => new PersistenceService(), typeof(IPersistenceService));

            resolver.RegisterLazySingleton(() => new PopUpService(), typeof(IPopUpService));

            resolver.RegisterLazySingleton(() => new CameraService(), typeof(ICameraService));

            resolver.RegisterLazySingleton(() => new PhoneGalleryService(), typeof(IPhoneGalleryService));

            resolver.RegisterLazySingleton(() => new DateTimeService(), typeof(IDateTimeService));

            resolver.RegisterLazySingleton(() => new BillingService(), typeof(IBillingService));

            resolver.RegisterLazySingleton(() => new NewsletterService(), typeof(INewsletterService));

            resolver.RegisterLazySingleton(() => new BiometricAuthenticationService(), typeof(IBiometricAuthenticationService));

            resolver.RegisterLazySingleton(() => new PermissionService(), typeof(IPermissionService));

            resolver.RegisterLazySingleton(() => new UndoableToastsService(), typeof(IUndoableToastsService));

            // The factory reads UserDialogs.Instance only when IUserDialogs is first requested,
            // not while registering. Every later request returns that same object.
            resolver.RegisterLazySingleton(() => UserDialogs.Instance, typeof(IUserDialogs));

            // Registered under its own type with no interface, so callers must ask for LockHelper
            // itself, as OnSleep and OnResume do.
            resolver.RegisterLazySingleton(() => new LockHelper(), typeof(LockHelper));

            resolver.RegisterLazySingleton(() => new PrimersService(), typeof(IPrimersService));

            resolver.RegisterLazySingleton(() => new WishesService(), typeof(IWishesService));

            resolver.RegisterLazySingleton(() => new MovementHabitsService(), typeof(IMovementHabitsService));

            resolver.RegisterLazySingleton(() => new RelaxationSituationsService(), typeof(IRelaxationSituationsService));

            resolver.RegisterLazySingleton(() => new AttitudesService(), typeof(IAttitudesService));

            resolver.RegisterLazySingleton(() => new MotivesService(), typeof(IMotivesService));

            resolver.RegisterLazySingleton(() => new SuccessesService(), typeof(ISuccessesService));

            resolver.RegisterLazySingleton(() => new AttentionDrawersService(), typeof(IAttentionDrawersService));

            resolver.RegisterLazySingleton(() => new BodySchemaItemService(), typeof(IBodySchemaItemsService));

            resolver.RegisterLazySingleton(() => new UserDataService(), typeof(IUserDataService));

            resolver.RegisterLazySingleton(() => new MyAdviceService(), typeof(IMyAdviceService));

            resolver.RegisterLazySingleton(() => new MyThoughtsService(), typeof(IMyThoughtService));

            resolver.RegisterLazySingleton(() => new IdeasAboutPictureService(), typeof(IIdeasAboutPictureService));

            resolver.RegisterLazySingleton(() => new MyHelpfulPicturesServices(), typeof(IMyHelpfulPicturesServices));

            resolver.RegisterLazySingleton(() => new MyWeaknessService(), typeof(IMyWeaknessService));

            resolver.RegisterLazySingleton(() => new WhatIWouldDoIfGoalReachedService(), typeof(IWhatIWouldDoIfGoalReachedService));

            resolver.RegisterLazySingleton(() => new MyPositivenegativeFeelingsService(), typeof(IMyPositiveNegativeFeelingsService));

            resolver.RegisterLazySingleton(() => new MyPositionableTemporaryFeelingService(), typeof(IMyPositionableTemporaryFeelingService));
            
            resolver.RegisterLazySingleton(() => new StageFeedbackService(), typeof(IStageFeedbackService));

            resolver.RegisterLazySingleton(() => new MyFunModelService(), typeof(IMyFunModelService));

            resolver.RegisterLazySingleton(() => new MyAttitudesTowardsTinnitusService(), typeof(IMyAttitudesTowardsTinnitusService));

            resolver.RegisterLazySingleton(() => new CheckboxItemService(), typeof(ICheckboxItemService));

            resolver.RegisterLazySingleton(() => new MotiveCandidateService(), typeof(IMotiveCandidateService));

            resolver.RegisterLazySingleton(() => new ReactionToTinitusService(), typeof(IReactionToTinitusService));

            resolver.RegisterLazySingleton(() => new ListItemTextService(), typeof(IListItemTextService));

            resolver.RegisterLazySingleton(() => new MyImagesService(), typeof(IMyImagesService));

            resolver.RegisterLazySingleton(() => new StrengthsService(), typeof(IStrengthsService));

            resolver.RegisterLazySingleton(() => new JalbevikGalleryImagesService(), typeof(IJalbevikGalleryImagesService));

            resolver.RegisterLazySingleton(() => new MyStrengthsImageService(), typeof(IMyStrengthsImageService));

            resolver.RegisterLazySingleton(() => new ChooseImageService(), typeof(IChooseImageService));

            resolver.RegisterLazySingleton(() => new HelpersService(), typeof(IHelpersService));

            resolver.RegisterLazySingleton(() => new AnamnesisService(), typeof(IAnamnesisService));

            resolver.RegisterLazySingleton(() => new GlobalProgressService(), typeof(IGlobalProgressService));


            resolver.RegisterLazySingleton(() => new MyProgressService(), typeof(IMyProgressService));

            resolver.RegisterLazySingleton(() => new IntroductionProgressService(), typeof(IIntroductionProgressService));

            resolver.RegisterLazySingleton(() => new InfoService(), typeof(IInfoService));

            resolver.RegisterLazySingleton(() => new ReminderCRUDService(), typeof(IReminderCRUDService));

            resolver.RegisterLazySingleton(() => new WellbeingCRUDService(), typeof(IWellbeingCRUDService));

            resolver.RegisterLazySingleton(() => new Wellbeing2CRUDService(), typeof(IWellbeing2CRUDService));

            resolver.RegisterLazySingleton(() => new HyperacusisCRUDService(), typeof(IHyperacusisCRUDService));

            resolver.RegisterLazySingleton(() => new HearingLossCRUDService(), typeof(IHearingLossCRUDService));

            resolver.RegisterLazySingleton(() => new SleepDisorderCRUDService(), typeof(ISleepDisorderCRUDService));

            resolver.RegisterLazySingleton(() => new CMDCRUDService(), typeof(ICMDCRUDService));

            resolver.RegisterLazySingleton(() => new EmailService(), typeof(IEmailService));

            // This is the service that SendAppearingEvent and SendDisappearingEvent resolve on
            // every start, sleep and resume.
            resolver.RegisterLazySingleton(() => new AppLifeCycleService(), typeof(IAppLifeCycleService));

            resolver.RegisterLazySingleton(() => new SyncService(), typeof(ISyncService));

            resolver.RegisterLazySingleton(() => new AppDataService(), typeof(IAppDataService));

             resolver.RegisterLazySingleton(() => new StageCRUDService(), typeof(IStageCRUDService));

            // This generic overload creates the instance through its constructor, resolving each
            // parameter from the locator.
            resolver.RegisterLazySingleton<ProfileService, IProfileService>();

            // The constructor dependencies of these services are resolved at first use, not at
            // registration, because the instance is created lazily. A dependency registered later
            // in this method, or by InitPackages, is therefore still found as long as it is in
            // place before the first lookup.
            resolver.RegisterLazySingleton<LoginService, ILoginService>();

            resolver.RegisterLazySingleton<ModuleStartService, IModuleStartService>();

            resolver.RegisterLazySingleton<ModuleService, IModuleService>();

            resolver.RegisterLazySingleton<InitialNavigationHelper, IInitialNavigationHelper>();

            // Both Identity client types are registered under their interfaces from the same
            // library, using the constructor-resolving generic overload.
            resolver.RegisterLazySingleton<De.Zalritix.Jalbevik.Identity.Client.Clients.AuthenticationClient, De.Zalritix.Jalbevik.Identity.Client.Interfaces.IAuthenticationClient>();
            resolver.RegisterLazySingleton<De.Zalritix.Jalbevik.Identity.Client.Clients.IdentityClient, De.Zalritix.Jalbevik.Identity.Client.Interfaces.IIdentityClient>();


            // Wrapper
            resolver.RegisterLazySingleton<SecureStorageWrapper, ISecureStorage>();
            // Each wrapper is registered under its interface from the Shared.Wrapper.Interfaces
            // namespace, so consumers are given the wrapper rather than calling the platform API
            // directly.
            resolver.RegisterLazySingleton<ConnectivityWrapper, IConnectivity>();
            resolver.RegisterLazySingleton<MainThreadWrapper, IMainThread>();
            resolver.RegisterLazySingleton<BrowserWrapper, IBrowser>();
            resolver.RegisterLazySingleton<DeviceInfoWrapper, IDeviceInfo>();

           // ImplementedInterfaces also lists interfaces inherited through base classes, so a view
           // model whose base class implements IBaseViewModel is included. The IsAbstract check
           // leaves out abstract bases, and it also leaves out interfaces, since reflection
           // reports every interface type as abstract.
           var viewModelTypes = GetType().GetTypeInfo().Assembly.DefinedTypes.Where(
                (ti) => ti.ImplementedInterfaces.Contains(typeof(IBaseViewModel)) && !ti.IsAbstract);

            foreach (var vmType in viewModelTypes)
            {
                // Each matching view model is registered under its own concrete type, so it can be
                // looked up by that type. The scan covers only the assembly that defines App.
                resolver.Register(vmType);
            }

        }

        /// <summary>
        /// The navigation service receives a delegate that wraps any page in a
        /// CustomNavigationPage, the same wrapper InitAppStart uses for the root page.
        /// </summary>
        private INavigationService InitializeNavigationService()
        {
            Func<Page, NavigationPage> getCurrentNavigationPage = (page) => new CustomNavigationPage(page);

            return new NavigationService(getCurrentNavigationPage);
        }
    }
}
