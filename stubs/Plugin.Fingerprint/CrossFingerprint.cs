// Stand-in for Plugin.Fingerprint (a phone package): a phone without a biometric sensor, unless a test's own call enrols one.
using System;
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        private static readonly Sensor PhoneSensor = new Sensor();

        public static IFingerprint Current => PhoneSensor;

        /// <summary>
        /// For tests only: gives the phone a sensor of this type (None: no sensor again) and decides
        /// whether the next scans match.
        /// </summary>
        public static void EnrolSensorForTests(AuthenticationType type, bool scanMatches)
        {
            PhoneSensor.Type = type;
            PhoneSensor.ScanMatches = scanMatches;
        }

        private class Sensor : IFingerprint
        {
            public AuthenticationType Type { get; set; }

            public bool ScanMatches { get; set; }

            public Task<bool> IsAvailableAsync()
            {
                return Task.FromResult(Type != AuthenticationType.None);
            }

            public Task<AuthenticationType> GetAuthenticationTypeAsync()
            {
                return Task.FromResult(Type);
            }

            public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration config)
            {
                var authenticated = Type != AuthenticationType.None && ScanMatches;
                Console.WriteLine($"[Device] Fingerprint: {config.Reason}: {(authenticated ? "matched" : "not matched")}");
                return Task.FromResult(new FingerprintAuthenticationResult(authenticated));
            }
        }
    }
}
