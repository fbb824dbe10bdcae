// Stand-in for Acr.UserDialogs' UserDialogs (a phone package): dialogs go out as Xamarin.Forms' page alert, action sheet and prompt signals; a toast's action is tapped through the device.
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Acr.UserDialogs
{
    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; } = new PageSignalDialogs();

        /// <summary>
        /// The device's tap on the action of the toast shown, by its text: the action runs and the
        /// toast goes. Returns false when no toast shown has that action. Runs on the main thread.
        /// </summary>
        public static bool TapToastAction(string text) => ((PageSignalDialogs)Instance).TapToastAction(text);
    }

    /// <summary>
    /// Shows each dialog the way Page.DisplayAlert does: it sends the page signal from the page on
    /// top (the last modal page, else the main page) and waits until the platform sets the
    /// answer. Dates and times are asked as prompts whose answer text is read as a date
    /// ("2024-03-05") or a time of day ("14:30").
    /// </summary>
    internal class PageSignalDialogs : IUserDialogs
    {
        /// <summary>
        /// The toast with an action that shows, until its duration is over; null when none does.
        /// </summary>
        private ToastConfig _shownToast;

        public void Alert(AlertConfig config)
        {
            _ = AlertAsync(config);
        }

        public void Alert(string message, string title, string okText)
        {
            ShowAlert(title, message, null, okText);
        }

        public async Task AlertAsync(AlertConfig config, CancellationToken? cancelToken = null)
        {
            await ShowAlert(config.Title, config.Message, null, config.OkText);
            config.OnAction?.Invoke();
        }

        public async void Confirm(ConfirmConfig config)
        {
            var ok = await ShowAlert(config.Title, config.Message, config.OkText, config.CancelText);
            config.OnAction?.Invoke(ok);
        }

        public Task<bool> ConfirmAsync(string message, string title, string okText, string cancelText)
        {
            return ShowAlert(title, message, okText, cancelText);
        }

        public async void ActionSheet(ActionSheetConfig config)
        {
            var cancel = string.IsNullOrEmpty(config.CancelText) ? null : config.CancelText;
            var arguments = new ActionSheetArguments(null, cancel, null, config.Options.Select(option => option.Text).ToList());
            MessagingCenter.Send(TopPage, Page.ActionSheetSignalName, arguments);

            var chosen = await arguments.Result.Task;
            config.Options.FirstOrDefault(option => option.Text == chosen)?.Action?.Invoke();
        }

        public async void Prompt(PromptConfig config)
        {
            var text = await ShowPrompt(config.Title, null, config.OkText, config.IsCancellable ? config.CancelText : null,
                                        config.Placeholder, string.Empty);
            config.OnAction?.Invoke(new PromptResult(text != null, text));
        }

        public async void DatePrompt(DatePromptConfig config)
        {
            var text = await ShowPrompt("Date", "yyyy-MM-dd", config.OkText, config.IsCancellable ? config.CancelText : null,
                                        "yyyy-MM-dd", DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            var ok = DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date);
            config.OnAction?.Invoke(new DatePromptResult(ok, date));
        }

        public async Task<TimePromptResult> TimePromptAsync(TimePromptConfig config, CancellationToken? cancelToken = null)
        {
            var text = await ShowPrompt("Time", "HH:mm", "OK", "Cancel",
                                        "HH:mm", DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture));
            var ok = TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out var time);
            return new TimePromptResult(ok, time);
        }

        public void Toast(string message)
        {
            Console.WriteLine($"[Device] Toast: {message}");
        }

        public void Toast(ToastConfig config)
        {
            Console.WriteLine($"[Device] Toast: {config.Message} [{config.Action?.Text}]");
            if (config.Action == null)
            {
                return;
            }

            _shownToast = config;
            Device.StartTimer(config.Duration, () =>
            {
                if (_shownToast == config)
                {
                    _shownToast = null;
                }

                return false;
            });
        }

        public bool TapToastAction(string text)
        {
            var toast = _shownToast;
            if (toast == null || toast.Action.Text != text)
            {
                return false;
            }

            _shownToast = null;
            Console.WriteLine($"[Device] Toast tapped: {text}");
            toast.Action.Action?.Invoke();
            return true;
        }

        private static Page TopPage
        {
            get
            {
                var mainPage = Application.Current.MainPage;
                return mainPage.Navigation.ModalStack.LastOrDefault() ?? mainPage;
            }
        }

        private static Task<bool> ShowAlert(string title, string message, string accept, string cancel)
        {
            var arguments = new AlertArguments(title, message, accept, cancel);
            MessagingCenter.Send(TopPage, Page.AlertSignalName, arguments);
            return arguments.Result.Task;
        }

        /// <summary>
        /// Completes with null when the user cancels.
        /// </summary>
        private static Task<string> ShowPrompt(string title, string message, string accept, string cancel, string placeholder,
                                               string initialValue)
        {
            var arguments = new PromptArguments(title, message, accept, cancel, placeholder, -1, Keyboard.Default, initialValue);
            MessagingCenter.Send(TopPage, Page.PromptSignalName, arguments);
            return arguments.Result.Task;
        }
    }
}
