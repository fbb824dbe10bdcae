namespace De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters
{
    /// <summary>
    /// Base view model navigationsl parameter class.
    /// Every view model navigation param must derive from this class.
    /// </summary>
    public abstract class BaseViewModelNavigationParameters
    {
        /// <summary>
        /// Abstract so only concrete parameter types can be passed to Initialize.
        /// </summary>
        protected BaseViewModelNavigationParameters()
        {
        }
    }

    /// <summary>
    /// Base view model navigation generic parameter class.
    /// View model navigation parameters that can hold a model must derive from this class.
    /// </summary>
    /// <typeparam name="TModelType">Model type</typeparam>
    public class BaseViewModelNavigationParameters<TModelType>
        : BaseViewModelNavigationParameters
    {
        public TModelType Model { get; }

        /// <summary>
        /// The model is stored as given and cannot be reassigned; null is accepted.
        /// </summary>
        public BaseViewModelNavigationParameters(TModelType model)
        {
            Model = model;
        }
    }
}
