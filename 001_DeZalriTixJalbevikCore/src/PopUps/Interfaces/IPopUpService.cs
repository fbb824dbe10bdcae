/*
 * Declares awaitable pop-ups: a yes/no alert returning an AlertResult, an information pop-up with
 * text, an image and an optional close callback, two- and three-field entry pop-ups whose values
 * come back in containers, and a password entry pop-up.
 */
using De.ZalriTix.Jalbevik.Core.PopUps.Container;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.PopUps.Interfaces
{
    public interface IPopUpService
    {
        Task<AlertPopupViewModel.AlertResult> ShowAlert(string title, string message, string yes, string no);
        Task ShowPopUp(string text, string imagePath, System.Action closeCallback = null);
        /// <summary>
        /// Each entry has its own placeholder, header, password flag and optional starting text,
        /// which defaults to null.
        /// </summary>
        Task<TwoEntryValueContainer> GetDataFromTwoEntryPopupAsync(string entry1Placeholder, string entry2Placeholder, string entry1HeaderText, string entry2HeaderText, bool entry1IsPassword, bool entry2IsPassword, string entry1Text = null, string entry2Text = null);
        Task<ThreeEntryValueContainer> GetDataFromThreeEntryPopupAsync(string entry1Placeholder, string entry2Placeholder, string entry3Placeholder, string entry1HeaderText, string entry2Headertext, string entry3HeaderText, bool entry1IsPassword, bool entry2IsPassword, bool entry3IsPassword, string entry1Text = null, string entry2Text = null, string entry3Text = null);
        Task ShowPasswordEntryPopup();
    }
}
