namespace De.ZalriTix.Jalbevik.Core.Base.ViewModels
{
    /// <summary>
    /// Marks a screen view model. App registers every class implementing it in the locator, so
    /// pages can resolve their view model from there.
    /// </summary>
    public interface IBaseViewModel
    {
    }
}
