/*
 * Declares where to navigate after login and after app initialization, with an option to skip
 * onboarding.
 */
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Initialization.Helper
{
    public interface IInitialNavigationHelper
    {
        Task NavigateAfterLogin();

        Task NavigateAfterAppInitialization(bool skipOnborading = false);
    }
}
