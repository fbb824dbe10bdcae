/*
 * Backs a yes/no alert popup whose caller supplies a TaskCompletionSource and awaits its task to
 * learn the outcome. Each of the three commands completes that task with its own AlertResult. All
 * texts are fixed at construction, and the title is shown only when it is non-empty.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.PopUps.ViewModels
{
    public class AlertPopupViewModel : BaseViewModel
    {
        public enum AlertResult
        {
            /// <summary>
            /// None is never set by the commands in this class.
            /// </summary>
            None,
            OutsidePress,
            Yes,
            No
        }
        
        /// <summary>
        /// Owned by the caller, who awaits its Task; this view model only completes it.
        /// </summary>
        private readonly TaskCompletionSource<AlertResult> _completionSource;
        public string Title { get; }
        public string Message { get; }
        public string Yes { get; }
        public string No { get; }
        public bool TitleVisible { get; }

        public ICommand BackgroundClicked { get; }
        public ICommand YesCommand { get; }
        public ICommand NoCommand { get; }

        public AlertPopupViewModel(TaskCompletionSource<AlertResult> completionSource, string title, string message, string yes, string no)
        {
            _completionSource = completionSource;
            Title = title;
            Message = message;
            Yes = yes;
            No = no;
            // A null or empty title gives false here, so the title area can be hidden.
            TitleVisible = !string.IsNullOrEmpty(Title);
            // TrySetResult does nothing if the source is already completed, so a second tap after any first
            // choice is ignored instead of changing the result.
            BackgroundClicked = new Command(() => { _completionSource.TrySetResult(AlertResult.OutsidePress); });
            YesCommand = new Command(() => { _completionSource.TrySetResult(AlertResult.Yes); });
            NoCommand = new Command(() => { _completionSource.TrySetResult(AlertResult.No); });
        }
    }
}
