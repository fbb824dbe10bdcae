/*
 * Declares the store of app-level settings: the current user, app version and data-modified time,
 * one-off flags for onboarding, anamnesis, login and the start phases, notification and follow-up
 * email preferences, the app user id, and biometric options. Some getters are synchronous and
 * others return Task, so only the latter need awaiting.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Interfaces
{
    public interface ISettingsService
    {
        Task Initialize();

        string CurrentUser { get; set; }
        string GetVersion();

        DateTimeOffset AppDataModified { get; set; }

        /// <summary>
        /// This check is synchronous, while its matching update is awaited.
        /// </summary>
        bool HasOnboardingFinished();
        Task UpdateOnboardingFinished(bool finished);

        Task<bool> HasAnamneseFinished();
        Task UpdateAnamneseFinished();

        bool HasLoggedInBefore();
        Task UpdateLoggedInBefore();

        Task UpdateAppVersion(string version);

        Task SetFirstLoginDate();

        Task SetShouldSendLocalNotifications(bool value);
        Task<bool> GetShouldSendLocalNotifications();

        Task SetShouldSendFollowUpEmails(bool value);
        Task<bool> GetShouldSendFollowUpEmails();

        // Jalbevik Start completes the Onboarding and appears only once in an app life cycle
        Task<bool> HasJalbevikStartFinished();
        Task UpdateJalbevikStartFinished();

        Guid GetCurrentAppUserId();
        Task SetCurrentAppUserId(Guid userId);
        bool CanUserLogin(Guid userId);

        /// <summary>
        /// The fingerprint and biometric-prompt setters return void, while the Set and Update
        /// methods above return Task.
        /// </summary>
        void SetFingerprintActiv(bool activ);
        bool FingerprintActivated();

        void SetAskedforBiometricalAuthentification(bool value);
        bool GetAskedforBiometricalAuthentification();

        Task SetSettingsIfNeeded();

        Task<bool> HasJalbevikGoFinished();
        Task UpdateJalbevikGoFinished();
    }
}
