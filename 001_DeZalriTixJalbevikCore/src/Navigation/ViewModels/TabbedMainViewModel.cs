using De.ZalriTix.Jalbevik.Core.Base.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.Navigation.ViewModels
{
    /// <summary>
    /// View model of the main tab page; each tab's root page brings its own view model.
    /// </summary>
    public class TabbedMainViewModel : BaseViewModel
    {
    }
}
