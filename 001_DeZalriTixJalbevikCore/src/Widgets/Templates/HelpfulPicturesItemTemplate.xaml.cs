using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    /// <summary>
    /// A picture row of a helpful-pictures list: the chosen picture (HelpfulImageSource), or an add placeholder; a tap opens the picker.
    /// </summary>
    public partial class HelpfulPicturesItemTemplate : StackLayout
    {
        public static readonly BindableProperty ParentContextProperty = BindableProperty.Create(nameof(ParentContext), typeof(object),
                                                                                                typeof(HelpfulPicturesItemTemplate),
                                                                                                null, BindingMode.OneWay);
        public object ParentContext
        {
            get => GetValue(ParentContextProperty);
            set => SetValue(ParentContextProperty, value);
        }

        public HelpfulPicturesItemTemplate()
        {
            InitializeComponent();
        }
    }
}
