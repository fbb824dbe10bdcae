/*
 * A StackLayout template built from compiled XAML that exposes ParentContext, a bindable property
 * of any type that defaults to null and binds one-way.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemRatingInlineTemplate : StackLayout
    {
        /// <summary>
        /// Registered with OnParentContextPropertyChanged as its change callback.
        /// </summary>
        public static readonly BindableProperty ParentContextProperty = BindableProperty.Create(
            propertyName: nameof(ParentContext),
            returnType: typeof(object),
            declaringType: typeof(TextItemRatingInlineTemplate),
            defaultValue: null,
           defaultBindingMode: BindingMode.OneWay,
            propertyChanged: OnParentContextPropertyChanged);

        public TextItemRatingInlineTemplate()
        {
            // Builds the children declared in the XAML markup.
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the value stored in ParentContextProperty.
        /// </summary>
        public object ParentContext
        {
            get { return GetValue(ParentContextProperty); }
            set { SetValue(ParentContextProperty, value); }
        }

        private static void OnParentContextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Reference comparison: a differing, non-null value is assigned again to
            // ParentContext, which already holds it, and null is skipped.
            if(newValue != oldValue)
            {
                if(newValue != null)
                {
                    (bindable as TextItemRatingInlineTemplate).ParentContext = newValue;
                }
            }
        }
    }
}
