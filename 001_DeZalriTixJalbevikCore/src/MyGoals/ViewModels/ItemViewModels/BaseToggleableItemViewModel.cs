/*
 * Holds the checked state of a selectable list item and the checkbox image shown for it.
 * ToggleChecked flips IsChecked and picks the matching image, while setting IsChecked directly
 * leaves the image unchanged.
 */
using De.ZalriTix.Jalbevik.Core.Styles;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels
{
    public class BaseToggleableItemViewModel : ReactiveObject
    {
        #region properties
        [Reactive] public string CheckedImagePath { get; set; }

        [Reactive] public bool IsChecked { get; set; }

        [Reactive] public virtual string Text{ get; set; }

        [Reactive] public ICommand ToggleCheckedCommand { get; set; }
        #endregion

        #region constructor
        public BaseToggleableItemViewModel()
        {
            
            // Items start unchecked, so the empty-box image matches the false default of
            // IsChecked.
            CheckedImagePath = SharedValues.CheckBoxEmptyImagePath;
            ToggleCheckedCommand = ReactiveCommand.Create(ToggleChecked);
        }
        #endregion

        #region public method
        public void ToggleChecked()
        {
            IsChecked = !IsChecked;

            CheckedImagePath = IsChecked 
                ? SharedValues.CheckBoxCheckedImagePath 
                : SharedValues.CheckBoxEmptyImagePath;
        }
        #endregion
    }
}
