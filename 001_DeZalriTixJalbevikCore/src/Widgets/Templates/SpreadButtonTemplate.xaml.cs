using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    /// <summary>
    /// A round button showing its Text; a tap runs the bound ActionCommand with that Text, which
    /// picks the text shown for the button.
    /// </summary>
    public partial class SpreadButtonTemplate : Frame
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(SpreadButtonTemplate));

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public SpreadButtonTemplate()
        {
            InitializeComponent();
        }
    }
}
