using De.ZalriTix.Jalbevik.Core.Styles;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    /// <summary>
    /// Round plus button floating over a list's lower corner; it runs Command when tapped.
    /// </summary>
    public class FloatingActionButton : ImageButton
    {
        public FloatingActionButton()
        {
            Source = SharedValues.PlusIconImagePath;
            WidthRequest = 56;
            HeightRequest = 56;
            CornerRadius = 28;
            Padding = 16;
            Margin = 16;
            BackgroundColor = SharedValues.Primary;
        }
    }
}
