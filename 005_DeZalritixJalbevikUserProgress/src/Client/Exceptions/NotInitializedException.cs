/*
 * Exception thrown when a service is used before its required settings are set.
 */
using System;

namespace De.Zalritix.Jalbevik.UserProgress.Client.Exceptions
{
    public class NotInitializedException : Exception
    {
        public NotInitializedException(string serviceClassName) : base($"Service {serviceClassName} is not initialized properly.")
        {
        }
    }
}
