/*
 * Extends the Xamarin.Forms Slider with two bindable colours that default to shared style values,
 * a bindable Step and a plain IsDisplayOnly flag. The class only stores these values and applies
 * none of them itself.
 */
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Styles;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    public class ColoredSlider : Slider
    {
        /// <summary>
        /// This is an ordinary property rather than a bindable one, so XAML bindings cannot target
        /// it and changes raise no notifications.
        /// </summary>
        public bool IsDisplayOnly { get; set; }

        public static readonly BindableProperty ProgressColorProperty = BindableProperty.Create(nameof(ProgressColor), typeof(Color), typeof(ColoredSlider), SharedValues.Primary, BindingMode.OneWay);
        public Color ProgressColor
        {
            get => (Color)GetValue(ProgressColorProperty);
            set => SetValue(ProgressColorProperty, value);
        }

        public static readonly BindableProperty SeekbarColorProperty = BindableProperty.Create(nameof(SeekbarColor), typeof(Color), typeof(ColoredSlider), SharedValues.Gray12, BindingMode.OneWay);
        public Color SeekbarColor
        {
            get => (Color)GetValue(SeekbarColorProperty);
            set => SetValue(SeekbarColorProperty, value);
        }

        /// <summary>
        /// Step defaults to 0.0 and is stored without validation, so zero or negative steps are
        /// accepted.
        /// </summary>
        public static readonly BindableProperty StepProperty = BindableProperty.Create(nameof(Step), typeof(double), typeof(ColoredSlider), 0.0);
        public double Step
        {
            get => (double)GetValue(StepProperty);
            set => SetValue(StepProperty, value);
        }
    }
}
