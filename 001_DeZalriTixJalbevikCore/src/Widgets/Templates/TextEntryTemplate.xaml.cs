/*
 * Code-behind for a XAML stack layout template that adds a bindable ParentContext property, so the
 * host can pass in an outside object through a binding. The constructor loads the XAML-defined
 * children, and setting the property runs a static change callback.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Shared.Views;
using De.ZalriTix.Jalbevik.Core.Utils.Behaviors;
using De.ZalriTix.Jalbevik.Core.Utils.Converters;
using Xamarin.Forms;
using Xamarin.Forms.StyleSheets;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    public partial class TextEntryTemplate : StackLayout
    {
        public TextEntryTemplate()
        {
            // Builds the children declared in the matching XAML, so it must run before any of them
            // are used.
            InitializeComponent();
        }
        
        
        /// <summary>
        /// Defaults to null and binds one-way, from source to this template.
        /// </summary>
        public static readonly BindableProperty ParentContextProperty =
            BindableProperty.Create(
                propertyName: nameof(ParentContext),
                returnType: typeof(Object),
                declaringType: typeof(TextEntryTemplate),
                defaultValue: default(Object),
                defaultBindingMode: BindingMode.OneWay, 
                validateValue: null,
                propertyChanged:OnParentContextPropertyChanged);
        
        public Object ParentContext
        {
            get => base.GetValue(ParentContextProperty);
            set => base.SetValue(ParentContextProperty, value);
        }
        
        private static void OnParentContextPropertyChanged(BindableObject bindable,  object oldValue, object newValue)
        {
            // Both operands are typed object, so == compares references here; a null new value
            // ends the callback early.
            if (newValue == oldValue || newValue == null)
                return;
            ((TextEntryTemplate) bindable).ParentContext = newValue;
        }
    }
}
