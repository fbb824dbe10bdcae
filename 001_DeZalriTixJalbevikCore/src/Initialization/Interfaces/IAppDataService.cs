/*
 * Declares checking the user by id and resetting if needed, wiping the database and files, and
 * setting up tables and data.
 */
using System;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Initialization.Interfaces
{
    public interface IAppDataService
    {
        Task CheckUserAndResetIfNeeded(Guid userId);

        Task ResetDataBaseAndFiles();

        Task InitializeTablesAndData();
    }
}
