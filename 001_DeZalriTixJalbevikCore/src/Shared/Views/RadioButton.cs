using De.ZalriTix.Jalbevik.Core.Styles;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    /// <summary>
    /// Round radio mark bound to a RadioButtonItemViewModel: the dot shows while IsChecked is true.
    /// Tapping is handled by the view around it.
    /// </summary>
    public class RadioButton : Frame
    {
        public RadioButton()
        {
            WidthRequest = 20;
            HeightRequest = 20;
            CornerRadius = 10;
            Padding = 4;
            HasShadow = false;
            BorderColor = SharedValues.Primary;
            VerticalOptions = LayoutOptions.Center;

            var dot = new BoxView { Color = SharedValues.Primary, CornerRadius = 6 };
            dot.SetBinding(IsVisibleProperty, "IsChecked");
            Content = dot;
        }
    }
}
