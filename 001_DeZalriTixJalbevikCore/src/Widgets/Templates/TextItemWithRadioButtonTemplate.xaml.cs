/*
 * A StackLayout template loads its markup through InitializeComponent and adds a bindable
 * ParentContext property that can hold any object.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    public partial class TextItemWithRadioButtonTemplate : StackLayout
    {
        public TextItemWithRadioButtonTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No default value is passed, so ParentContext starts as null, and
        /// OnParentContextPropertyChanged runs whenever the stored value changes.
        /// </summary>
        public static readonly BindableProperty ParentContextProperty = BindableProperty.Create(nameof(ParentContext), typeof(object), typeof(TextItemWithRadioButtonTemplate), propertyChanged: OnParentContextPropertyChanged);
        public object ParentContext
        {
            get => GetValue(ParentContextProperty);
            set => SetValue(ParentContextProperty, value);
        }

        static void OnParentContextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Only a non-null value that differs by reference from the old one is written back to
            // ParentContext; null and same-reference changes are skipped here.
            if (newValue != oldValue && newValue != null)
                ((TextItemWithRadioButtonTemplate)bindable).ParentContext = newValue;
        }
    }
}
