/*
 * Declares a plain and a generic abstract view model base, both marked IBaseTemplatedViewModel
 * without adding members of their own.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;

namespace De.ZalriTix.Jalbevik.Core.Base.ViewModels
{
    public abstract class BaseTemplatedViewModel : BaseViewModel, IBaseTemplatedViewModel
    {
        protected BaseTemplatedViewModel()
        {
        }
    }

    /// <summary>
    /// Init receives the navigation parameters cast with as, so it gets null when they are not a
    /// TViewModelNavigationParameter.
    /// </summary>
    public abstract class BaseTemplatedViewModel<TViewModelNavigationParameter> : BaseViewModel<TViewModelNavigationParameter>, IBaseTemplatedViewModel
        where TViewModelNavigationParameter : BaseViewModelNavigationParameters
    {
        protected BaseTemplatedViewModel()
        {
        }
    }
}
