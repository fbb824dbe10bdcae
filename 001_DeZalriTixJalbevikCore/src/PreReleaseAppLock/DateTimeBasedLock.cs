/*
 * Decides whether a pre-release build should stop working by comparing the current time with a
 * fixed cutoff, and shows an alert when it does. The device's UTC clock is checked first. Only
 * while that clock is still before the cutoff is the time from IDateTimeService consulted. Checks
 * are spaced at least five seconds apart through a static timestamp shared by all instances. Every
 * failure reaches the caller as CanNotDetermineServerTimeException.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.PreReleaseAppLock
{
    public class DateTimeBasedLock
    {
        private static readonly DateTime AppShouldBeLockedAfter = new DateTime(2020, 7, 28);

        private static readonly TimeSpan
            TimeServiceMinimumTimeBetweenRequestsInSeconds = TimeSpan.FromSeconds(value: 5);

        /// <summary>
        /// Starts at the earliest possible date, so the first check never waits.
        /// </summary>
        private static DateTime _lastTimeRequest = DateTime.MinValue.ToUniversalTime();

        /// <summary>
        /// Returns true only after the user has dismissed the alert; exceptions from IsLocked
        /// propagate to the caller.
        /// </summary>
        public async Task<bool> CheckAppLockStateAndShowUserInfoIfLocked()
        {
            bool isLocked = await IsLocked();

            if (isLocked)
            {
                await ShowUserInfoDialog();
            }

            return isLocked;
        }

        private async Task ShowUserInfoDialog()
        {
            await Application.Current.MainPage.DisplayAlert(title: "Testappversion abgelaufen",
                                                            message:
                                                                "Die 2 monatige Testlaufzeit ist abgelaufen.\n" +
                                                                "Sollte es sich hierbei um einen Fehler handeln, kontaktieren Sie bitte" +
                                                                " Ihren Ansprechpartner.",
                                                            cancel: "Ok");
        }

        private async Task<bool> IsLocked()
        {
            try
            {
                var utcNow = DateTime.UtcNow;
                // A check within five seconds of the previous one waits a full five seconds rather
                // than the remainder, e.g. a call 2 s after the last also waits 5 s.
                if (_lastTimeRequest.Add(TimeServiceMinimumTimeBetweenRequestsInSeconds) >= utcNow)
                {
                    await Task.Delay(TimeServiceMinimumTimeBetweenRequestsInSeconds);
                }

                _lastTimeRequest = DateTime.UtcNow;

                // A device clock already past the cutoff locks immediately, with no server
                // request.
                if (DateTime.UtcNow >= AppShouldBeLockedAfter)
                {
                    return true;
                }

                var serverTime = await Locator.Current.GetService<IDateTimeService>()
                                              .GetServerTime();

                if (!serverTime.HasValue)
                {
                    throw new CanNotDetermineServerTimeException(message: "Can not find server time.");
                }

                return serverTime.Value >= AppShouldBeLockedAfter;
            }
            catch (Exception e)
            {
                // Exceptions thrown above, including the one for a missing server time, are
                // wrapped again, so callers always see this type with the cause kept as the inner
                // exception.
                throw new CanNotDetermineServerTimeException("Can not find server time.", e);
            }
        }

        /// <summary>
        /// Carries failures of the lock check, whether from the time service or from a missing
        /// server time.
        /// </summary>
        public class CanNotDetermineServerTimeException : Exception
        {
            public CanNotDetermineServerTimeException(string message, Exception innerException) : base(message,
                                                                                                       innerException)
            {
            }

            public CanNotDetermineServerTimeException(string message) : base(message)
            {
            }
        }
    }
}
