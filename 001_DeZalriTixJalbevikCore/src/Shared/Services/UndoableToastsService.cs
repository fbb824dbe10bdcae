/*
 * The action runs synchronously before the toast appears. A local undone flag is captured by both
 * the toast's undo callback and a one-shot timer of the same duration, and it decides whether the
 * finalize action runs when the timer fires.
 */
using System;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Services
{
    /// <summary>
    /// Runs an action at once and shows a toast with an undo button: undo runs the undo action,
    /// otherwise the finalize action runs when the toast is gone.
    /// </summary>
    public class UndoableToastsService : IUndoableToastsService
    {
        /// <summary>
        /// Toast length used by the overload without a duration.
        /// </summary>
        private static readonly TimeSpan DefaultDuration = TimeSpan.FromSeconds(3);

        private readonly IUserDialogs _dialogs;

        public UndoableToastsService()
        {
            _dialogs = Locator.Current.GetService<IUserDialogs>();
        }

        public void CreateAndShowToast(string message, string undoText, Action action, Action undoAction, Action finalizeAction)
        {
            CreateAndShowToast(message, undoText, action, undoAction, finalizeAction, DefaultDuration);
        }

        public void CreateAndShowToast(string message, string undoText, Action action, Action undoAction, Action finalizeAction, TimeSpan duration)
        {
            // Shared by the two closures below; only the undo button sets it.
            var undone = false;
            action?.Invoke();

            _dialogs.Toast(new ToastConfig(message)
                           .SetDuration(duration)
                           .SetAction(new ToastAction
                           {
                               Text = undoText,
                               Action = () =>
                               {
                                   undone = true;
                                   undoAction?.Invoke();
                               }
                           }));

            // Fires once after the toast's duration, e.g. 3 s with the shorter overload; returning
            // false stops the timer from repeating.
            Device.StartTimer(duration, () =>
            {
                if (!undone)
                {
                    finalizeAction?.Invoke();
                }

                return false;
            });
        }
    }
}
