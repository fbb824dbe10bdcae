// Stands in for the device: the alerts, action sheets and prompts the app shows. Each is printed and
// waits until it is answered, as a user's tap would, through the host.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Jalbevik.Host
{
    /// <summary>
    /// A dialog on screen: its kind (Alert, ActionSheet or Prompt), texts and the buttons it offers.
    /// </summary>
    public sealed class Dialog
    {
        private readonly Func<string, bool> _answer;

        internal Dialog(string kind, string title, string message, IEnumerable<string> buttons, Func<string, bool> answer)
        {
            Kind = kind;
            Title = title;
            Message = message;
            Buttons = buttons.Where(x => x != null).ToList();
            _answer = answer;
        }

        public string Kind { get; }

        public string Title { get; }

        public string Message { get; }

        public IReadOnlyList<string> Buttons { get; }

        /// <summary>
        /// Gives the reply: a button's text, or for a prompt the text typed in (the cancel button's
        /// text cancels it). Returns false when the reply is none of the dialog's answers.
        /// </summary>
        internal bool Answer(string reply) => _answer(reply);

        public override string ToString()
        {
            var message = string.IsNullOrEmpty(Message) ? string.Empty : ": " + Message;
            var hint = Kind == "Prompt" ? " (type the answer)" : string.Empty;
            return $"[Dialog] {Kind} \"{Title}\"{message}{hint}{string.Concat(Buttons.Select(x => $" [{x}]"))}";
        }
    }

    /// <summary>
    /// Takes the dialogs Xamarin.Forms sends as page signals, one after the other.
    /// </summary>
    internal sealed class Dialogs
    {
        private readonly Queue<Dialog> _pending = new Queue<Dialog>();

        public Dialogs()
        {
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => Show(new Dialog(
                "Alert", args.Title, args.Message, new[] { args.Accept, args.Cancel }, reply =>
                {
                    if (reply != args.Accept && reply != args.Cancel)
                    {
                        return false;
                    }

                    args.SetResult(reply == args.Accept);
                    return true;
                })));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) => Show(new Dialog(
                "ActionSheet", args.Title, null, args.Buttons.Concat(new[] { args.Destruction, args.Cancel }), reply =>
                {
                    // No reply (the back button) closes it unanswered, as Android's does.
                    if (reply != null && !args.Buttons.Contains(reply) && reply != args.Destruction && reply != args.Cancel)
                    {
                        return false;
                    }

                    args.SetResult(reply);
                    return true;
                })));
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (page, args) => Show(new Dialog(
                "Prompt", args.Title, args.Message, new[] { args.Accept, args.Cancel }, reply =>
                {
                    args.SetResult(reply == args.Cancel ? null : reply);
                    return true;
                })));
        }

        /// <summary>
        /// The dialog waiting for an answer, the first one shown if several are.
        /// </summary>
        public Dialog Pending
        {
            get
            {
                lock (_pending)
                {
                    return _pending.Count > 0 ? _pending.Peek() : null;
                }
            }
        }

        /// <summary>
        /// Answers the pending dialog; runs on the main thread.
        /// </summary>
        public void Answer(string reply)
        {
            var dialog = Pending ?? throw new InvalidOperationException("No dialog is waiting for an answer.");
            if (!dialog.Answer(reply))
            {
                throw new ArgumentException($"\"{reply}\" is none of the answers of {dialog}");
            }

            lock (_pending)
            {
                _pending.Dequeue();
            }

            Console.WriteLine(reply == null ? "[Dialog] Closed unanswered" : $"[Dialog] Answered: {reply}");
            if (Pending != null)
            {
                Console.WriteLine(Pending);
            }
        }

        /// <summary>
        /// The back button: closes the pending action sheet unanswered; returns false when no
        /// action sheet is pending. Runs on the main thread.
        /// </summary>
        public bool Back()
        {
            if (Pending?.Kind != "ActionSheet")
            {
                return false;
            }

            Answer(null);
            return true;
        }

        public void Detach()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(this, Page.PromptSignalName);
        }

        private void Show(Dialog dialog)
        {
            bool first;
            lock (_pending)
            {
                _pending.Enqueue(dialog);
                first = _pending.Count == 1;
            }

            if (first)
            {
                Console.WriteLine(dialog);
            }
        }
    }
}
