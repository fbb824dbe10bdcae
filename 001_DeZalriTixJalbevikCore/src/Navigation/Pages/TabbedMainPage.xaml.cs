/*
 * Implements the app's main tab shell: a tabbed page with four navigation stacks (Knowledge,
 * MyJalbevik, Relaxation, Sound) that hands itself to the navigation service as its tab presenter.
 * When the selected tab changes, it records the index in a static field, swaps each tab icon
 * between active and inactive images, and recolors the selected tab text and the status bar
 * through the style helper. The pop, pop-to-root and close operations check the four stacks in a
 * fixed order, Knowledge first, and act only on the first stack that matches. The push operations
 * choose one tab from an explicit configuration or from the page class's PageTabAttribute.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.Helper;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Styles;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Navigation.Pages
{
    [PageNavigation(NavigationType.ReplaceRoot, true)]
    public partial class TabbedMainPage : BaseTabbedPage<TabbedMainViewModel>
    {
        /// <summary>
        /// Static, so it is shared by every instance and keeps the index from the last page change
        /// of any of them. It is 0 until the first change. PopToRootOnTab reads it to pick a stack,
        /// and CurrentTabIndex exposes it.
        /// </summary>
        private static int _currentTabIndex;

        private readonly INavigationService _navigationService;
        private readonly IStatusBarService _statusBarService;
        private readonly TabbedMainPageTabStyleHelper _tabHelper;


        public int CurrentTabIndex => _currentTabIndex;

        public TabbedMainPage()
        {
            // Both services are resolved once from the Splat locator when the page is built. The
            // change handler then uses the status bar service on every tab switch.
            _navigationService = Locator.Current.GetService<INavigationService>();
            _statusBarService = Locator.Current.GetService<IStatusBarService>();
            _tabHelper = new TabbedMainPageTabStyleHelper();

            // The XAML-declared tab roots (KnowledgeTabRoot and the others) that the handler and
            // the navigation methods use exist only after this call.
            InitializeComponent();

            UnselectedTabColor = SharedValues.Gray30;
            SelectedTabColor = SharedValues.Primary;

            CurrentPageChanged += TabbedMainPage_CurrentPageChanged;

            RegisterForCustomNavigation();
        }

        private void RegisterForCustomNavigation()
        {
            var navigationService = Locator.Current.GetService<INavigationService>();
            // From here on, the navigation service holds a reference to this page instance as its
            // tab presenter.
            navigationService.TabbedPresenter = this;
        }

        private void TabbedMainPage_CurrentPageChanged(object sender, EventArgs e)
        {
            // This assumes the children are in TabType order. IndexOf gives -1 when CurrentPage is
            // not a child, and the switch below then treats that as the MyJalbevik tab.
            _currentTabIndex = Children.IndexOf(CurrentPage);

            // Reset all Icons
            MyJalbevikTabRoot.IconImageSource = SharedValues.MyJalbevikTabbarInactiveImagePath;
            SoundTabRoot.IconImageSource = SharedValues.SoundTabbarInactiveImagePath;
            RelaxationTabRoot.IconImageSource = SharedValues.RelaxationTabbarInactiveImagePath;
            KnowledgeTabRoot.IconImageSource = SharedValues.KnowledgeTabbarInactiveImagePath;

            switch (_currentTabIndex)
            {
                case (int) TabType.RelaxationTab:
                    RelaxationTabRoot.IconImageSource = SharedValues.RelaxationTabbarImagePath;
                    break;
                case (int) TabType.SoundTab:
                    SoundTabRoot.IconImageSource = SharedValues.SoundTabbarImagePath;
                    break;
                case (int) TabType.KnowledgeTab:
                    KnowledgeTabRoot.IconImageSource = SharedValues.KnowledgeTabbarImagePath;
                    break;
                // This also covers MyJalbevikTab and any index outside the known tabs.
                default:
                    MyJalbevikTabRoot.IconImageSource = SharedValues.MyJalbevikTabbarImagePath;
                    break;
            }

            // The text color and the status bar color come from the helper for the same index, so
            // an index of -1 is passed through to it as well.
            SelectedTabColor = _tabHelper.GetTextColorForTab(_currentTabIndex);
            _statusBarService.SetStatusBarColor(_tabHelper.GetStatusBarColorForTab(_currentTabIndex));
        }

        protected override void OnAppearing()
        {
            // Hides the bar that an enclosing NavigationPage would show, before the base appearing
            // logic runs.
            NavigationPage.SetHasNavigationBar(this, false);

            base.OnAppearing();
        }

        public override async Task PresentTab(TabType tabType)
        {
            var tab = GetRootPageOrThrow(tabType);
            // Setting CurrentPage raises CurrentPageChanged, which updates the index, the icons
            // and the colors. The stack is then cleared back to its root, so the tab opens on its
            // first page.
            CurrentPage = tab;
            await tab.PopToRootAsync();
        }

        public Task PopToRootOnTab()
        {
            // Uses the stored index rather than CurrentPage. Any value outside the four tabs, such
            // as -1, returns a completed task and pops nothing.
            return _currentTabIndex switch
            {
                (int) TabType.MyJalbevikTab => MyJalbevikTabRoot.PopToRootAsync(),
                (int) TabType.RelaxationTab => RelaxationTabRoot.PopToRootAsync(),
                (int) TabType.SoundTab => SoundTabRoot.PopToRootAsync(),
                (int) TabType.KnowledgeTab => KnowledgeTabRoot.PopToRootAsync(),
                _ => Task.CompletedTask,
            };
        }

        public async Task<bool> TryToPopTo<T>(INavigation navigation) where T : BaseViewModel
        {
            // The service looks in this one stack for a page whose view model is T. Nothing is
            // popped on a miss, so the caller can try the next tab.
            var targetPage = _navigationService.GetPageWithViewModelFromStack<T>(navigation);
            if (targetPage == null)
            {
                return false;
            }

            await _navigationService.PopToAsync(navigation, targetPage);

            return true;
        }

        /// <summary>
        /// The tabs are searched in a fixed order: Knowledge, MyJalbevik, Relaxation, Sound. Only
        /// the first stack holding a page with view model T is popped. It returns false when no tab
        /// has such a page.
        /// </summary>
        public override async Task<bool> PopTo<T>()
        {
            var successful = await TryToPopTo<T>(KnowledgeTabRoot.Navigation);
            if (successful)
            {
                return true;
            }
                
            successful = await TryToPopTo<T>(MyJalbevikTabRoot.Navigation);
            if (successful)
            {
                return true;
            }
                

            successful = await TryToPopTo<T>(RelaxationTabRoot.Navigation);
            if (successful)
            {
                return true;
            }

            successful = await TryToPopTo<T>(SoundTabRoot.Navigation);
            if (successful)
            {
                return true;
            }

            // Only reached when all four attempts failed, so this returns false.
            return successful;
        }

        public async Task<bool> TryToPopToRoot<T>(INavigation navigation, T viewModel) where T : BaseViewModel
        {
            // Matches on the runtime type of viewModel, not on the instance, so any page with a
            // view model of that type qualifies. On a match, the whole stack is popped to its
            // root, not just to that page.
            if (_navigationService.GetPageWithViewModelFromStack(navigation, viewModel.GetType()) == null)
            {
                return false;
            }

            await navigation.PopToRootAsync();

            return true;
        }

        /// <summary>
        /// Uses the same tab order as PopTo, and stops at the first stack that holds a page with a
        /// view model of this type.
        /// </summary>
        public override async Task<bool> PopToRoot<T>(T viewModel)
        {
            var successful = await TryToPopToRoot(KnowledgeTabRoot.Navigation, viewModel);
            if (successful)
            {
                return true;
            }

            successful = await TryToPopToRoot(MyJalbevikTabRoot.Navigation, viewModel);
            if (successful)
            {
                return true;
            }

            successful = await TryToPopToRoot(RelaxationTabRoot.Navigation, viewModel);
            if (successful)
            {
                return true;
            }

            return await TryToPopToRoot(SoundTabRoot.Navigation, viewModel);
        }

        /// <summary>
        /// Tries three cases, comparing by reference: the tab's top page, then the topmost modal,
        /// then the current page inside a modal NavigationPage. In the first case the tab stack is
        /// popped. In the second the modal is dismissed. In the third the inner stack is popped,
        /// and the modal itself is dismissed when nothing was popped.
        /// </summary>
        private async Task<bool> TryCloseCurrentPage<T>(NavigationPage rootPage, T viewModelToClose)
        {
            if ((object)viewModelToClose == (rootPage.CurrentPage as IViewModelDataContext)?.ViewModel)
            {
                await rootPage.PopAsync();
                return true;
            }

            var lastModal = rootPage.Navigation.ModalStack.LastOrDefault();
            if ((object)viewModelToClose == (lastModal as IViewModelDataContext)?.ViewModel)
            {
                await rootPage.Navigation.PopModalAsync();
                return true;
            }

            if (!(lastModal is NavigationPage customNavigationPage))
            {
                return false;
            }

            if ((object)viewModelToClose != (customNavigationPage.CurrentPage as IViewModelDataContext)?.ViewModel)
            {
                return false;
            }

            // Null means that nothing was popped from the modal's stack. The matching page is then
            // the modal's own root, so the code below dismisses the whole modal.
            var popPage = await customNavigationPage.PopAsync();

            if (popPage == null)
            {
                await rootPage.Navigation.PopModalAsync();
            }

            return true;
        }

        public override async Task<bool> Close<T>(T viewModel)
        {
            // Tries the tabs in the same order as PopTo. The first tab whose top page or modal
            // holds this view model instance gets closed.
            if (await TryCloseCurrentPage(KnowledgeTabRoot, viewModel))
            {
                return true;
            }

            if (await TryCloseCurrentPage(MyJalbevikTabRoot, viewModel))
            {
                return true;
            }

            if (await TryCloseCurrentPage(RelaxationTabRoot, viewModel))
            {
                return true;
            }

            return await TryCloseCurrentPage(SoundTabRoot, viewModel);
        }

        public override async Task PresentTabbedPage(Page page, Configurations.PushConfiguration customNavigationConfiguration = null)
        {
            // An explicit TabType in the configuration wins. Otherwise the page's attribute
            // decides, with KnowledgeTab as the default: a page without PageTabAttribute and no
            // configuration goes onto the Knowledge stack.
            var tabType = (customNavigationConfiguration?.TabType != null)
                ? customNavigationConfiguration.TabType.Value
                : GetTabType(page);

            await GetRootPageOrThrow(tabType).PushAsync(page);
        }

        public override async Task PresentStack(System.Collections.Generic.IList<Configurations.TabbedPushConfiguration> pushConfigurations)
        {
            // Pages keep the configuration order, from bottom to top. The last page is the one
            // shown.
            var pages = pushConfigurations.Select(x => x.Page).ToArray();

            // A null result means that no configuration named a tab, so every page's attribute
            // must then agree instead.
            var tabType = GetUniqueTabType(pushConfigurations)
                          ?? GetUniqueTabTypeFromPages(pages);

            var pageRoot = GetRootPageOrThrow(tabType);

            var topPage = pages.Last();
            // Only the top page is pushed, and the rest are slipped in beneath it. For [A, B, C],
            // C is pushed, then A and B are each inserted before C, giving A, B, C. An empty list
            // ends in an exception before anything is pushed.
            await pageRoot.Navigation.PushAsync(topPage);

            foreach (var page in pages.Take(pages.Length - 1))
            {
                pageRoot.Navigation.InsertPageBefore(page, topPage);

                // After an insert before the top page, the stack's last page is still the pushed
                // page, so this re-reads the same page.
                topPage = pageRoot.Navigation.NavigationStack.Last();
            }
        }

        private TabType GetUniqueTabTypeFromPages(System.Collections.Generic.IList<Page> pages)
        {
            // A page without the attribute counts as KnowledgeTab. For example, a Sound page and
            // an unmarked page throw, because Knowledge != Sound.
            var tabTypes = pages.Select(GetTabType).ToArray();

            var tabType = tabTypes.FirstOrDefault();
            if (tabTypes.Any(x => x != tabType))
            {
                throw new ArgumentException($"{tabTypes.First(x => x != tabType)} != {tabType}. All Tab pages must have the same tab type.");
            }
            
            return tabType;
        }

        private TabType? GetUniqueTabType(System.Collections.Generic.IList<Configurations.TabbedPushConfiguration> pushConfigurations)
        {
            TabType? tabType = null;
            // Either every configuration names a tab or none does. For [Sound, null], pushWithTab
            // is false and not all are null, so it throws. [Sound, Relaxation] throws at the
            // equality check. An empty list passes and returns null.
            var pushWithTab = pushConfigurations.All(x => x.TabType.HasValue);
            var error = false;

            if (pushWithTab)
            {
                tabType = pushConfigurations.Select(x => x.TabType).FirstOrDefault();

                if (!pushConfigurations.All(x => x.TabType == tabType))
                {
                    error = true;
                }
            }

            if (!pushWithTab)
            {
                if (!pushConfigurations.All(x => !x.TabType.HasValue))
                {
                    error = true;
                }
            }

            if (error)
            {
                throw new ArgumentException($"{nameof(TabbedMainPage)}.{nameof(PresentStack)} - All configurations must have the same {nameof(Configurations.TabbedPushConfiguration.TabType)} or null", nameof(pushConfigurations));
            }

            return tabType;
        }

        private TabType GetTabType(Page page)
        {
            // Only an attribute declared directly on the page's own class is read, since inherited
            // ones are excluded. If there are several, the first one is used.
            var pageNavigationAttribute = page.GetType().GetTypeInfo().GetCustomAttributes<PageTabAttribute>(false).FirstOrDefault();
            return pageNavigationAttribute?.TabType ?? TabType.KnowledgeTab;
        }

        private NavigationPage GetRootPageOrThrow(TabType tabType)
        {
            NavigationPage targetPage = null;
            // Any value that is not one of the four cases leaves targetPage null and leads to the
            // exception below.
            switch (tabType)
            {
                case TabType.KnowledgeTab:
                    targetPage = KnowledgeTabRoot;
                    break;
                case TabType.MyJalbevikTab:
                    targetPage = MyJalbevikTabRoot;
                    break;
                case TabType.RelaxationTab:
                    targetPage = RelaxationTabRoot;
                    break;
                case TabType.SoundTab:
                    targetPage = SoundTabRoot;
                    break;
            }

            if (targetPage == null)
            {
                throw new Exception($"Unknown Wrong Tab: {tabType}");
            }

            return targetPage;
        }
    }
}
