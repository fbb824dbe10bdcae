// Stand-in for Rg.Plugins.Popup's PopupPage (a phone package): a page shown over the current page.
using System.Windows.Input;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    /// <summary>
    /// A page shown above the app's pages by <see cref="PopupNavigation"/>. A tap on the
    /// background around its content runs <see cref="BackgroundClickedCommand"/> and closes it
    /// when <see cref="OnBackgroundClicked"/> allows.
    /// </summary>
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty AndroidTalkbackAccessibilityWorkaroundProperty =
            BindableProperty.Create(nameof(AndroidTalkbackAccessibilityWorkaround), typeof(bool), typeof(PopupPage), false);

        public static readonly BindableProperty IsAnimatingProperty =
            BindableProperty.Create(nameof(IsAnimating), typeof(bool), typeof(PopupPage), true);

        public static readonly BindableProperty IsAnimationEnabledProperty =
            BindableProperty.Create(nameof(IsAnimationEnabled), typeof(bool), typeof(PopupPage), true);

        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        public static readonly BindableProperty BackgroundClickedCommandProperty =
            BindableProperty.Create(nameof(BackgroundClickedCommand), typeof(ICommand), typeof(PopupPage));

        public bool AndroidTalkbackAccessibilityWorkaround
        {
            get => (bool)GetValue(AndroidTalkbackAccessibilityWorkaroundProperty);
            set => SetValue(AndroidTalkbackAccessibilityWorkaroundProperty, value);
        }

        public bool IsAnimating
        {
            get => (bool)GetValue(IsAnimatingProperty);
            set => SetValue(IsAnimatingProperty, value);
        }

        public bool IsAnimationEnabled
        {
            get => (bool)GetValue(IsAnimationEnabledProperty);
            set => SetValue(IsAnimationEnabledProperty, value);
        }

        public bool CloseWhenBackgroundIsClicked
        {
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        public ICommand BackgroundClickedCommand
        {
            get => (ICommand)GetValue(BackgroundClickedCommandProperty);
            set => SetValue(BackgroundClickedCommandProperty, value);
        }

        /// <summary>
        /// Called by the platform when the user taps the background; gives true when the popup
        /// was closed.
        /// </summary>
        public bool SendBackgroundClick()
        {
            var command = BackgroundClickedCommand;
            if (command != null && command.CanExecute(null))
            {
                command.Execute(null);
            }

            var close = OnBackgroundClicked();
            if (close)
            {
                PopupNavigation.Stack.Remove(this);
            }

            return close;
        }

        /// <summary>
        /// Decides whether a tap on the background closes the popup.
        /// </summary>
        protected virtual bool OnBackgroundClicked()
        {
            return CloseWhenBackgroundIsClicked;
        }
    }
}
