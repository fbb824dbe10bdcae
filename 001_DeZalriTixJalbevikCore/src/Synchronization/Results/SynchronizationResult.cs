/*
 * Records how one syncable service fared in a sync pass: the one-argument constructor marks
 * success, and the exception constructor marks failure and keeps the error for SyncService to
 * inspect.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;

namespace De.ZalriTix.Jalbevik.Core.Synchronization.Results
{
    public class SynchronizationResult
    {
        public SynchronizationResult(IBaseSyncableService service)
        {
            Service = service;
            Success = true;
        }

        public SynchronizationResult(IBaseSyncableService service, Exception exception)
        {
            Service = service;
            Success = false;
            Exception = exception;
        }

        public bool Success { get; }
        public Exception Exception { get; }
        public IBaseSyncableService Service { get; }
    }
}
