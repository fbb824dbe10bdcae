/*
 * Shows modal popups on the Rg.Plugins.Popup navigation stack and, for the alert and entry popups,
 * turns the user's answer into an awaitable result. Each of those methods gives a
 * TaskCompletionSource to the page's view model, pushes the page, waits until the view model
 * completes that source, and then pops the top popup before returning the value. ShowPopUp and
 * ShowPasswordEntryPopup only push their page and return, and this class never pops them.
 */
using De.ZalriTix.Jalbevik.Core.PopUps.Container;
using De.ZalriTix.Jalbevik.Core.PopUps.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.Pages;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.PopUps.Services
{
    public class PopUpService : IPopUpService
    {
        /// <summary>
        /// The returned task finishes only after the view model sets a result on the completion
        /// source; if it never does, the caller stays suspended and the alert stays on screen.
        /// </summary>
        public async Task<AlertPopupViewModel.AlertResult> ShowAlert(string title, string message, string yes, string no)
        {
            var tcs = new TaskCompletionSource<AlertPopupViewModel.AlertResult>();
            var viewModel = new AlertPopupViewModel(tcs, title, message, yes, no);
            var alertPopup = new AlertPopup()
            {
                BindingContext = viewModel
            };

            await PopupNavigation.Instance.PushAsync(alertPopup);
            var result = await tcs.Task;
            // PopAsync removes whatever popup is topmost, so this relies on the alert still being
            // on top when the answer arrives.
            await PopupNavigation.Instance.PopAsync();

            return result;
        }

        /// <summary>
        /// Returns as soon as the page is pushed, not when it closes; closeCallback, which may be
        /// null, is passed to the view model as it is.
        /// </summary>
        public async Task ShowPopUp(string text, string imagePath, Action closeCallback = null)
        {
            var viewModel = new ImageDisplayPopupViewModel(text, imagePath, closeCallback);
            var popupPage = new ImageDisplayPopup
            {
                BindingContext = viewModel
            };

            await PopupNavigation.Instance.PushAsync(popupPage);
        }

        /// <summary>
        /// Uses the same push, await, pop order as ShowAlert; entry1Text and entry2Text are
        /// optional starting values for the two fields, and the IsPassword flags are passed through
        /// for each field.
        /// </summary>
        public async Task<TwoEntryValueContainer> GetDataFromTwoEntryPopupAsync(string entry1Placeholder, string entry2Placeholder,
                                                                                string entry1HeaderText, string entry2HeaderText,
                                                                                bool entry1IsPassword, bool entry2IsPassword,
                                                                                string entry1Text = null, string entry2Text = null)
        {
            var completionSource = new TaskCompletionSource<TwoEntryValueContainer>();

            var popupPage = new TwoEntryPopup()
            {
                BindingContext = new TwoEntryPopupViewModel(completionSource, entry1Placeholder, entry2Placeholder, 
                                                            entry1HeaderText, entry2HeaderText, entry1IsPassword, entry2IsPassword,
                                                            entry1Text, entry2Text)
            };

            await PopupNavigation.Instance.PushAsync(popupPage);
            var returnValues = await completionSource.Task;
            await PopupNavigation.Instance.PopAsync();

            return returnValues;
        }

        /// <summary>
        /// The three-field version of the two-entry method, with the same ordering and the same
        /// reliance on the view model completing the source.
        /// </summary>
        public async Task<ThreeEntryValueContainer> GetDataFromThreeEntryPopupAsync(string entry1Placeholder, string entry2Placeholder, 
                                                                                    string entry3Placeholder, string entry1HeaderText, 
                                                                                    string entry2HeaderText, string entry3HeaderText,
                                                                                    bool entry1IsPassword, bool entry2IsPassword, bool entry3IsPassword,
                                                                                    string entry1Text = null, string entry2Text = null, string entry3Text = null)
        {
            var completionSource = new TaskCompletionSource<ThreeEntryValueContainer>();

            var popupPage = new ThreeEntryPopup()
            {
                BindingContext = new ThreeEntryPopupViewModel(completionSource, entry1Placeholder, entry2Placeholder, entry3Placeholder,
                                                              entry1HeaderText, entry2HeaderText, entry3HeaderText, entry1IsPassword, 
                                                              entry2IsPassword, entry3IsPassword, entry1Text, entry2Text, entry3Text)
            };

            await PopupNavigation.Instance.PushAsync(popupPage);
            var returnValues = await completionSource.Task;
            await PopupNavigation.Instance.PopAsync();

            return returnValues;
        }

        public async Task ShowPasswordEntryPopup()
        {
            // Clears every open popup first, so the password popup becomes the only one on the
            // stack; the count check skips PopAllAsync when no popup is open.
            if( PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAllAsync();
            }

            var popupPage = new PasswordEntryPopup()
            {
                BindingContext = new PasswordEntryPopupViewModel()
            };

            // Nothing waits for the entered password here, so the caller continues right after the
            // push.
            await PopupNavigation.Instance.PushAsync(popupPage);
        }
    }
}
