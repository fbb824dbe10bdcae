/*
 * Backs a popup with three text entries and reports the user's choice through a task completion
 * source that the caller passes in and whose task the caller awaits. OK completes the task with
 * the three current entry texts and a false flag. Cancel completes it with three empty strings and
 * a true flag. Labels, placeholders and password masking are fixed at construction, while the
 * entry texts stay reactive so bound fields update them. Neither command closes the popup in this
 * class; they only complete the task.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.PopUps.Container;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.PopUps.ViewModels
{
    public class ThreeEntryPopupViewModel : BaseViewModel
    {
        /// <summary>
        /// Shared by both commands, so whichever completes it first decides the result the caller
        /// receives.
        /// </summary>
        private readonly TaskCompletionSource<ThreeEntryValueContainer> _completionSource;

        public ThreeEntryPopupViewModel(TaskCompletionSource<ThreeEntryValueContainer> completionSource,
            string entry1PlaceholderText, string entry2PlaceholderText, string entry3PlaceholderText,
            string entry1Headertext,
            string entry2HeaderText, string entry3HeaderText,
            bool entry1IsPassword, bool entry2IsPassword, bool entry3IsPassword,
            string entry1Text = null, string entry2Text = null, string entry3Text = null)
        {
            _completionSource = completionSource;

            OkCommand = ReactiveCommand.Create(OnOkPressed);

            CancelCommand = ReactiveCommand.Create(() =>
            {
                // Typed text is discarded on cancel. The true flag is what tells this result apart
                // from an OK with three empty fields.
                _completionSource.TrySetResult(new ThreeEntryValueContainer(string.Empty, string.Empty, string.Empty, true));
            });

            Entry1PlaceholderText = entry1PlaceholderText;
            Entry2PlaceholderText = entry2PlaceholderText;
            Entry3PlaceholderText = entry3PlaceholderText;
            Entry1HeaderText = entry1Headertext;
            Entry2HeaderText = entry2HeaderText;
            Entry3HeaderText = entry3HeaderText;
            Entry1IsPassword = entry1IsPassword;
            Entry2IsPassword = entry2IsPassword;
            Entry3IsPassword = entry3IsPassword;
            // Initial texts default to null, so pressing OK without typing reports null, not an
            // empty string, for that entry.
            Entry1Text = entry1Text;
            Entry2Text = entry2Text;
            Entry3Text = entry3Text;

            // Button captions come from fixed text provider keys, not from the caller.
            CancelButtonText = TextProvider.GetText("CancelButtonText");
            OkButtonText = TextProvider.GetText("SharedOkText");
        }

        public ICommand OkCommand { get; }

        public ICommand CancelCommand { get; }

        public string CancelButtonText { get; }

        public string OkButtonText { get; }

        public string Entry1PlaceholderText { get; }

        public string Entry2PlaceholderText { get; }

        public string Entry3PlaceholderText { get; }
        public string Entry1HeaderText { get; }

        public string Entry2HeaderText { get; }
        public string Entry3HeaderText { get; }

        public bool Entry1IsPassword { get; }

        public bool Entry2IsPassword { get; }
        public bool Entry3IsPassword { get; }

        [Reactive]
        public string Entry1Text { get; set; }

        [Reactive]
        public string Entry2Text { get; set; }
        [Reactive]
        public string Entry3Text { get; set; }

        private void OnOkPressed()
        {
            // TrySetResult does nothing if the source is already complete, for
            // example after a second OK or after Cancel.
            _completionSource.TrySetResult(new ThreeEntryValueContainer(Entry1Text, Entry2Text, Entry3Text, false));
        }
    }

}
