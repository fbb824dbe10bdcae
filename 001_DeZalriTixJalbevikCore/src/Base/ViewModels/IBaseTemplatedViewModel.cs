namespace De.ZalriTix.Jalbevik.Core.Base.ViewModels
{
    /// <summary>
    /// Marks a view model whose page is laid out by a shared control template.
    /// </summary>
    public interface IBaseTemplatedViewModel : IBaseViewModel
    {
    }
}
