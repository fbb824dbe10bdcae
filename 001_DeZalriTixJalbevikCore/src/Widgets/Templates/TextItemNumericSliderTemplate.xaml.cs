/*
 * Defines a XAML-compiled StackLayout template with a one-way bindable ParentContext property that
 * holds any object. The constructor builds the layout declared in the XAML.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints;
using De.ZalriTix.Jalbevik.Core.MyGoals.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemNumericSliderTemplate : StackLayout
    {

        /// <summary>
        /// Registered with a null default, one-way binding and a property-changed callback.
        /// </summary>
        public static readonly BindableProperty ParentContextProperty =
            BindableProperty.Create(
                "ParentContext",
                typeof(Object),
                typeof(TextItemNumericSliderTemplate),
                null,
                BindingMode.OneWay,
                null,
                OnParentContextPropertyChanged);
        
        public Object ParentContext
        {
            get { return GetValue(ParentContextProperty); }
            set { SetValue(ParentContextProperty, value); }
        }

        /// <summary>
        /// Acts only when the new value is non-null and differs by reference from the old one; a
        /// null value is left alone here.
        /// </summary>
        private static void OnParentContextPropertyChanged(BindableObject bindable, Object oldValue, Object newValue)
        {
            if (newValue != oldValue && newValue != null)
            {
                (bindable as TextItemNumericSliderTemplate).ParentContext = newValue;
            }
        }

        public TextItemNumericSliderTemplate()
        {
            // Builds the child elements declared in the XAML.
            InitializeComponent();
        }
          
    }
}
