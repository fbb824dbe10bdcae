/*
 * Defines tabbed pages that also act as the tab presenter. The non-generic class leaves every
 * presenter operation abstract, so each concrete tabbed page supplies closing, popping, pushing
 * stacks and switching tabs itself. The generic class adds a view model bound as BindingContext
 * and forwards appearing and disappearing to it as BasePage does, but it does not handle the back
 * button or removal from the navigation stack.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.Pages.Extensions;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Pages;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Presenter;

namespace De.ZalriTix.Jalbevik.Core.Base.Pages
{
    public abstract class BaseTabbedPage : TabbedPage, ITabbedPresenter
    {
        #region ITabbedPresenter

        public abstract Task<bool> Close<T> ( T viewModel );

        public abstract Task PresentTabbedPage ( Page page, PushConfiguration customNavigationConfiguration = null );

        public abstract Task<bool> PopTo<T> ( ) where T : BaseViewModel;

        public abstract Task<bool> PopToRoot<T> ( T viewModel ) where T : BaseViewModel;

        public abstract Task PresentStack ( IList<TabbedPushConfiguration> pushConfigurations );

        public abstract Task PresentTab ( TabType tabType );

        #endregion
    }

    /// <summary>
    /// The new() constraint is needed because the constructor creates the view model directly.
    /// </summary>
    public abstract class BaseTabbedPage <TViewModel> : BaseTabbedPage, IViewModelDataContext where TViewModel : BaseViewModel, new()
    {
        #region Fields

        TViewModel _viewModel;

        #endregion

        #region Properties

        BaseViewModel IViewModelDataContext.ViewModel => ViewModel;

        public TViewModel ViewModel
        {
            get => _viewModel;
            // Keeps BindingContext in step with the view model.
            set
            {
                _viewModel = value;

                BindingContext = value;
            }
        }

        #endregion

        #region Constructor

        public BaseTabbedPage ( )
        {
            // Unlike in BasePage, the view model comes from its parameterless constructor and is
            // not taken from Splat's locator.
            ViewModel = new TViewModel();
        }

        #endregion

        #region Life Cycle

        protected override void OnAppearing ( )
        {
            base.OnAppearing();

            this.ForwardAppearingToViewModel();
        }

        protected override void OnDisappearing ( )
        {
            base.OnDisappearing();

            this.ForwardDisappearingToViewModel();
        }

        #endregion
    }
}
