/*
 * Abstract base for item view models, adding nothing beyond ReactiveObject's property-change
 * notification.
 */
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels
{
    public abstract class BaseItemViewModel : ReactiveObject
    {
        protected BaseItemViewModel()
        {
        }
    }
}
