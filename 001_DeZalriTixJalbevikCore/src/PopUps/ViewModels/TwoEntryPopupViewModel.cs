/*
 * Backs a popup with two text entries and reports the outcome by completing a task completion
 * source supplied by the caller. OK yields both current entry texts with a false flag. Cancel
 * yields two empty strings with a true flag. Placeholders, headers and password masking are set
 * once in the constructor, and only the two entry texts are reactive.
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
    public class TwoEntryPopupViewModel : BaseViewModel
    {
        /// <summary>
        /// Completed by whichever command runs first; a task completion source's task holds only
        /// one result.
        /// </summary>
        private readonly TaskCompletionSource<TwoEntryValueContainer> _completionSource;

        public TwoEntryPopupViewModel(TaskCompletionSource<TwoEntryValueContainer> completionSource,
            string entry1PlaceholderText, string entry2PlaceholderText, string entry1HeaderText,
            string entry2HeaderText,
            bool entry1IsPassword, bool entry2IsPassword,
            string entry1Text = null, string entry2Text = null)
        {
            _completionSource = completionSource;

            OkCommand = ReactiveCommand.Create(OnOkPressed);

            CancelCommand = ReactiveCommand.Create(() =>
            {
                // Empty strings plus true mark a cancel, regardless of what was typed.
                _completionSource.TrySetResult(new TwoEntryValueContainer(string.Empty, string.Empty, true));
            });

            Entry1PlaceholderText = entry1PlaceholderText;
            Entry2PlaceholderText = entry2PlaceholderText;
            Entry1IsPassword = entry1IsPassword;
            Entry2IsPassword = entry2IsPassword;
            Entry1HeaderText = entry1HeaderText;
            Entry2HeaderText = entry2HeaderText;
            // Both default to null, so an untouched entry is reported as null on OK.
            Entry1Text = entry1Text;
            Entry2Text = entry2Text;

            // Captions are looked up by fixed text keys.
            CancelButtonText = TextProvider.GetText("CancelButtonText");
            OkButtonText = TextProvider.GetText("SharedOkText");
        }

        public ICommand OkCommand { get; }

        public ICommand CancelCommand { get; }

        public string CancelButtonText { get; }

        public string OkButtonText { get; }

        public string Entry1PlaceholderText { get; }

        public string Entry2PlaceholderText { get; }
        public string Entry1HeaderText { get; }

        public string Entry2HeaderText { get; }

        public bool Entry1IsPassword { get; }

        public bool Entry2IsPassword { get; }

        [Reactive]
        public string Entry1Text { get; set; }

        [Reactive]
        public string Entry2Text { get; set; }

        private void OnOkPressed()
        {
            // A later OK, after OK or Cancel, is ignored because the task can
            // complete only once.
            _completionSource.TrySetResult(new TwoEntryValueContainer(Entry1Text, Entry2Text, false));
        }
    }

}
