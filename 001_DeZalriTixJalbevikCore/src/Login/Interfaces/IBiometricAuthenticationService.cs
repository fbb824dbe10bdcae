/*
 * Declares biometric login built on Plugin.Fingerprint types: flags for the sensor and for user
 * capability, initialization, authentication returning a bool, and a prompt asking about biometric
 * use.
 */
using Plugin.Fingerprint.Abstractions;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Login.Interfaces
{
    public interface IBiometricAuthenticationService
    {
        AuthenticationType AuthenticationType { get; }

        bool DeviceHasBiometricSensor { get; }

        bool UserCanUseBiometricAuthentication { get; }

        Task<bool> Authentificate();

        Task Initialize();

        Task AskForBiometricAuthentication();
    }
}
