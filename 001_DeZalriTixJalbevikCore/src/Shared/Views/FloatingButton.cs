using De.ZalriTix.Jalbevik.Core.Styles;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    /// <summary>
    /// Button shown raised while IsRaised is true and flat otherwise, in the shared button styles.
    /// A tap sends its command only while it is raised; it is raised unless bound otherwise.
    /// </summary>
    public class FloatingButton : Button, IButtonController
    {
        public static readonly BindableProperty IsRaisedProperty = BindableProperty.Create(nameof(IsRaised), typeof(bool), typeof(FloatingButton), true, propertyChanged: OnIsRaisedChanged);

        public FloatingButton()
        {
            Style = SharedStyles.RaisedButton;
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

        void IButtonController.SendClicked()
        {
            if (IsRaised)
            {
                SendClicked();
            }
        }
    }
}
