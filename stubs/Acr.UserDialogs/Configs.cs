// Stand-in for Acr.UserDialogs' dialog configs and results (a phone package).
using System;
using System.Collections.Generic;

namespace Acr.UserDialogs
{
    public class AlertConfig
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public string OkText { get; set; }

        /// <summary>
        /// Runs when the user has closed the alert.
        /// </summary>
        public Action OnAction { get; set; }
    }

    public class ConfirmConfig
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public string OkText { get; set; }

        public string CancelText { get; set; }

        /// <summary>
        /// Gets true when the user chose OK.
        /// </summary>
        public Action<bool> OnAction { get; set; }
    }

    public class ActionSheetConfig
    {
        public IList<ActionSheetOption> Options { get; } = new List<ActionSheetOption>();

        internal string CancelText { get; private set; }

        /// <summary>
        /// An empty text leaves the sheet without a cancel button.
        /// </summary>
        public void SetCancel(string text)
        {
            CancelText = text;
        }
    }

    public class ActionSheetOption
    {
        public ActionSheetOption(string text, Action action = null)
        {
            Text = text;
            Action = action;
        }

        public string Text { get; }

        /// <summary>
        /// Runs when the user chooses this option.
        /// </summary>
        public Action Action { get; }
    }

    public class PromptConfig
    {
        public string Title { get; set; }

        public string Placeholder { get; set; }

        public InputType InputType { get; set; }

        public bool IsCancellable { get; set; }

        public string OkText { get; set; }

        public string CancelText { get; set; }

        public Action<PromptResult> OnAction { get; set; }
    }

    public class PromptResult
    {
        public PromptResult(bool ok, string text)
        {
            Ok = ok;
            Text = text;
        }

        public bool Ok { get; }

        public string Text { get; }
    }

    public class DatePromptConfig
    {
        public bool IsCancellable { get; set; }

        public string OkText { get; set; }

        public string CancelText { get; set; }

        public iOSPickerStyle iOSPickerStyle { get; set; }

        public Action<DatePromptResult> OnAction { get; set; }
    }

    public class DatePromptResult
    {
        public DatePromptResult(bool ok, DateTime value)
        {
            Ok = ok;
            Value = value;
        }

        public bool Ok { get; }

        public DateTime Value { get; }

        public DateTime SelectedDate => Value;
    }

    public class TimePromptConfig
    {
        public iOSPickerStyle iOSPickerStyle { get; set; }
    }

    public class TimePromptResult
    {
        public TimePromptResult(bool ok, TimeSpan value)
        {
            Ok = ok;
            Value = value;
        }

        public bool Ok { get; }

        public TimeSpan Value { get; }
    }

    /// <summary>
    /// How an iPhone shows a date or time picker; other phones ignore it.
    /// </summary>
    public enum iOSPickerStyle
    {
        Compact,
        Wheels,
        Inline
    }

    /// <summary>
    /// What the prompt's text is; the keyboard shown follows it.
    /// </summary>
    public enum InputType
    {
        Name
    }

    public class ToastConfig
    {
        public ToastConfig(string message)
        {
            Message = message;
        }

        public string Message { get; }

        public TimeSpan Duration { get; private set; }

        public ToastAction Action { get; private set; }

        public ToastConfig SetDuration(TimeSpan duration)
        {
            Duration = duration;
            return this;
        }

        public ToastConfig SetAction(ToastAction action)
        {
            Action = action;
            return this;
        }
    }

    public class ToastAction
    {
        public string Text { get; set; }

        /// <summary>
        /// Runs when the user taps the toast's button.
        /// </summary>
        public Action Action { get; set; }
    }
}
