/*
 * Gives content pages a view model that the constructor resolves from Splat's locator and binds as
 * BindingContext. Appearing and disappearing go through the shared extension methods, which call
 * the view model's Start and Stop, and the hardware back button asks the view model whether to
 * stay. Removal from the navigation stack is passed on to the view model.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages.Extensions;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Pages;
using De.ZalriTix.Jalbevik.Core.Resources.Localization;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Base.Pages
{
    public abstract class BasePage <TViewModel> : BasePage, IViewModelDataContext where TViewModel : BaseViewModel
    {
        #region Fields

        TViewModel _viewModel;

        #endregion

        #region Properties

        BaseViewModel IViewModelDataContext.ViewModel => ViewModel;

        public TViewModel ViewModel
        {
            get => _viewModel;
            // Setting ViewModel also replaces BindingContext, so bindings follow the new view
            // model.
            set
            {
                _viewModel = value;

                BindingContext = value;
            }
        }

        #endregion

        #region Constructor

        public BasePage ( )
        {
            NavigationPage.SetBackButtonTitle( this, AppLocalization.SharedBack );

            ViewModel = Locator.Current.GetService<TViewModel>();
        }

        #endregion

        #region Methods

        public override void OnRemovedFromNavigationStack ( )
        {
            ( ViewModel as BaseViewModel )?.RemovedFromNavigationStack();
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

        /// <summary>
        /// In Xamarin.Forms, returning true cancels the back navigation, so a true from the view
        /// model keeps the page open.
        /// </summary>
        protected override bool OnBackButtonPressed ( )
        {
            return ViewModel.ShouldStayOnPageWhenBackButtonPressed();
        }

        #endregion
    }
}
