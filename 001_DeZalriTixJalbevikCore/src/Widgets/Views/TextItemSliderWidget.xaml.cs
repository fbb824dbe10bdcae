/*
 * Xamarin.Forms slider widget whose bindable Constraints property feeds an integer range and step
 * into its XAML-defined Slider. Setting Constraints, directly or through a binding, raises the
 * property-changed callback, which copies the constraint's Min and Max through SetRange and then
 * its Step.
 */
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemSliderWidget : Base.BaseWidgetView
    {
        public static readonly BindableProperty ConstraintsProperty = BindableProperty.Create(
            "Constraints",
            typeof(ConstraintsInt),
            typeof(TextItemSliderWidget),
            defaultValue: null,
            propertyChanged: TextItemSliderWidget.OnConstraintChanged);

        private static void OnConstraintChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            // Only a non-null ConstraintsInt on this widget type updates the slider; assigning
            // null keeps the previous range and step.
            if (bindable is TextItemSliderWidget textItemSliderWidget
                && newvalue is ConstraintsInt constraint)
            {
                textItemSliderWidget.Slider.SetRange(constraint.Min, constraint.Max);
                textItemSliderWidget.Slider.Step = constraint.Step;
            }
        }

        public ConstraintsInt Constraints
        {
            get => (ConstraintsInt)this.GetValue(TextItemSliderWidget.ConstraintsProperty);
            set
            {
                // Setting through the bindable property lets bindings and the change callback run;
                // the callback fires only when the new value differs from the old one.
                this.SetValue(TextItemSliderWidget.ConstraintsProperty, value);
            }
        }

        public TextItemSliderWidget()
        {
            // Builds the Slider from XAML; the change callback uses it, so it must exist before
            // Constraints gets a value.
            this.InitializeComponent();
        }
    }
}
