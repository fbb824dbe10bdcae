/*
 * Maps view model types to page types by scanning assemblies for attributed pages, then builds
 * pages by view model type and shows or removes them on a Xamarin.Forms hierarchy: the root
 * navigation stack, a modal stack, a replaced main page or a tabbed presenter. Pushes resolve the
 * page type from the map and pick a navigation type from a per-call configuration or the page's
 * PageNavigationAttribute. They then construct the page, initialize its view model with the given
 * parameters and dispatch on that type. Pops look for the requested view model on the main
 * navigation page, then the top modal page, and finally ask TabbedPresenter. The push and pop
 * methods, except PopToAsync with an explicit navigation and page, hold a single-slot semaphore so
 * they run one at a time, and they report exceptions from their try blocks through
 * ExceptionHandler instead of propagating them.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Exceptions;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Presenter;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Splat;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Navigation.Services
{
    public sealed class NavigationService : INavigationService
    {
        /// <summary>
        /// Keys are view model types and values the page types registered for them;
        /// LoadPagesFromAssemblies fills it and every page lookup reads it. Each view model type
        /// maps to at most one page type, since a second registration throws.
        /// </summary>
        readonly IDictionary<Type, Type> _viewModelContexts;
        /// <summary>
        /// Optional factory that CreateRootPage uses to wrap a page when a modal or replaced root
        /// page asks for wrapping; when null a plain NavigationPage is created.
        /// </summary>
        readonly Func<Page, NavigationPage> _rootNavigationCreator;
        /// <summary>
        /// An initial count of one makes this a mutex for navigation operations. SemaphoreSlim is
        /// not reentrant, so code that already holds it must call UncheckedPushAsync; a public
        /// PushAsync would wait on itself.
        /// </summary>
        readonly SemaphoreSlim _navigationSemaphore;

        /// <summary>
        /// rootNavigationCreator may be null. Only pages defined in this service's own assembly are
        /// registered here; pages from other assemblies need a further LoadPagesFromAssemblies call
        /// before they can be pushed.
        /// </summary>
        public NavigationService(Func<Page, NavigationPage> rootNavigationCreator = null)
        {
            _viewModelContexts = new Dictionary<Type, Type>();
            _navigationSemaphore = new SemaphoreSlim(1);
            _rootNavigationCreator = rootNavigationCreator;
            LoadPagesFromAssemblies(GetType().GetTypeInfo().Assembly);
        }

        /// <summary>
        /// Target of Root pushes and of the Root case in PushStackAsync, and the preferred
        /// navigation for the modal and duplicate checks, which fall back to the main page's
        /// Navigation when it is null. ReplaceApplicationsMainPage overwrites it with the new main
        /// page's Navigation.
        /// </summary>
        public INavigation RootNavigation { get; set; }

        /// <summary>
        /// May be null; pops then report false when no other stack shows the view model, while
        /// Tabbed pushes need it set.
        /// </summary>
        public ITabbedPresenter TabbedPresenter { get; set; }

        /// <summary>
        /// Accepts concrete types whose direct base type is a constructed generic with exactly one
        /// type argument and that declare PageNavigationAttribute themselves. A page deriving from
        /// a generic base closed over its view model passes, and that argument becomes its
        /// registered view model type. A base with two type arguments, or an attributed page with a
        /// non-generic base, is ignored.
        /// </summary>
        bool FilterAssemblyType(TypeInfo y)
        {
            if (!y.IsInterface && !y.IsAbstract)
            {
                if (y.BaseType.IsConstructedGenericType && y.BaseType.GenericTypeArguments.Length == 1)
                {
                    return y.CustomAttributes.Any(x => x.AttributeType == typeof(PageNavigationAttribute));
                }
            }

            return false;
        }

        /// <summary>
        /// ToArray gathers all matching types before registration starts. A view model type already
        /// in the map, whether from this call or an earlier one, throws NotSupportedException, and
        /// entries added before that point stay registered.
        /// </summary>
        public void LoadPagesFromAssemblies(params Assembly[] assemblies)
        {
            foreach (var item in assemblies.SelectMany(x => x.DefinedTypes.Where(y => FilterAssemblyType(y)))
                                        .ToArray())
            {
                // The base type's only generic argument is the view model type the page is bound
                // to.
                var type = item.BaseType.GenericTypeArguments.First();

                if (_viewModelContexts.ContainsKey(type))
                {
                    throw new NotSupportedException("There are more than one page defined for viewModel type " + type.FullName);
                }

                _viewModelContexts[type] = item.AsType();
            }
        }

        /// <summary>
        /// Resets navigation to root view model of a tab view
        /// </summary>
        /// <param name="viewModel">View model.</param>
        public async Task<bool> PopToRootAsync<TViewModel>(TViewModel viewModel, bool popRoot = false) where TViewModel : BaseViewModel
        {
            // viewModel must not be null, because GetType runs before the try block and outside
            // its error handling.
            var viewModelType = viewModel.GetType();

            try
            {
                await _navigationSemaphore.WaitAsync();

                var mainPage = Application.Current.MainPage;

                var navigationPage = mainPage as NavigationPage;

                // GetCurrentPage unwraps one NavigationPage level. When the main page is not a
                // NavigationPage this is null and the first branch never matches.
                var currentPage = GetCurrentPage(navigationPage?.CurrentPage);

                if (currentPage != mainPage)
                {
                    // Matches on the given view model, not its type; when the top page of the main
                    // navigation shows it, the whole main stack returns to its first page.
                    if ((currentPage as IViewModelDataContext)?.ViewModel == viewModel)
                    {
                        await navigationPage.PopToRootAsync();
                        return true;
                    }
                }

                // This throw is caught below, so the caller sees false after the handler has run.
                if ((mainPage as IViewModelDataContext)?.ViewModel == viewModel)
                {
                    throw new NotSupportedException("Can't Close RootPages ViewModel");
                }

                // The last modal page, taken from the main NavigationPage's navigation when there
                // is one and otherwise from the main page; null when nothing is shown modally.
                var topModelPage = ((navigationPage as NavigableElement)?.Navigation ?? (mainPage as NavigableElement)?.Navigation)?.ModalStack.LastOrDefault();

                var topModelCurrentPage = GetCurrentPage(topModelPage);

                if ((topModelCurrentPage as IViewModelDataContext)?.ViewModel == viewModel)
                {
                    // popRoot true dismisses the whole modal, while false keeps the modal open and
                    // returns its inner stack to its first page.
                    if (popRoot)
                    {
                        await (topModelCurrentPage as NavigableElement).Navigation.PopModalAsync();
                    }
                    else
                    {
                        await (topModelCurrentPage as NavigableElement).Navigation.PopToRootAsync();
                    }

                    return true;
                }

                // Reached only when neither the main stack nor the top modal shows the view model;
                // the presenter's answer is returned as is, or false when no presenter is set.
                var isTabbedPresenterOperation = false;

                if (TabbedPresenter != null)
                {
                    isTabbedPresenterOperation = await TabbedPresenter.PopToRoot(viewModel);
                }

                return isTabbedPresenterOperation;
            }
            catch (Exception ex)
            {
                // Any failure, including the guard against the main page's own view model, becomes
                // a NavigationException with the pop-to-root code and yields false.
                ExceptionHandler.HandleException(new NavigationException(NavigationException.PopToRootException));
                return false;
            }
            finally
            {
                // Released in finally so one failed navigation does not block every later one.
                _navigationSemaphore.Release();
            }
        }

        /// <summary>
        /// Search for given pages in the given navigation stack
        /// Returns null if none found.
        /// </summary>
        /// <param name="navigation">Navigation.</param>
        /// <param name="viewModelType">View model type.</param>
        public Page GetPageWithViewModelFromStack(INavigation navigation, Type viewModelType)
        {
            if (navigation == null)
            {
                return null;
            }

            // Searches from the top of the stack, so the topmost page whose view model has exactly
            // this runtime type wins; a view model of a derived type does not match.
            var goToPage = navigation.NavigationStack.LastOrDefault(page => ((page as IViewModelDataContext).ViewModel?.GetType() == viewModelType));

            return goToPage;
        }

        /// <summary>
        /// Search for given pages in the given navigation stack
        /// Returns null if none found.
        /// </summary>
        /// <param name="navigation">Navigation.</param>
        public Page GetPageWithViewModelFromStack<TViewModel>(INavigation navigation) where TViewModel : BaseViewModel
        {
            return GetPageWithViewModelFromStack(navigation, typeof(TViewModel));
        }

        /// <summary>
        /// Pop to a given page
        /// </summary>
        /// <param name="pageToPopTo">the page that we are trying to get to</param>
        /// <param name="navigation">the navigation stack where this page exists</param>
        public async Task PopToAsync(INavigation navigation, Page pageToPopTo)
        {
            // Takes no semaphore itself; PopToAsync<TViewModel> calls it while holding it.
            await RemovePagesBetweenCurrentAndPageAndPop(navigation, pageToPopTo);
        }

        /// <summary>
        /// Removes the pages between current and page and pop.
        /// </summary>
        /// <returns>The pages between current and page and pop.</returns>
        /// <param name="navigation">Navigation.</param>
        /// <param name="pageToPopTo">Page to pop to.</param>
        private async Task RemovePagesBetweenCurrentAndPageAndPop(INavigation navigation, Page pageToPopTo)
        {
            var pageStack = navigation.NavigationStack;

            // Removes the page just below the top, one at a time, until the target is on top or
            // directly below it, or one page is left. Example: stack A B C D with target B removes
            // C to give A B D, stops because B is now second from top, and the pop below removes
            // D, leaving B on top. Only the final step is a pop.
            while (pageStack.LastOrDefault() != pageToPopTo && pageStack.Count > 1 && pageStack[pageStack.Count - 2] != pageToPopTo)
            {
                var page = pageStack[pageStack.Count - 2];
                navigation.RemovePage(page);
                pageStack = navigation.NavigationStack;
            }

            //Last but not least pop to page
            if (pageStack.LastOrDefault() != pageToPopTo)
            {
                // Skipped when the target was already on top when the loop ended.
                await navigation.PopAsync();
            }
        }

        /// <summary>
        /// Searches by view model type, not instance: first the main page's navigation stack, then
        /// the stack inside the top modal page, then the tabbed presenter. Returns true when one of
        /// them handled the pop.
        /// </summary>
        public async Task<bool> PopToAsync<TViewModel>() where TViewModel : BaseViewModel
        {
            try
            {
                await _navigationSemaphore.WaitAsync();

                var mainPage = Application.Current.MainPage;

                var navigationPage = mainPage as NavigationPage;

                // The main stack is searched first, so a match there wins over a matching page
                // inside a modal.
                var requestedPage = GetPageWithViewModelFromStack<TViewModel>((mainPage as NavigableElement).Navigation);

                if (requestedPage != null)
                {
                    await PopToAsync((navigationPage as NavigableElement).Navigation, requestedPage);
                    return true;
                }

                var topModalPage = ((navigationPage as NavigableElement)?.Navigation ?? (mainPage as NavigableElement)?.Navigation)?.ModalStack.LastOrDefault();

                //Try to find the page in the current navigationPage
                var requestedTopModalPage = GetPageWithViewModelFromStack<TViewModel>((topModalPage as NavigableElement)?.Navigation);

                // Only the top modal's own Navigation is searched; modals lower in the modal stack
                // are not considered.
                if (requestedTopModalPage != null)
                {
                    await PopToAsync((topModalPage as NavigableElement).Navigation, requestedTopModalPage);
                    return true;
                }

                bool isTabbedPresenterOperation = false;

                if (TabbedPresenter != null)
                {
                    // Asked last; the result stays false when no presenter is set or it reports no
                    // match.
                    isTabbedPresenterOperation = await TabbedPresenter.PopTo<TViewModel>();
                }

                return isTabbedPresenterOperation;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(new NavigationException(NavigationException.PopToException));
                return false;
            }
            finally
            {
                _navigationSemaphore.Release();
            }
        }

        /// <summary>
        /// Closes the requested type.
        /// </summary>
        /// <returns>The requested type.</returns>
        /// <param name="viewModel">ViewModel.</param>
        public async Task<bool> PopAsync<TViewModel>(TViewModel viewModel) where TViewModel : BaseViewModel
        {
            // As in PopToRootAsync, a null viewModel fails at GetType before the semaphore is
            // taken.
            var viewModelType = viewModel.GetType();

            try
            {
                await _navigationSemaphore.WaitAsync();

                var mainPage = Application.Current.MainPage;

                var navigationPage = mainPage as NavigationPage;

                var currentPage = GetCurrentPage(navigationPage?.CurrentPage);

                if (currentPage != mainPage) // currentPage != mainPage
                {
                    if ((currentPage as IViewModelDataContext)?.ViewModel == viewModel) // ViewModel to close == current pages viewmodel
                    {
                        // The main NavigationPage is popped only when the current page's
                        // Navigation shows no modal pages; otherwise the match is left to the
                        // modal branch below.
                        if ((currentPage as NavigableElement).Navigation?.ModalStack?.Count == 0)// is current page not modal
                        {
                            await navigationPage.PopAsync();
                            return true;
                        }
                    }
                }

                if ((mainPage as IViewModelDataContext)?.ViewModel == viewModel)
                {
                    throw new NotSupportedException("Can't Close RootPages ViewModel");
                }

                var topModelPage = ((navigationPage as NavigableElement)?.Navigation ?? (mainPage as NavigableElement)?.Navigation)?.ModalStack.LastOrDefault();

                var topModelCurrentPage = GetCurrentPage(topModelPage);

                if ((topModelCurrentPage as IViewModelDataContext)?.ViewModel == viewModel)
                {
                    // A modal whose stack, as seen through the matching page's Navigation, holds
                    // one page or none is dismissed entirely; a deeper stack loses only its top
                    // page. Example: with two pages there, only the top one is popped and the
                    // modal stays open.
                    if ((topModelCurrentPage as NavigableElement).Navigation.NavigationStack.Count <= 1)
                    {
                        await (topModelCurrentPage as NavigableElement).Navigation.PopModalAsync();
                    }
                    else
                    {
                        await (topModelCurrentPage as NavigableElement).Navigation.PopAsync();
                    }


                    return true;
                }

                bool isTabbedPresenterOperation = false;

                if (TabbedPresenter != null)
                {
                    // Close receives the instance itself, and the result is false when no
                    // presenter is set.
                    isTabbedPresenterOperation = await TabbedPresenter.Close<TViewModel>(viewModel);
                }

                return isTabbedPresenterOperation;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(new NavigationException(NavigationException.PopException));
                return false;
            }
            finally
            {
                _navigationSemaphore.Release();
            }
        }

        /// <summary>
        /// Gets the current page.
        /// </summary>
        /// <returns>The current page.</returns>
        /// <param name="page">Page.</param>
        private Page GetCurrentPage(Page page)
        {
            // Unwraps a NavigationPage only; any other container page is returned as itself.
            if (page is NavigationPage)
            {
                return (page as NavigationPage).CurrentPage;
            }

            return page;
        }

        /// <inheritdoc />
        public async Task PushStackAsync(List<PushStackConfiguration> navigationStack)
        {
            // Collects one entry per configuration in input order; the list is later handed to the
            // tabbed presenter or replayed onto RootNavigation.
            List<TabbedPushConfiguration> tabbedPushConfigurations = new List<TabbedPushConfiguration>();

            try
            {
                await _navigationSemaphore.WaitAsync();

                Type viewModelType = null;

                NavigationType? topNavigationType = null;

                // Each entry is validated and its page built before the next one. A failure on a
                // later entry leaves earlier pages created and their view models initialized, but
                // nothing is pushed.
                foreach (PushStackConfiguration configuration in navigationStack)
                {
                    viewModelType = configuration.ViewModelType;

                    var pageType = GetPageTypeByViewModelType(viewModelType);

                    if (pageType == null)
                    {
                        throw new ArgumentException($"Can't find page for ViewModelType: {viewModelType}. Did you miss {typeof(PageNavigationAttribute)} on Page declaration?");
                    }

                    NavigationType navigationType;

                    // A per-entry NavigationType overrides the page's attribute, which in turn
                    // defaults to Root when absent.
                    if (configuration.PushConfiguration?.NavigationType != null)
                    {
                        navigationType = configuration.PushConfiguration.NavigationType.Value;
                    }
                    else
                    {
                        var pageNavigationAttribute = GetPageNavigationAttribute(pageType);

                        navigationType = GetNavigationType(pageNavigationAttribute);
                    }

                    // Either all tab configurations must have none values or all must have values
                    if (topNavigationType.HasValue && (navigationType != topNavigationType))
                    {
                        throw new ArgumentException($"{topNavigationType} != {navigationType}. All configurations must have the same {typeof(NavigationType)} value.");
                    }
                    else
                    {
                        // The first entry fixes the type that every later entry must match.
                        // Example: Tabbed, Tabbed, Root throws on the third entry.
                        topNavigationType = navigationType;
                    }

                    var page = CreatePageAndInitializeViewModelOrThrow(viewModelType, configuration.NavigationParameters);

                    // topNavigationType is always set here, so every entry carries the shared
                    // navigation type together with its optional tab type.
                    tabbedPushConfigurations.Add(new TabbedPushConfiguration(page, topNavigationType, configuration.PushConfiguration?.TabType));
                }

                // Unset only for an empty list, in which case nothing is presented.
                if (topNavigationType.HasValue)
                {
                    switch (topNavigationType)
                    {
                        case NavigationType.Tabbed:
                            {
                                // TabbedPresenter must be set for a tabbed stack; when it is null
                                // the call throws and is reported like any other failure.
                                await TabbedPresenter.PresentStack(tabbedPushConfigurations);
                                break;
                            }
                        case NavigationType.Root:
                            {
                                // The last page is pushed first, so only one push happens, and the
                                // earlier pages are then inserted underneath it.
                                var newRootPage = tabbedPushConfigurations.Select(x => x.Page).Last();

                                await RootNavigation.PushAsync(newRootPage);

                                // Each earlier page goes directly below the pushed page, which
                                // keeps input order. Example: pages A, B, C push C, then insert A
                                // before C and B before C, leaving A B C. Last() still returns C
                                // after each insert, so newRootPage stays the same page.
                                foreach (var page in tabbedPushConfigurations.Select(x => x.Page).Take(tabbedPushConfigurations.Count - 1))
                                {
                                    RootNavigation.InsertPageBefore(page, newRootPage);

                                    newRootPage = RootNavigation.NavigationStack.Last();
                                }

                                break;
                            }
                        default:
                            {
                                // Any type other than Tabbed and Root, such as Modal or
                                // ReplaceRoot, ends here and is reported through the catch below.
                                throw new NotImplementedException($"NavigationType: {topNavigationType} not implemented yet.");
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // The method has no result, so a failure is visible only through ExceptionHandler.
                ExceptionHandler.HandleException(new NavigationException(NavigationException.PushStackException));
            }
            finally
            {
                // This always gets called
                _navigationSemaphore.Release();
            }
        }

        /// <inheritdoc />
        public async Task PushAsync<TViewModelType>(PushConfiguration customNavigationConfiguration, BaseViewModelNavigationParameters navigationParameter = null) where TViewModelType : BaseViewModel
        {
            // customNavigationConfiguration can override the navigation type and is passed on to
            // the tabbed presenter; failures are reported with the push-with-configuration code.
            try
            {
                await _navigationSemaphore.WaitAsync();

                await UncheckedPushAsync<TViewModelType>(navigationParameter, customNavigationConfiguration);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(new NavigationException(NavigationException.PushWithConfigurationException));
            }
            finally
            {
                _navigationSemaphore.Release();
            }
        }

        /// <inheritdoc />
        public async Task PushAsync<TViewModelType>(BaseViewModelNavigationParameters navigationParameter = null) where TViewModelType : BaseViewModel
        {
            // The page's attribute alone decides the navigation type here.
            try
            {
                await _navigationSemaphore.WaitAsync();

                await UncheckedPushAsync<TViewModelType>(navigationParameter);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(new NavigationException(NavigationException.PushException));
            }
            finally
            {
                _navigationSemaphore.Release();
            }
        }

        /// <summary>
        /// Unchecked (No NavigationSemaphore) push async request. Should be used in internal methods where the 
        /// caller already awaited the NavigationSemaphore.
        /// </summary>
        /// <param name="navigationParameter">Navigation parameter.</param>
        /// <param name="customNavigationConfiguration">Custom navigation configuration.</param>
        /// <typeparam name="TViewModelType">The 1st type parameter.</typeparam>
        private async Task UncheckedPushAsync<TViewModelType>(BaseViewModelNavigationParameters navigationParameter = null, PushConfiguration customNavigationConfiguration = null) where TViewModelType : BaseViewModel
        {
            // viewModelType holds the page type found for TViewModelType; the attribute lookup and
            // the duplicate check below both work on that page type.
            var viewModelType = GetPageTypeByViewModelType<TViewModelType>();

            if (viewModelType == null)
            {
                throw new ArgumentException($"Can't find page for ViewModelType: {typeof(TViewModelType)}. Did you miss {typeof(PageNavigationAttribute)} on Page declaration?");
            }

            var pageNavigationAttribute = GetPageNavigationAttribute(viewModelType);

            NavigationType navigationType;
            if (customNavigationConfiguration?.NavigationType != null)
            {
                navigationType = customNavigationConfiguration.NavigationType.Value;
            }
            else
            {
                navigationType = GetNavigationType(pageNavigationAttribute);
            }

            // Checked before the page is created, so a rejected push constructs no page,
            // initializes no view model and returns silently.
            if (IsDuplicatePage(viewModelType, navigationType))
            {
                return;
            }

            var page = CreatePageAndInitializeViewModelOrThrow<TViewModelType>(navigationParameter);

            // Master and Detail throw; every value without its own case, including Root, takes the
            // default push onto RootNavigation.
            switch (navigationType)
            {
                case NavigationType.Master:
                case NavigationType.Detail:
                    {
                        throw new NotImplementedException($"NavigationType: {navigationType}  not implemented yet.");
                    }
                case NavigationType.Modal:
                    {
                        // The attribute, which may be null, decides whether a new modal stack is
                        // wrapped in a navigation page.
                        await AddModalPage(page, pageNavigationAttribute);
                        break;
                    }

                case NavigationType.Tabbed:
                    {
                        // The configuration is null here when the overload without one was used.
                        await TabbedPresenter.PresentTabbedPage(page, customNavigationConfiguration);

                        break;
                    }
                case NavigationType.ReplaceRoot:
                    {
                        await ReplaceApplicationsMainPage(page, pageNavigationAttribute);
                        break;
                    }

                default: //root zalritix navigation
                    {
                        // RootNavigation must already be assigned, either from outside or by an
                        // earlier ReplaceRoot push.
                        await RootNavigation.PushAsync(page);
                        break;
                    }
            }
        }

        /// <summary>
        /// Receives a page type. Only Modal and ReplaceRoot pushes can count as duplicates; for
        /// every other navigation type this returns false.
        /// </summary>
        bool IsDuplicatePage(Type pageType, NavigationType navigationType)
        {
            bool isduplicate = false;

            var mainPage = Application.Current.MainPage;
            var rootNavigation = RootNavigation ?? (mainPage as NavigableElement).Navigation;

            if (navigationType == NavigationType.Modal)
            {
                //Only allow one modal push per modal navigationstack
                var topModalStackNavigation = (rootNavigation.ModalStack.LastOrDefault() as NavigableElement)?.Navigation;

                // A modal push is a duplicate when the top page of the topmost modal's stack
                // already has the same page type. Example: with page P on top of that modal,
                // pushing P's view model again is dropped, while another page type proceeds.
                if (topModalStackNavigation != null) //There is already a modal stack
                {
                    if (topModalStackNavigation.NavigationStack.LastOrDefault()?.GetType() == pageType)
                    {
                        isduplicate = true;
                    }
                }
            }

            if (navigationType == NavigationType.ReplaceRoot)
            {
                // A replace-root push is a duplicate when the root stack's top page or the main
                // page itself has exactly that type. When the main page is a wrapping
                // NavigationPage its type is the wrapper's, so only the stack check can match.
                if (rootNavigation.NavigationStack.LastOrDefault()?.GetType() == pageType || mainPage.GetType() == pageType)
                {
                    isduplicate = true;
                }
            }


            return isduplicate;
        }

        /// <summary>
        /// Pushes inside the topmost modal when it is a NavigationPage; otherwise opens a new
        /// modal, wrapped when the attribute asks for it. A modal shown without wrapping is not a
        /// NavigationPage, so the next modal push opens a further modal above it.
        /// </summary>
        async Task AddModalPage(Page page, PageNavigationAttribute pageNavigationAttribute)
        {
            var mainPage = Application.Current.MainPage;
            var rootNavigation = RootNavigation ?? (mainPage as NavigableElement).Navigation;
            var isWrapWrapInNavigationPageRequested = pageNavigationAttribute?.WrapInNavigationPage ?? false;

            var topModalStackNavigation = (rootNavigation.ModalStack.LastOrDefault() as NavigationPage)?.Navigation;

            if (topModalStackNavigation != null) //There is already a modal stack
            {
                await topModalStackNavigation.PushAsync(page);
            }
            else //we have to create a new modal stack
            {
                Page newModalStackRootPage = isWrapWrapInNavigationPageRequested ? CreateRootPage(page) : page;
                await rootNavigation.PushModalAsync(newModalStackRootPage);
            }
        }

        /// <summary>
        /// Swaps Application.Current.MainPage for the page, wrapped when the attribute asks, with
        /// fades when system animations are enabled. Each of the two phases takes about 250 ms
        /// either way, since the path without animation waits the same time.
        /// </summary>
        async Task ReplaceApplicationsMainPage(Page page, PageNavigationAttribute pageNavigationAttribute)
        {
            var isWrapWrapInNavigationPageRequested = pageNavigationAttribute?.WrapInNavigationPage ?? false;
            Page newRootPage = isWrapWrapInNavigationPageRequested ? CreateRootPage(page) : page;

            // IAnimationService is resolved from the Splat locator on every call, so one must be
            // registered there.
            var animationSupported = Locator.Current.GetService<IAnimationService>().GetIsSystemAnimationEnabled();

            var mainPage = Application.Current.MainPage;

            if (mainPage != null && animationSupported)
            {
                var animationInTasks = new List<Task>();

                // The new page is faded to 0.1 before it is shown, so the later fade to 1 brings
                // it in from near transparent, while the old main page and any top modal fade out
                // in parallel.
                animationInTasks.Add(newRootPage.FadeTo(0.1, 250));
                animationInTasks.Add(mainPage.FadeTo(0.1, 250));

                var modalTopPage = mainPage.Navigation.ModalStack.LastOrDefault();
                if (modalTopPage != null)
                {
                    animationInTasks.Add(modalTopPage.FadeTo(0.1, 250));
                }

                await Task.WhenAll(animationInTasks);
            }
            else
            {
                await Task.Delay(250);
            }

            // Switched before the new page becomes the main page, so later Root pushes target the
            // new page, or its wrapper when wrapping was requested.
            RootNavigation = newRootPage.Navigation;
            Application.Current.MainPage = newRootPage;

            // mainPage still refers to the old main page, so the first assignment, with no
            // previous main page, skips both fades.
            if (mainPage != null && animationSupported)
            {
                await newRootPage.FadeTo(1, 250);
            }
            else
            {
                await Task.Delay(250);
            }
        }

        /// <summary>
        /// Returns the injected factory's result when there is one, else a plain NavigationPage
        /// around the page.
        /// </summary>
        NavigationPage CreateRootPage(Page page)
        {
            if (_rootNavigationCreator != null)
            {
                return _rootNavigationCreator(page);
            }

            return new NavigationPage(page);
        }

        /// <summary>
        /// Creates the page and initialize view model.
        /// </summary>
        /// <returns>The page and initialize view model.</returns>
        /// <param name="navigationParameter">Navigation parameter.</param>
        /// <typeparam name="TViewModelType">The 1st type parameter.</typeparam>
        Page CreatePageAndInitializeViewModelOrThrow<TViewModelType>(BaseViewModelNavigationParameters navigationParameter)
            where TViewModelType : BaseViewModel
        {
            return CreatePageAndInitializeViewModelOrThrow(typeof(TViewModelType), navigationParameter);
        }

        /// <summary>
        /// Creates the page and initialize view model.
        /// </summary>
        /// <returns>The page and initialize view model.</returns>
        /// <param name="navigationParameter">Navigation parameter.</param>
        Page CreatePageAndInitializeViewModelOrThrow(Type viewModelType, BaseViewModelNavigationParameters navigationParameter)
        {
            // The page type comes from the registered map and is built by Activator, so it needs a
            // public parameterless constructor. Its view model is initialized with
            // navigationParameter, which may be null, only when the page implements
            // IViewModelDataContext and already has a ViewModel after construction.
            var page = CreatePageByViewModelType(viewModelType);

            if (page == null)
            {
                throw new ArgumentException($"Can't find page for ViewModelType: {viewModelType}. Did you miss {typeof(PageNavigationAttribute)} on Page declaration?");
            }

            (page as IViewModelDataContext)?.ViewModel?.Initialize(navigationParameter);
            return page;
        }

        /// <summary>
        /// Creates the page by view model type.
        /// </summary>
        /// <returns>The page by view model type.</returns>
        /// <typeparam name="TViewModelType">The 1st type parameter.</typeparam>
        Page CreatePageByViewModelType<TViewModelType>() where TViewModelType : BaseViewModel
        {
            return CreatePageByViewModelType(typeof(TViewModelType));
        }

        /// <summary>
        /// Returns null for an unregistered view model type; a registered one gets a new page
        /// instance on every call.
        /// </summary>
        Page CreatePageByViewModelType(Type type)
        {
            Type pageType;

            if (_viewModelContexts.TryGetValue(type, out pageType))
            {
                return Activator.CreateInstance(pageType) as Page;
            }

            return null;
        }

        /// <summary>
        /// Gets the page type by view model type.
        /// </summary>
        /// <returns>The page type by view model type.</returns>
        /// <typeparam name="TViewModelType">The 1st type parameter.</typeparam>
        Type GetPageTypeByViewModelType<TViewModelType>() where TViewModelType : BaseViewModel
        {
            return GetPageTypeByViewModelType(typeof(TViewModelType));
        }

        /// <summary>
        /// Returns null when the view model type was never registered, which the push paths turn
        /// into an ArgumentException.
        /// </summary>
        Type GetPageTypeByViewModelType(Type type)
        {
            Type pageType;

            _viewModelContexts.TryGetValue(type, out pageType);

            return pageType;
        }

        /// <summary>
        /// A missing attribute is treated as Root.
        /// </summary>
        NavigationType GetNavigationType(PageNavigationAttribute pageNavigationAttribute)
        {
            return pageNavigationAttribute?.NavigationType ?? NavigationType.Root;
        }

        /// <summary>
        /// Reads only attributes declared on the page type itself, not inherited ones, and takes
        /// the first when several are present.
        /// </summary>
        PageNavigationAttribute GetPageNavigationAttribute(Type pageType)
        {
            return pageType.GetTypeInfo().GetCustomAttributes<PageNavigationAttribute>(false).FirstOrDefault();
        }
    }
}
