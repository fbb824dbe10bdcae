/*
 * Declares the presenter for the tabbed container. It shows a page with an optional push
 * configuration, closes or pops within the tabs, presents a whole stack of tabbed push
 * configurations and switches to a tab by TabType. Every member is asynchronous, and the close and
 * pop calls report success as a bool.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyProgress.Models;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Presenter
{
    public interface ITabbedPresenter
    {
        Task PresentTabbedPage(Page page, PushConfiguration customNavigationConfiguration = null);
        /// <summary>
        /// Close places no constraint on T, while PopTo and PopToRoot require a BaseViewModel.
        /// </summary>
        Task<bool> Close<T>(T viewModel);
        Task<bool> PopTo<T>() where T : BaseViewModel;
        Task<bool> PopToRoot<T>(T viewModel) where T : BaseViewModel;
        Task PresentStack(IList<TabbedPushConfiguration> pushConfigurations);
        Task PresentTab(TabType tabType);

    }
}
