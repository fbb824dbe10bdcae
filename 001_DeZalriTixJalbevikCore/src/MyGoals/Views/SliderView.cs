/*
 * Builds a label over a ColoredSlider and links the slider to the integer Value property in both
 * directions. Changes of Value or Constraints move the thumb while _isUpdatingSlider is set, so
 * the slider's handler ignores those moves made by code. Only a user drag reaches the snapping
 * logic, which rounds to the step, writes Value and then runs ValueChangedCommand. Text,
 * TextColor, ProgressColor and Icon are forwarded straight to the label or the slider.
 */
using System;
using System.Reactive;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints;
using De.ZalriTix.Jalbevik.Core.Shared.Views;
using ReactiveUI;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Views
{
    /// <summary>
    /// A titled slider for a whole-number rating. Constraints give its range and step; Value is
    /// written only when the user moves the slider, so a value below the range stays as it is
    /// until then.
    /// </summary>
    public class SliderView : ContentView
    {
        #region Bindable Properties

        /// <summary>
        /// TwoWay by default, so a drag updates the bound source. A change that comes from the
        /// source only moves the thumb and never runs ValueChangedCommand.
        /// </summary>
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(int), typeof(SliderView), 0, BindingMode.TwoWay, propertyChanged: OnValuePropertyChanged);

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(SliderView), null, propertyChanged: (bindable, _, newValue) => ((SliderView)bindable)._label.Text = (string)newValue);

        /// <summary>
        /// Each new Constraints object resets the range, the step and the thumb; setting null
        /// leaves the slider as it was.
        /// </summary>
        public static readonly BindableProperty ConstraintsProperty =
            BindableProperty.Create(nameof(Constraints), typeof(NumberConstraints), typeof(SliderView), null, propertyChanged: (bindable, _, __) => ((SliderView)bindable).ApplyConstraints());

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(SliderView), Color.Default, propertyChanged: (bindable, _, newValue) => ((SliderView)bindable)._label.TextColor = (Color)newValue);

        public static readonly BindableProperty ProgressColorProperty =
            BindableProperty.Create(nameof(ProgressColor), typeof(Color), typeof(SliderView), Color.Default, propertyChanged: (bindable, _, newValue) => ((SliderView)bindable)._slider.ProgressColor = (Color)newValue);

        public static readonly BindableProperty IconProperty =
            BindableProperty.Create(nameof(Icon), typeof(string), typeof(SliderView), null, propertyChanged: (bindable, _, newValue) => ((SliderView)bindable)._slider.ThumbImageSource = (string)newValue);

        /// <summary>
        /// Has no change callback because the command is read on each drag, so a new command takes
        /// effect at the next move.
        /// </summary>
        public static readonly BindableProperty ValueChangedCommandProperty =
            BindableProperty.Create(nameof(ValueChangedCommand), typeof(ICommand), typeof(SliderView));

        #endregion

        #region Fields

        private readonly Label _label;
        private readonly ColoredSlider _slider;
        /// <summary>
        /// True while code moves the thumb, so that OnSliderValueChanged can tell those moves from
        /// the user's.
        /// </summary>
        private bool _isUpdatingSlider;

        #endregion

        #region Constructor

        public SliderView()
        {
            _label = new Label();
            _slider = new ColoredSlider();
            _slider.ValueChanged += OnSliderValueChanged;

            Content = new StackLayout
            {
                Margin = new Thickness(20, 8),
                Children = { _label, _slider }
            };
        }

        #endregion

        #region Properties

        public int Value
        {
            get => (int)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public NumberConstraints Constraints
        {
            get => (NumberConstraints)GetValue(ConstraintsProperty);
            set => SetValue(ConstraintsProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public Color ProgressColor
        {
            get => (Color)GetValue(ProgressColorProperty);
            set => SetValue(ProgressColorProperty, value);
        }

        public string Icon
        {
            get => (string)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        /// <summary>
        /// Runs after each move of the slider, with the new value as text, or with nothing when the
        /// command takes no parameter.
        /// </summary>
        public ICommand ValueChangedCommand
        {
            get => (ICommand)GetValue(ValueChangedCommandProperty);
            set => SetValue(ValueChangedCommandProperty, value);
        }

        #endregion

        #region Methods

        private void ApplyConstraints()
        {
            if (Constraints == null)
            {
                return;
            }

            var minimum = Convert.ToDouble(Constraints.Min);
            var maximum = Convert.ToDouble(Constraints.Max);

            // Every ValueChanged raised by these three writes is ignored, so changing the range or
            // the step never overwrites Value or runs the command.
            _isUpdatingSlider = true;
            _slider.SetRange(minimum, maximum);
            _slider.Step = Convert.ToDouble(Constraints.Step);
            // Only the lower bound is applied to the thumb. For example, Value 0 with a range of 1
            // to 10 puts the thumb on 1 while Value stays 0.
            _slider.Value = Math.Max(minimum, Value);
            _isUpdatingSlider = false;
        }

        private static void OnValuePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (SliderView)bindable;
            // The guard keeps this programmatic move from coming back into Value or the command.
            view._isUpdatingSlider = true;
            view._slider.Value = (int)newValue;
            view._isUpdatingSlider = false;
        }

        /// <summary>
        /// Snaps the slider to the nearest step and hands the whole number on to Value.
        /// </summary>
        private void OnSliderValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (_isUpdatingSlider)
            {
                return;
            }

            // A step of 0 or below falls back to 1.
            var step = _slider.Step > 0 ? _slider.Step : 1;
            // Rounds to the nearest multiple of the step and truncates to int. With step 2, a drag
            // to 7.6 gives 4 times 2, so 8. With step 0.5, the same drag gives 7.5, which the cast
            // cuts to 7.
            var value = (int)(Math.Round(e.NewValue / step) * step);

            // When the number differs from the held Value, this runs OnValuePropertyChanged, which
            // moves the thumb to the snapped position.
            Value = value;
            // A move that snaps back to the value held changes no Value, so the thumb is put on it here.
            OnValuePropertyChanged(this, value, value);
            // A ReactiveUI command taking Unit gets null as its parameter; any other command gets
            // the snapped value as text, such as "8".
            var parameter = ValueChangedCommand is IReactiveCommand<Unit, Unit> ? null : value.ToString();
            // CanExecute is checked with the same parameter that Execute receives, and a null
            // command is skipped.
            if (ValueChangedCommand?.CanExecute(parameter) == true)
            {
                ValueChangedCommand.Execute(parameter);
            }
        }

        #endregion
    }
}
