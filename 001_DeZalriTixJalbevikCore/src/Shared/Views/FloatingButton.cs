using De.ZalriTix.Jalbevik.Core.Styles;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    /// <summary>
    /// Button shown raised while IsRaised is true and flat otherwise, in the shared button styles.
    /// </summary>
    public class FloatingButton : Button
    {
        public static readonly BindableProperty IsRaisedProperty = BindableProperty.Create(nameof(IsRaised), typeof(bool), typeof(FloatingButton), false, propertyChanged: OnIsRaisedChanged);

        public FloatingButton()
        {
            Style = SharedStyles.FlatButton;
        }

        public bool IsRaised
        {
            get => (bool)GetValue(IsRaisedProperty);
            set => SetValue(IsRaisedProperty, value);
        }

        static void OnIsRaisedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((FloatingButton)bindable).Style = (bool)newValue ? SharedStyles.RaisedButton : SharedStyles.FlatButton;
        }
    }
}
