/*
 * Runs a task or task factory, catches any exception and shows it to the user with a code.
 * BaseException subclasses supply that code, choose between a toast and an alert, and give a
 * default message; any other exception gets code 0xFFFF and an alert. A message or title passed by
 * the caller wins over these defaults, and localized shared texts fill whatever is still missing.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Localization;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Exceptions
{
    public static class ExceptionHandler
    {
        public static async Task RunAndCatchAll(
            Task task,
            string message = null,
            string title = null)
        {
            try
            {
                await task;
            }
            catch (Exception e)
            {
                HandleException(e, message, title);
            }
        }

        /// <summary>
        /// Taking a factory means exceptions thrown synchronously before its first await are caught
        /// here too; with the Task overload, such a throw happens before this method is entered.
        /// </summary>
        public static async Task RunAndCatchAll(
            Func<Task> func,
            string message = null,
            string title = null)
        {
            try
            {
                await func.Invoke();
            }
            catch (Exception e)
            {
                HandleException(e, message, title);
            }
        }

        public static void HandleException(
            Exception e,
            string message = null,
            string title = null)
        {
            // Example: NavigationException type 0x13 gives "0x11130", because Details 0 prints as
            // the single hex digit "0".
            string exceptionId = "0xFFFF";
            string errorMessage = message;
            bool useSnack = false;

            if (e is BaseException exception)
            {
                exceptionId = exception.ExceptionCode;
                useSnack = exception.ShowInSnackbar;
                errorMessage ??= exception.ExceptionMessage;
            }

            var dialog = Locator.Current.GetService<IUserDialogs>();
            var textProvider = Locator.Current.GetService<ITextProvider>();

            // This runs after the BaseException step, so the caller's message comes first, then
            // the exception's own, then this shared text.
            errorMessage ??= textProvider.GetText("SharedErrorMessage");

            var faultMessage = $"{errorMessage} (Code {exceptionId})";

            // A toast has no title or button, so title is only resolved for alerts.
            if (useSnack)
            {
                dialog.Toast(faultMessage);
                return;
            }

            var okTextValue = textProvider.GetText("SharedOkayText");
            title ??= textProvider.GetText("SharedErrorTitle");

            dialog.Alert(faultMessage, title, okTextValue);
        }
    }
}
