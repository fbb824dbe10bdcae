namespace De.ZalriTix.Jalbevik.Core.Navigation.Interfaces
{
    using System.Threading.Tasks;

    /// <summary>
    /// Marks a viewmodel that needs to check in order to close the current tab.
    /// This interface is usually used in viewmodels for when the backbutton is pressed on the initial tab
    /// </summary>
    public interface ITabBackNavigationInterrupter
    {
        /// <summary>
        /// Returning false keeps the tab open. The call is async so the view model can wait for a
        /// user answer first.
        /// </summary>
        Task<bool> CanClose();
    }
}
