/*
 * Lays out a fixed-height bar from a background BoxView, a centred title, a left image button and
 * two right buttons, all stacked in one Grid cell. Each child binds to the toolbar's own bindable
 * properties with the toolbar as binding source, so setting a property on the toolbar updates the
 * child directly. The right side holds a text Button and an ImageButton that share command and
 * enabled state. UpdateRightButton keeps at most one of them visible; it runs at construction and
 * whenever RightButtonUseImage or RightButtonIsVisible change.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    /// <summary>
    /// Toolbar drawn by the page itself: a left image button, a title and a right button that shows
    /// either an image or a text.
    /// </summary>
    public class CustomToolbar : Frame
    {
        #region Bindable Properties

        /// <summary>
        /// Color.Default leaves the background BoxView at its default colour; the Frame itself
        /// stays transparent.
        /// </summary>
        public static readonly BindableProperty BarBackgroundColorProperty = BindableProperty.Create(nameof(BarBackgroundColor), typeof(Color), typeof(CustomToolbar), Color.Default);
        /// <summary>
        /// Applied only to the background BoxView, so the bar can fade while the title and buttons
        /// keep full opacity; e.g. 0.5 shows the colour at half strength.
        /// </summary>
        public static readonly BindableProperty BarBackgroundOpacityProperty = BindableProperty.Create(nameof(BarBackgroundOpacity), typeof(double), typeof(CustomToolbar), 1.0);
        public static readonly BindableProperty TitleTextProperty = BindableProperty.Create(nameof(TitleText), typeof(string), typeof(CustomToolbar));
        /// <summary>
        /// Also used as the text colour of the right text button.
        /// </summary>
        public static readonly BindableProperty TitleTextColorProperty = BindableProperty.Create(nameof(TitleTextColor), typeof(Color), typeof(CustomToolbar), Color.White);
        public static readonly BindableProperty LeftButtonImageSourceProperty = BindableProperty.Create(nameof(LeftButtonImageSource), typeof(ImageSource), typeof(CustomToolbar));
        public static readonly BindableProperty LeftButtonCommandProperty = BindableProperty.Create(nameof(LeftButtonCommand), typeof(ICommand), typeof(CustomToolbar));
        public static readonly BindableProperty LeftButtonAutomationNameProperty = BindableProperty.Create(nameof(LeftButtonAutomationName), typeof(string), typeof(CustomToolbar));
        /// <summary>
        /// Only this property and RightButtonIsVisible have a change callback, because they decide
        /// which right button is shown. The other right-button values reach the buttons through
        /// bindings.
        /// </summary>
        public static readonly BindableProperty RightButtonUseImageProperty = BindableProperty.Create(nameof(RightButtonUseImage), typeof(bool), typeof(CustomToolbar), false, propertyChanged: OnRightButtonChanged);
        public static readonly BindableProperty RightButtonIsVisibleProperty = BindableProperty.Create(nameof(RightButtonIsVisible), typeof(bool), typeof(CustomToolbar), true, propertyChanged: OnRightButtonChanged);
        /// <summary>
        /// Bound to the IsEnabled of both right buttons, whichever one is shown.
        /// </summary>
        public static readonly BindableProperty RightButtonIsEnabledProperty = BindableProperty.Create(nameof(RightButtonIsEnabled), typeof(bool), typeof(CustomToolbar), true);
        public static readonly BindableProperty RightButtonTextProperty = BindableProperty.Create(nameof(RightButtonText), typeof(string), typeof(CustomToolbar));
        public static readonly BindableProperty RightButtonImageSourceProperty = BindableProperty.Create(nameof(RightButtonImageSource), typeof(ImageSource), typeof(CustomToolbar));
        /// <summary>
        /// Shared by both right buttons, so switching RightButtonUseImage keeps the same action.
        /// </summary>
        public static readonly BindableProperty RightButtonCommandProperty = BindableProperty.Create(nameof(RightButtonCommand), typeof(ICommand), typeof(CustomToolbar));
        public static readonly BindableProperty RightButtonAutomationNameProperty = BindableProperty.Create(nameof(RightButtonAutomationName), typeof(string), typeof(CustomToolbar));

        #endregion

        #region Fields

        /// <summary>
        /// Kept as fields, unlike the left button, because UpdateRightButton switches their
        /// visibility after construction.
        /// </summary>
        readonly Button _rightTextButton;
        readonly ImageButton _rightImageButton;

        #endregion

        #region Constructor

        public CustomToolbar()
        {
            // Removes the Frame's own padding and rounding so the Grid fills the bar edge to edge;
            // the colour comes from the BoxView instead.
            Padding = 0;
            CornerRadius = 0;
            BackgroundColor = Color.Transparent;

            // A separate BoxView carries the colour and opacity, since setting Opacity on the
            // Frame would also fade its children.
            var background = new BoxView();
            background.SetBinding(BoxView.ColorProperty, new Binding(nameof(BarBackgroundColor), source: this));
            background.SetBinding(OpacityProperty, new Binding(nameof(BarBackgroundOpacity), source: this));

            var leftButton = new ImageButton { BackgroundColor = Color.Transparent, Padding = 12, HorizontalOptions = LayoutOptions.Start };
            leftButton.SetBinding(ImageButton.SourceProperty, new Binding(nameof(LeftButtonImageSource), source: this));
            leftButton.SetBinding(ImageButton.CommandProperty, new Binding(nameof(LeftButtonCommand), source: this));
            leftButton.SetBinding(AutomationProperties.NameProperty, new Binding(nameof(LeftButtonAutomationName), source: this));

            // The 56-unit side margins keep the centred title text clear of the buttons at the
            // left and right edges.
            var title = new Label { HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center, Margin = new Thickness(56, 0) };
            title.SetBinding(Label.TextProperty, new Binding(nameof(TitleText), source: this));
            title.SetBinding(Label.TextColorProperty, new Binding(nameof(TitleTextColor), source: this));

            _rightTextButton = new Button { BackgroundColor = Color.Transparent, HorizontalOptions = LayoutOptions.End };
            _rightTextButton.SetBinding(Button.TextProperty, new Binding(nameof(RightButtonText), source: this));
            _rightTextButton.SetBinding(Button.TextColorProperty, new Binding(nameof(TitleTextColor), source: this));
            _rightTextButton.SetBinding(Button.CommandProperty, new Binding(nameof(RightButtonCommand), source: this));
            _rightTextButton.SetBinding(IsEnabledProperty, new Binding(nameof(RightButtonIsEnabled), source: this));

            _rightImageButton = new ImageButton { BackgroundColor = Color.Transparent, Padding = 12, HorizontalOptions = LayoutOptions.End };
            _rightImageButton.SetBinding(ImageButton.SourceProperty, new Binding(nameof(RightButtonImageSource), source: this));
            _rightImageButton.SetBinding(ImageButton.CommandProperty, new Binding(nameof(RightButtonCommand), source: this));
            _rightImageButton.SetBinding(IsEnabledProperty, new Binding(nameof(RightButtonIsEnabled), source: this));
            _rightImageButton.SetBinding(AutomationProperties.NameProperty, new Binding(nameof(RightButtonAutomationName), source: this));

            // Needed here because propertyChanged does not fire for default values; without this
            // call both right buttons would start visible. With the defaults (UseImage false,
            // IsVisible true) only the text button shows.
            UpdateRightButton();

            // A Grid with no row or column definitions puts every child in the same cell, drawn in
            // list order. The buttons therefore lie above the title and BoxView, and their Start
            // and End options pin them to the edges; 56 is the bar height.
            Content = new Grid
            {
                HeightRequest = 56,
                Children = { background, title, leftButton, _rightTextButton, _rightImageButton }
            };
        }

        #endregion

        #region Properties

        public Color BarBackgroundColor
        {
            get => (Color)GetValue(BarBackgroundColorProperty);
            set => SetValue(BarBackgroundColorProperty, value);
        }

        public double BarBackgroundOpacity
        {
            get => (double)GetValue(BarBackgroundOpacityProperty);
            set => SetValue(BarBackgroundOpacityProperty, value);
        }

        public string TitleText
        {
            get => (string)GetValue(TitleTextProperty);
            set => SetValue(TitleTextProperty, value);
        }

        public Color TitleTextColor
        {
            get => (Color)GetValue(TitleTextColorProperty);
            set => SetValue(TitleTextColorProperty, value);
        }

        public ImageSource LeftButtonImageSource
        {
            get => (ImageSource)GetValue(LeftButtonImageSourceProperty);
            set => SetValue(LeftButtonImageSourceProperty, value);
        }

        public ICommand LeftButtonCommand
        {
            get => (ICommand)GetValue(LeftButtonCommandProperty);
            set => SetValue(LeftButtonCommandProperty, value);
        }

        public string LeftButtonAutomationName
        {
            get => (string)GetValue(LeftButtonAutomationNameProperty);
            set => SetValue(LeftButtonAutomationNameProperty, value);
        }

        /// <summary>
        /// True shows RightButtonImageSource, false shows RightButtonText.
        /// </summary>
        public bool RightButtonUseImage
        {
            get => (bool)GetValue(RightButtonUseImageProperty);
            set => SetValue(RightButtonUseImageProperty, value);
        }

        /// <summary>
        /// False hides both right buttons, whatever RightButtonUseImage says.
        /// </summary>
        public bool RightButtonIsVisible
        {
            get => (bool)GetValue(RightButtonIsVisibleProperty);
            set => SetValue(RightButtonIsVisibleProperty, value);
        }

        public bool RightButtonIsEnabled
        {
            get => (bool)GetValue(RightButtonIsEnabledProperty);
            set => SetValue(RightButtonIsEnabledProperty, value);
        }

        public string RightButtonText
        {
            get => (string)GetValue(RightButtonTextProperty);
            set => SetValue(RightButtonTextProperty, value);
        }

        public ImageSource RightButtonImageSource
        {
            get => (ImageSource)GetValue(RightButtonImageSourceProperty);
            set => SetValue(RightButtonImageSourceProperty, value);
        }

        public ICommand RightButtonCommand
        {
            get => (ICommand)GetValue(RightButtonCommandProperty);
            set => SetValue(RightButtonCommandProperty, value);
        }

        public string RightButtonAutomationName
        {
            get => (string)GetValue(RightButtonAutomationNameProperty);
            set => SetValue(RightButtonAutomationNameProperty, value);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs after either watched property has its new value, so UpdateRightButton reads the
        /// current values rather than oldValue or newValue.
        /// </summary>
        static void OnRightButtonChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((CustomToolbar)bindable).UpdateRightButton();
        }

        void UpdateRightButton()
        {
            // Example: IsVisible true with UseImage true hides the text button and shows the image
            // button; IsVisible false hides both.
            _rightTextButton.IsVisible = RightButtonIsVisible && !RightButtonUseImage;
            _rightImageButton.IsVisible = RightButtonIsVisible && RightButtonUseImage;
        }

        #endregion
    }
}
