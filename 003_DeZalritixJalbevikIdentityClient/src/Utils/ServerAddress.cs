using System;

namespace De.Zalritix.Jalbevik.Identity.Client.Utils
{
    public static class ServerAddress
    {
        /// <summary>
        /// When the environment variable JALBEVIK_SERVER is set, returns the address on that server
        /// with the same path ("https://host.example/settings/" becomes
        /// "http://127.0.0.1:5080/settings/"); otherwise the address as given.
        /// </summary>
        public static string Resolve(string address)
        {
            var server = Environment.GetEnvironmentVariable("JALBEVIK_SERVER");
            return string.IsNullOrEmpty(server) ? address : new Uri(new Uri(server), new Uri(address).PathAndQuery).ToString();
        }
    }
}
