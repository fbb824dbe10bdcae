/*
 * Decides on resume whether a logged-in user must re-enter the password. OnAppSleep stamps the
 * time. OnAppResume locks when more than 30 seconds have passed, or three minutes if AllowMoreTime
 * was set.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Splat;
using De.ZalriTix.Jalbevik.Core.PopUps.Interfaces;

namespace De.ZalriTix.Jalbevik.Core.Login.Helper
{
    public class LockHelper
    {
        private readonly ILoginService _loginService;
        private readonly IPopUpService _popUpService;
        private DateTime? _sleepDate;
        public bool AllowMoreTime { get; set; }

        TimeSpan LockTimeSpan { get { return TimeSpan.FromSeconds(30); } }
        TimeSpan IncreasedLockTimeSpan { get { return TimeSpan.FromMinutes(3); } }

        public LockHelper()
        {
            _loginService = Locator.Current.GetService<ILoginService>();
            _popUpService = Locator.Current.GetService<IPopUpService>();
        }


        public void OnAppSleep()
        {
            _sleepDate = DateTime.Now;
        }

        public void OnAppResume()
        {
            var lockTimeSpan = AllowMoreTime ? IncreasedLockTimeSpan : LockTimeSpan;
            if (_loginService.UserIsLoggedin)
            {
                // Without a sleep stamp the sum is null and this test is false. Example: the app
                // slept at 10:00:00 and resumed at 10:00:45 with a 30 s window; 10:00:30 is
                // earlier, so it locks.
                if (_sleepDate + lockTimeSpan < DateTime.Now )
                {
                    _loginService.RefreshTokenIfNeeded(false).ConfigureAwait(false);
                    _popUpService.ShowPasswordEntryPopup().ConfigureAwait(false);
                }
            }

            // Reset so that the extended time covers one sleep only.
            AllowMoreTime = false;
            _sleepDate = null;
        }
    }
}
