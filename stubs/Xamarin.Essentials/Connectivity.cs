// Stand-in for Xamarin.Essentials' Connectivity (a phone package): internet means the server that JALBEVIK_SERVER names answers.
using System;
using System.Net.Sockets;

namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        /// <summary>
        /// Internet while the server named by JALBEVIK_SERVER accepts a connection within a second;
        /// without that setting the app talks to its own addresses and internet is assumed.
        /// </summary>
        public static NetworkAccess NetworkAccess => ServerReachable() ? NetworkAccess.Internet : NetworkAccess.None;

        private static bool ServerReachable()
        {
            var server = Environment.GetEnvironmentVariable("JALBEVIK_SERVER");
            if (string.IsNullOrEmpty(server))
            {
                return true;
            }

            var address = new Uri(server);
            using (var client = new TcpClient())
            {
                try
                {
                    return client.ConnectAsync(address.Host, address.Port).Wait(TimeSpan.FromSeconds(1));
                }
                catch (AggregateException)
                {
                    return false;
                }
            }
        }
    }

    public enum NetworkAccess
    {
        None,
        Internet
    }
}
