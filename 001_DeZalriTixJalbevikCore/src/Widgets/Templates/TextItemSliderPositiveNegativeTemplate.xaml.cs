/*
 * StackLayout template built from compiled XAML that exposes ParentContext, a bindable object
 * property meant to be set by a binding from outside.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemSliderPositiveNegativeTemplate : StackLayout
    {
        /// <summary>
        /// The default binding mode is TwoWay, so a binding with no explicit mode also writes
        /// changes back to its source; the default value is null.
        /// </summary>
        public static readonly BindableProperty ParentContextProperty
            = BindableProperty.Create(nameof(ParentContext), typeof(object), typeof(TextItemSliderPositiveNegativeTemplate), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnParentContextPropertyChanged);

        public object ParentContext
        {
            get => GetValue(ParentContextProperty);
            set => SetValue(ParentContextProperty, value);
        }

        static void OnParentContextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Null values and values reference-equal to the old one are ignored; any other value
            // is written back through the ParentContext setter.
            if (newValue != oldValue && newValue != null)
                ((bindable as TextItemSliderPositiveNegativeTemplate)).ParentContext = newValue;
        }

        public TextItemSliderPositiveNegativeTemplate()
        {
            // Loads the compiled XAML markup; it must run before any named child elements declared
            // there are used.
            InitializeComponent();
        }
    }
}
