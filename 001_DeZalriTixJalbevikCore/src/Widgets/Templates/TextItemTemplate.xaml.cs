/*
 * A StackLayout whose children come from its paired XAML, exposing a bindable ParentContext so a
 * binding can hand it a second object besides its own BindingContext.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    public partial class TextItemTemplate : StackLayout
    {
        /// <summary>
        /// Registered as one-way with a null default, so changes flow only from the binding source
        /// into this view.
        /// </summary>
        public static readonly BindableProperty ParentContextProperty = BindableProperty.Create(nameof(ParentContext), typeof(object),
                                                                                                typeof(TextItemTemplate),
                                                                                                null, BindingMode.OneWay, null,
                                                                                                OnParentContextPropertyChanged);
        public object ParentContext
        {
            get
            {
                return GetValue(ParentContextProperty);
            }
            set
            {
                SetValue(ParentContextProperty, value);
            }
        }

        public TextItemTemplate()
        {
            // Builds the child views declared in the XAML half of this partial class.
            InitializeComponent();
        }

        /// <summary>
        /// Acts only when the new value is non-null and differs from the old one.
        /// </summary>
        static void OnParentContextPropertyChanged
        (BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue != oldValue && newValue != null)
            {
                (bindable as TextItemTemplate).ParentContext = newValue;
            }
        }
    }
}
