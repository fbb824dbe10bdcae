/*
 * Declares a check that downloads initial data and returns a bool, with progress reported
 * separately through the DownloadProgress event.
 */
using De.ZalriTix.Jalbevik.Core.Utils;
using System;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Initialization.Interfaces
{
    public interface IInitialDownloadService
    {
        Task<bool> CheckAndDownloadInitialData();

        event EventHandler<DownloadProgressEventArgs> DownloadProgress;
    }
}
