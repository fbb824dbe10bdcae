/*
 * Shows a read-only slider whose range and step come from an integer constraints object: assigning
 * Constraints, directly or by binding, runs the change callback, which copies Min, Max and Step
 * onto the Slider element created from the XAML.
 */
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints;
using De.ZalriTix.Jalbevik.Core.Shared.Views;
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemSliderDisplayOnlyWidget : BaseWidgetView
    {
        public static readonly BindableProperty ConstraintsProperty = BindableProperty.Create(nameof(Constraints), typeof(ConstraintsInt), typeof(TextItemSliderDisplayOnlyWidget), null, propertyChanged: OnConstraintChanged);

        static void OnConstraintChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var control = (TextItemSliderDisplayOnlyWidget)bindable;

            // A null value or one of another type leaves the slider's current range and step
            // unchanged.
            if (newvalue is ConstraintsInt constraints)
            {
                control.Slider.SetRange(constraints.Min, constraints.Max);
                control.Slider.Step = constraints.Step;
            }
        }


        public ConstraintsInt Constraints { get { return (ConstraintsInt)GetValue(ConstraintsProperty); } set { SetValue(ConstraintsProperty, value); } }


        public TextItemSliderDisplayOnlyWidget ()
		{
			// This creates the Slider element that the constraints callback reads, so constraints
			// can only be applied to the slider after this call.
			InitializeComponent ();
        }
	}
}
