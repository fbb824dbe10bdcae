/*
 * Plain exception carrying only a caller-supplied message.
 */
using System;

namespace De.Zalritix.Jalbevik.Identity.Client.Exceptions
{
    public class DiscoveryException : Exception
    {
        public DiscoveryException(string message) : base(message)
        {
        }
    }
}
