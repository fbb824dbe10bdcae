/*
 * Wraps a Xamarin.Forms Slider under a centered Label and keeps both in step with the bindable
 * Value. A drag goes through the slider's ValueChanged handler, which snaps to Step and writes
 * Value. Value's change callback then pushes the snapped number back to the slider and the label.
 * Minimum, Maximum and TextColor are forwarded to the inner controls as they change, and any
 * change of Default overwrites Value.
 */
using System;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views
{
    /// <summary>
    /// A slider that shows its current value above the track. Value moves in whole Steps from
    /// Minimum to Maximum and starts at Default.
    /// </summary>
    public class ValueDisplaySlider : ContentView
    {
        public static readonly BindableProperty MinimumProperty = BindableProperty.Create(nameof(Minimum), typeof(double), typeof(ValueDisplaySlider), 0d,
            propertyChanged: (bindable, oldValue, newValue) => ((ValueDisplaySlider)bindable)._slider.Minimum = (double)newValue);

        public static readonly BindableProperty MaximumProperty = BindableProperty.Create(nameof(Maximum), typeof(double), typeof(ValueDisplaySlider), 100d,
            propertyChanged: (bindable, oldValue, newValue) => ((ValueDisplaySlider)bindable)._slider.Maximum = (double)newValue);

        /// <summary>
        /// Has no change callback, so a new Step affects only later drags and leaves the current
        /// Value as it is.
        /// </summary>
        public static readonly BindableProperty StepProperty = BindableProperty.Create(nameof(Step), typeof(double), typeof(ValueDisplaySlider), 1d);

        /// <summary>
        /// Each change of Default replaces Value, even after the user has moved the slider.
        /// </summary>
        public static readonly BindableProperty DefaultProperty = BindableProperty.Create(nameof(Default), typeof(double), typeof(ValueDisplaySlider), 0d,
            propertyChanged: (bindable, oldValue, newValue) => ((ValueDisplaySlider)bindable).Value = (double)newValue);

        /// <summary>
        /// TwoWay by default, so a snapped drag flows back to a bound source.
        /// </summary>
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(double), typeof(ValueDisplaySlider), 0d, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((ValueDisplaySlider)bindable).OnValueChanged((double)newValue));

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(ValueDisplaySlider), Color.Default,
            propertyChanged: (bindable, oldValue, newValue) => ((ValueDisplaySlider)bindable)._valueLabel.TextColor = (Color)newValue);

        private readonly Slider _slider;
        private readonly Label _valueLabel;

        public ValueDisplaySlider()
        {
            // The range 0 to 100 and the value 0 match the Minimum, Maximum and Value defaults,
            // because the change callbacks never run for default values.
            _slider = new Slider(0, 100, 0);
            _valueLabel = new Label { HorizontalOptions = LayoutOptions.Center };
            // Rounds to the nearest multiple of Step counted from zero, not from Minimum: a drag
            // to 7.4 with Step 5 gives 5. Writing Value moves the slider again and re-enters this
            // handler, which yields the same Value, so the loop stops.
            _slider.ValueChanged += (sender, e) => Value = Step > 0 ? Math.Round(e.NewValue / Step) * Step : e.NewValue;
            Content = new StackLayout { Children = { _valueLabel, _slider } };
            // Nothing in the constructor sets Value, so this puts the default 0 into the label.
            OnValueChanged(Value);
        }

        public double Minimum
        {
            get => (double)GetValue(MinimumProperty);
            set => SetValue(MinimumProperty, value);
        }

        public double Maximum
        {
            get => (double)GetValue(MaximumProperty);
            set => SetValue(MaximumProperty, value);
        }

        public double Step
        {
            get => (double)GetValue(StepProperty);
            set => SetValue(StepProperty, value);
        }

        public double Default
        {
            get => (double)GetValue(DefaultProperty);
            set => SetValue(DefaultProperty, value);
        }

        public double Value
        {
            get => (double)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        private void OnValueChanged(double value)
        {
            _slider.Value = value;
            // The label uses the default ToString of the double, in the current culture's number
            // format.
            _valueLabel.Text = value.ToString();
        }
    }
}
