/*
 * Turns focus changes on the cell's text entry into commands on its bound behavior item view
 * model: gaining focus runs EntryFocusedCommand, and losing focus runs EntryCompletedCommand.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyGoalsDetailsUsefulBehaviorViewCell : ViewCell
    {
        /// <summary>
        /// Pairs the two handlers so each focus session fires one focused and one completed
        /// command. The flag flips even when the binding context is another type or the command is
        /// null.
        /// </summary>
        private bool _isFocused;

        public MyGoalsDetailsUsefulBehaviorViewCell()
        {
            InitializeComponent();

            Entry1.Focused += (s, e) =>
            {
                if (_isFocused) return;
                (BindingContext as ViewModels.ItemViewModels.MyGoalDetailsBehaviorItemViewModel)?
                    .EntryFocusedCommand?
                    .Execute(null);
                _isFocused = true;
            };

            Entry1.Unfocused += (s, e) =>
            {
                if (!_isFocused) return;
                (BindingContext as ViewModels.ItemViewModels.MyGoalDetailsBehaviorItemViewModel)?
                    .EntryCompletedCommand?
                    .Execute(null);
                _isFocused = false;
            };
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Clears the flag so that the next Focused event fires again.
            _isFocused = false;
        }
    }
}
