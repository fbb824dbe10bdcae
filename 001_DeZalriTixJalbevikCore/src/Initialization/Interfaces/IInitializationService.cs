/*
 * Declares connecting to the backend, with the result returned as a bool, and an IsInitialized
 * flag.
 */
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Initialization.Interfaces
{
    public interface IInitializationService
    {
        bool IsInitialized { get; }

        Task<bool> InitializeBackendConnection();
    }
}
