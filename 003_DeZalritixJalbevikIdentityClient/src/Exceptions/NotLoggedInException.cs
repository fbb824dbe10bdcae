/*
 * Exception for a missing access token; its base message is a fixed login prompt.
 */
using System;

namespace De.Zalritix.Jalbevik.Identity.Client.Exceptions
{
    public class NotLoggedInException : Exception
    {
        public NotLoggedInException(string serviceClassName) : base("Currently no access token availible. Please login!")
        {
        }
    }
}
