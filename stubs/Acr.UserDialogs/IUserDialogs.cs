// Stand-in for Acr.UserDialogs' IUserDialogs (a phone package): the dialogs the app shows.
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    /// <summary>
    /// Each dialog stays open until the user answers it; the config's OnAction then gets the
    /// answer and the returned task completes.
    /// </summary>
    public interface IUserDialogs
    {
        void Alert(AlertConfig config);

        void Alert(string message, string title, string okText);

        Task AlertAsync(AlertConfig config, CancellationToken? cancelToken = null);

        void Confirm(ConfirmConfig config);

        Task<bool> ConfirmAsync(string message, string title, string okText, string cancelText);

        void ActionSheet(ActionSheetConfig config);

        void Prompt(PromptConfig config);

        void DatePrompt(DatePromptConfig config);

        Task<TimePromptResult> TimePromptAsync(TimePromptConfig config, CancellationToken? cancelToken = null);

        /// <summary>
        /// A short note that goes away by itself.
        /// </summary>
        void Toast(string message);

        /// <summary>
        /// A note with a button, e.g. undo; it goes away by itself after its duration.
        /// </summary>
        void Toast(ToastConfig config);
    }
}
