/*
 * A content view whose constructor sets its only content to a fixed placeholder label.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    public class GalleryPickerViewCell : ContentView
    {
        public GalleryPickerViewCell()
        {
            Content = new Label { Text = "Hello ContentView" };
        }
    }
}
