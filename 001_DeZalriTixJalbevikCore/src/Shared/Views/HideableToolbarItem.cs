/*
 * Adds a bindable IsVisible flag to a toolbar item, which has no visibility of its own. Hiding
 * saves the current icon and text, blanks them and disables the item. Showing puts the saved
 * values back and enables it again.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    public class HideableToolbarItem : ToolbarItem
    {
        private FileImageSource _previousIcon;
        private string _previousText;

        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }

        public static readonly BindableProperty IsVisibleProperty =
            BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(HideableToolbarItem), true);

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Checked after the base call, when the new flag value is already stored and can be
            // read.
            if (propertyName == nameof(IsVisible))
            {
                OnVisibilityChanged();
            }
        }

        private void OnVisibilityChanged()
        {
            if (this.IsVisible)
            {
                this.Icon = _previousIcon;
                this.Text = _previousText;
            }
            else
            {
                _previousIcon = Icon;
                _previousText = Text;
                this.Icon = null;
                this.Text = string.Empty;
            }

            // A hidden item is also disabled, so its blank slot cannot be tapped.
            this.IsEnabled = this.IsVisible;
        }
    }
}
