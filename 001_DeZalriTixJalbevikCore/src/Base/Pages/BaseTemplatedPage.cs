/*
 * Narrows BasePage to view models that also implement IBaseTemplatedViewModel and have a
 * parameterless constructor; it adds no members.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.Base.Pages
{
    public abstract class BaseTemplatedPage <TViewModel> : BasePage<TViewModel> where TViewModel : BaseViewModel, IBaseTemplatedViewModel, new()
    {
    }
}
