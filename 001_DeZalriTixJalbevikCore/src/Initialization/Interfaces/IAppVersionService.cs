/*
 * Exposes the running app version both as a Version and as a string, fetches the current and
 * minimum versions asynchronously, and can ask the user to update.
 */
using System;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Initialization.Interfaces
{
    public interface IAppVersionService
    {
        Version AppVersion { get; }

        string AppVersionString { get; }

        Task<Version> GetCurrentVersion();

        Task<Version> GetMinVersion();

        Task AskForAppUpdate();
    }
}
