using System.Windows.Input;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Reminder.ViewModels.ItemViewModels
{
    /// <summary>
    /// Class to set wellbeing ratings with smile symbols.
    /// </summary>
    public class WellbeingSmileRatingViewModel : Core.Base.ViewModels.BaseViewModel
    {
        /// <summary>
        /// Set rating by pushing smile buttons.
        /// </summary>
        [Reactive] public int Rating { get; set; }
        
        /// <summary>
        /// Size of smiles;
        /// </summary>
        [Reactive] public int Size { get; set; }
        
        #region Commands ==================================

        /// <summary>
        /// Sets the <see cref="Rating"/>. 
        /// </summary>
        public ICommand RateCommand { get; set; }
               
        #endregion
        
        /// <summary>
        /// Rating 0 means no smile has been picked yet, and 40 is the starting smile size.
        /// </summary>
        public WellbeingSmileRatingViewModel()
        {
            this.Rating = 0;
            this.Size = 40;
            
            // The command parameter must be an int; the view passes the number of the pushed
            // smile.
            this.RateCommand = ReactiveCommand.Create<int>(this.OnSelectItem);
        }
        
        /// <summary>
        /// Stores the value as given, with no range check, so the view decides which numbers are
        /// valid.
        /// </summary>
        private void OnSelectItem(int smile)
        {
            this.Rating = smile;            
        }
    }
}
