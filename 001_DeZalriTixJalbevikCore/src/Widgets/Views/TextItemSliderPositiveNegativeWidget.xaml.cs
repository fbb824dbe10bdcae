/*
 * Declares a Xamarin.Forms widget view that exposes five bindable properties: headline, positive
 * and negative label strings flowing one way from their source, and positive and negative integer
 * values bound two-way by default. Each CLR property reads and writes through the BindableObject
 * value store, so bindings and direct assignments share one value. The constructor loads the
 * partial class's markup.
 */
namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    using Xamarin.Forms;

    using De.ZalriTix.Jalbevik.Core.MyGoals.Views;
    using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
    using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints;

    public partial class TextItemSliderPositiveNegativeWidget : BaseWidgetView
    {
        /// <summary>
        /// Defaults to an empty string, so reading the property before any binding sets it yields
        /// "" rather than null.
        /// </summary>
        public static readonly BindableProperty HeadlineTextProperty = BindableProperty.Create(
            propertyName: nameof(HeadlineText),
            returnType: typeof(string),
            declaringType: typeof(TextItemSliderPositiveNegativeWidget),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Routes through GetValue/SetValue instead of a backing field, so bindings see changes
        /// made by direct assignment.
        /// </summary>
        public string HeadlineText
        {
            get => (string)GetValue(HeadlineTextProperty);
            set => SetValue(HeadlineTextProperty, value);
        }

        public static readonly BindableProperty PositiveTextProperty = BindableProperty.Create(
            propertyName: nameof(PositiveText),
            returnType: typeof(string),
            declaringType: typeof(TextItemSliderPositiveNegativeWidget),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.OneWay);

        public string PositiveText
        {
            get => (string)GetValue(PositiveTextProperty);
            set => SetValue(PositiveTextProperty, value);
        }

        public static readonly BindableProperty NegativeTextProperty = BindableProperty.Create(
            propertyName: nameof(NegativeText),
            returnType: typeof(string),
            declaringType: typeof(TextItemSliderPositiveNegativeWidget),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.OneWay);

        public string NegativeText
        {
            get => (string)GetValue(NegativeTextProperty);
            set => SetValue(NegativeTextProperty, value);
        }

        /// <summary>
        /// TwoWay is the default mode, so a binding on this property writes changes made inside the
        /// widget back to its source without the caller naming a mode.
        /// </summary>
        public static readonly BindableProperty PositiveValueProperty = BindableProperty.Create(
            propertyName: nameof(PositiveValue),
            returnType: typeof(int),
            declaringType: typeof(TextItemSliderPositiveNegativeWidget),
            defaultValue: 0,
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// The cast to int matches the declared returnType, and the default of 0 is stored as an
        /// int.
        /// </summary>
        public int PositiveValue
        {
            get => (int)GetValue(PositiveValueProperty);
            set => SetValue(PositiveValueProperty, value);
        }

        /// <summary>
        /// Also TwoWay by default, mirroring PositiveValue.
        /// </summary>
        public static readonly BindableProperty NegativeValueProperty = BindableProperty.Create(
            propertyName: nameof(NegativeValue),
            returnType: typeof(int),
            declaringType: typeof(TextItemSliderPositiveNegativeWidget),
            defaultValue: 0,
            defaultBindingMode: BindingMode.TwoWay);

        public int NegativeValue
        {
            get => (int)GetValue(NegativeValueProperty);
            set => SetValue(NegativeValueProperty, value);
        }

        /// <summary>
        /// InitializeComponent builds the markup part of this partial class.
        /// </summary>
        public TextItemSliderPositiveNegativeWidget()
        {
            InitializeComponent();
        }
    }
}
