using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyProgress.Models;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Presenter;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Pages
{
    /// <summary>
    /// Provides functionality for viewmodel data contextbinding of a page
    /// </summary>
    public interface IViewModelDataContext
    {
        /// <summary>
        /// Read-only: a page exposes its view model, and navigation finds pages by this view
        /// model's type.
        /// </summary>
        BaseViewModel ViewModel { get; }

    }
}
