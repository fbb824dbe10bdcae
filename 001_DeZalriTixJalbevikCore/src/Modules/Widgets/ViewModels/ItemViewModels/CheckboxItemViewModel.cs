/*
 * Holds the state of one checkbox row and derives its look from it. A checked box shows in bold
 * with the checked image, an unchecked one in normal weight with the empty image. SetChecked
 * stores the value and then refreshes both; setting IsChecked directly leaves font and image
 * unchanged until UpdateFontAndImagePath runs.
 */
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

using De.ZalriTix.Jalbevik.Core.Styles;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class CheckboxItemViewModel : ReactiveUI.ReactiveObject
    {
        [Reactive] public string CheckedImagePath { get; set; }
        [Reactive] public bool IsChecked { get; set; }
        [Reactive] public string Text { get; set; }
        [Reactive] public FontAttributes FontAttributes { get; set; }

        public CheckboxItemViewModel()
        {
            // Starts unchecked, so the normal font and the empty image match the default false
            // IsChecked.
            FontAttributes = FontAttributes.None;
            CheckedImagePath = SharedValues.CheckBoxEmptyImagePath;
        }

        public void SetChecked(bool value)
        {
            IsChecked = value;
            UpdateFontAndImagePath();
        }

        public void UpdateFontAndImagePath()
        {
            FontAttributes = IsChecked ? FontAttributes.Bold : FontAttributes.None;
            CheckedImagePath = IsChecked ? SharedValues.CheckBoxCheckedImagePath : SharedValues.CheckBoxEmptyImagePath;
        }
    }
}
