/*
 * Keeps a three-button rating in a list row. RateCommand takes the pressed button's rating as a
 * string, parses it into RatingValue and recomputes which buttons are lit. The left button has no
 * flag and counts as always lit, while the middle and right buttons light up once the rating
 * reaches their own value. The constructor starts the row at the middle rating.
 */
using System;
using System.Windows.Input;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;


namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class RatingInlineItemViewModel : WidgetListItemViewModel
    {
        #region inner-properties
        /// <summary>
        /// The fixed ratings 1 to 3 serve as the thresholds in SetStarButtonsState.
        /// </summary>
        public int LeftButtonRating { get; } = 1;
        public int MiddleButtonRating { get; } = 2;
        public int RightButtonRating { get; } = 3;

        public string PrimerText { get; set; }
        public int RatingValue { get; set; }
        #endregion

        #region Konstruktor
        public RatingInlineItemViewModel()
        {
            RateCommand = ReactiveCommand.Create<string>(OnStarPressed);
            try
            {
                // Starting at rating 2 lights the middle button and leaves the right one off.
                OnStarPressed(MiddleButtonRating.ToString());
            }
            catch (Exception)
            {
                // nothing
            }
        }
        #endregion
        
        #region Commands
        public ICommand RateCommand { get; }
        #endregion
        
        #region Bindings
        [Reactive] public bool MiddleButtonActive { get; set; }
        [Reactive] public bool RightButtonActive { get; set; }
        #endregion

        private void OnStarPressed(string ratingTxt)
        {
            // Text that is not an integer is ignored and leaves the previous rating and button
            // states unchanged.
            if (int.TryParse(ratingTxt, out var rating))
            {
                RatingValue = rating;
                SetStarButtonsState();
            }
        }

        /// <summary>
        /// A button is lit when the rating reaches its value. Rating 3 lights both flags, rating 2
        /// only the middle one, and rating 1 or less neither. A value above 3 behaves like 3.
        /// </summary>
        public void SetStarButtonsState()
        {
            if (RatingValue > MiddleButtonRating)
            {
                RightButtonActive = true;
                MiddleButtonActive = true;
            }
            else
            {
                RightButtonActive = false;
                if (RatingValue > LeftButtonRating)
                {
                    MiddleButtonActive = true;
                }
                else
                {
                    MiddleButtonActive = false;
                }
            }
        }
    }
}
