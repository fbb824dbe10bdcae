/*
 * Puts an Entry and an eye ImageButton in one Grid cell, so the button sits over the right end of
 * the text field. Text passes between the outer bindable property and the inner entry through a
 * binding whose source is the control itself. Tapping the eye flips IsPassword, and its change
 * callback masks or unmasks the entry and swaps the icon. Autofill hints reach the entry as
 * effects, and the Completed event and focus requests are passed through.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Styles;
using De.ZalriTix.Jalbevik.Core.Utils;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    /// <summary>
    /// Password entry with an eye icon that shows or hides the typed text.
    /// </summary>
    public class PasswordEntryWithIcon : Grid
    {
        #region Bindable Properties

        /// <summary>
        /// Two-way by default, so text typed into the inner entry reaches whatever the page binds
        /// to Text.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(PasswordEntryWithIcon), defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// True while the text is hidden; the eye icon toggles it.
        /// </summary>
        public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(PasswordEntryWithIcon), true, propertyChanged: OnIsPasswordChanged);

        public static readonly BindableProperty AutofillContentTypeProperty = BindableProperty.Create(nameof(AutofillContentType), typeof(AutofillContentType), typeof(PasswordEntryWithIcon), AutofillContentType.None, propertyChanged: OnAutofillContentTypeChanged);

        #endregion

        #region Fields

        readonly Entry _entry;
        readonly ImageButton _eyeButton;

        #endregion

        #region Constructor

        public PasswordEntryWithIcon()
        {
            // Starts masked to match the IsPassword default of true, because the change callback
            // does not run for the default value.
            _entry = new Entry { IsPassword = true };
            // Bound to this control rather than to the inherited binding context, so the entry
            // mirrors Text whatever the page's context is.
            _entry.SetBinding(Entry.TextProperty, new Binding(nameof(Text), source: this));
            // Forwarded with this control as sender, so handlers see the composite view and not
            // the inner entry.
            _entry.Completed += (sender, e) => EntryCompleted?.Invoke(this, e);

            _eyeButton = new ImageButton
            {
                Source = SharedValues.PasswordEyeShowImagePath,
                BackgroundColor = Color.Transparent,
                WidthRequest = 40,
                HorizontalOptions = LayoutOptions.End,
                Command = new Command(() => IsPassword = !IsPassword)
            };

            // Both children share the grid's single cell; added last, the eye button draws above
            // the entry, and its End alignment and width of 40 keep it at the right edge.
            Children.Add(_entry);
            Children.Add(_eyeButton);
        }

        #endregion

        #region Properties

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public bool IsPassword
        {
            get => (bool)GetValue(IsPasswordProperty);
            set => SetValue(IsPasswordProperty, value);
        }

        public AutofillContentType AutofillContentType
        {
            get => (AutofillContentType)GetValue(AutofillContentTypeProperty);
            set => SetValue(AutofillContentTypeProperty, value);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised when the user finishes the entry with the return key.
        /// </summary>
        public event EventHandler EntryCompleted;

        #endregion

        #region Methods

        public void EntryFocus()
        {
            _entry.Focus();
        }

        static void OnIsPasswordChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (PasswordEntryWithIcon)bindable;
            var isPassword = (bool)newValue;

            // Keeps mask and icon in step: true masks the text and shows the show-icon, false
            // shows the text and the hide-icon.
            view._entry.IsPassword = isPassword;
            view._eyeButton.Source = isPassword ? SharedValues.PasswordEyeShowImagePath : SharedValues.PasswordEyeHideImagePath;
        }

        /// <summary>
        /// Each change adds an AutofillEffect carrying the new content type to the inner entry's
        /// effects; None set from the start adds none, since no change occurs.
        /// </summary>
        static void OnAutofillContentTypeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((PasswordEntryWithIcon)bindable)._entry.Effects.Add(new AutofillEffect { Type = (AutofillContentType)newValue });
        }

        #endregion
    }
}
