/*
 * A StackLayout row whose controls come from its XAML part; besides its own binding context it
 * exposes one extra bindable object, ParentContext, that the containing view can set.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    /// <summary>
    /// A row with a header and its positive and negative text.
    /// </summary>
    public partial class TextItemPositiveNegativeTemplate : StackLayout
    {
        /// <summary>
        /// Registered with a null default and OneWay mode, so values flow only from the binding
        /// source into the row.
        /// </summary>
        public static readonly BindableProperty ParentContextProperty = BindableProperty.Create(nameof(ParentContext), typeof(object),
                                                                                                typeof(TextItemPositiveNegativeTemplate),
                                                                                                null, BindingMode.OneWay);
        public object ParentContext
        {
            // Reads and writes go through the bindable store, so bindings see every change.
            get => GetValue(ParentContextProperty);
            set => SetValue(ParentContextProperty, value);
        }

        public TextItemPositiveNegativeTemplate()
        {
            // Builds the controls declared in the XAML part.
            InitializeComponent();
        }
    }
}
