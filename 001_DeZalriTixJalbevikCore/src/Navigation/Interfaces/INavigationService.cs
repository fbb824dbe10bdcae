using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Presenter;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Navigation.Interfaces
{
    /// <summary>
    /// Handles Navigation within the app and provides the viewmodel with all needed information
    /// </summary>
    public interface INavigationService
    {
        /// <summary>
        /// Loads the Pages of the given assemblies and saves them to the NavigationServices PageBinding dictionary
        /// </summary>
        void LoadPagesFromAssemblies(params Assembly[] assemblies);

        /// <summary>
        /// Navigation of the root page, settable so it can be attached once the root exists.
        /// </summary>
        INavigation RootNavigation { get; set; }

        /// <summary>
        /// Handles tabbed presentation; it is settable, so it can be null until it is assigned.
        /// </summary>
        ITabbedPresenter TabbedPresenter { get; set; }

        /// <summary>
        /// Pushes the corresponding Page of the given Viewmodel Type onto the detailcontainers NavigationStack
        /// </summary>
        Task PushAsync<TViewModelType>(BaseViewModelNavigationParameters navigationParameter = null) where TViewModelType : BaseViewModel;

        /// <summary>
        /// Pushes the corresponding Page of the given Viewmodel Type onto the detailcontainers NavigationStack
        /// </summary>
        /// <param name="customNavigationConfiguration">Custom configuration e.g. inserting pages or returning viewmodels results</param>
        Task PushAsync<TViewModelType>(PushConfiguration customNavigationConfiguration, BaseViewModelNavigationParameters navigationParameter = null) where TViewModelType : BaseViewModel;

        /// <summary>
        /// Pops the page and all in between up to the given viewmodel from the detailcontainers NavigationStack
        /// </summary>
        Task<bool> PopAsync<TViewModel>(TViewModel viewModel) where TViewModel : BaseViewModel;

        /// <summary>
        /// Pops all Pages from the NavigationStack except for root or disemisses the modal page
        /// </summary>
        Task<bool> PopToRootAsync<TViewModel>(TViewModel viewModel, bool popRoot = false) where TViewModel : BaseViewModel;

        /// <summary>
        /// Looks in the given stack for the page whose view model is of the given type.
        /// </summary>
        Page GetPageWithViewModelFromStack<TViewModel>(INavigation navigation) where TViewModel : BaseViewModel;

        /// <summary>
        /// Non-generic form for when the view model type is only known at run time.
        /// </summary>
        Page GetPageWithViewModelFromStack(INavigation navigation, System.Type viewModelType);

        /// <summary>
        /// Pops until viewmodel and returns success
        /// </summary>
        Task<bool> PopToAsync<TViewModel>() where TViewModel : BaseViewModel;

        /// <summary>
        /// Pops the given stack down to a known page instance rather than a view model type.
        /// </summary>
        Task PopToAsync(INavigation navigation, Page pageToPopTo);

        /// <summary>
        /// Pushes several pages in list order, so the last entry ends up on top.
        /// </summary>
        Task PushStackAsync(List<PushStackConfiguration> navigationStack);
    }
}
