/*
 * Splits a fixed total height between two boxes, a completed part and a remaining part, in
 * proportion to CompletedPercent. The constructor sizes the boxes once after the layout is built.
 * OnPropertyChanged resizes them again whenever the fraction or the total height changes. Both
 * colors are stored as bindable properties, but no code shown here reads them.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.Views
{
    public partial class ProgressBarView : ContentView
    {
        public ProgressBarView()
        {
            InitializeComponent();
            // The boxes exist only after InitializeComponent, so sizing must come after it; the
            // defaults of 0.5 and 100 give two boxes of 50 each.
            UpdateProgressBarSize();
        }


        protected override void OnPropertyChanged(string? propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // Only these two properties change the box sizes, so color changes skip the resize.
            if (propertyName == nameof(CompletedPercent) ||
                propertyName == nameof(DesiredBarHeight))
            {
                UpdateProgressBarSize();
            }
        }

        void UpdateProgressBarSize()
        {
            // CompletedPercent is a fraction, not 0 to 100: with 0.25 and a height of 200, the
            // boxes get 50 and 150, and the two always sum to DesiredBarHeight.
            var completedSize = CompletedPercent * DesiredBarHeight;
            var notCompletedSize = (1 - CompletedPercent) * DesiredBarHeight;

            CompletedBox.HeightRequest = completedSize;
            NotCompletedBox.HeightRequest = notCompletedSize;
        }

        public static readonly BindableProperty CompletedColorProperty =
            BindableProperty.Create("CompletedColor", typeof(Color), typeof(ProgressBarView), Color.Default);
        public Color CompletedColor
        {
            get { return (Color)GetValue(CompletedColorProperty); }
            set { SetValue(CompletedColorProperty, value); }
        }

        public static readonly BindableProperty NotCompletedColorProperty =
            BindableProperty.Create("NotCompletedColor", typeof(Color), typeof(ProgressBarView), Color.Default);
        public Color NotCompletedColor
        {
            get { return (Color)GetValue(NotCompletedColorProperty); }
            set { SetValue(NotCompletedColorProperty, value); }
        }

        public static readonly BindableProperty DesiredBarHeightProperty =
            BindableProperty.Create("DesiredBarHeight", typeof(double), typeof(ProgressBarView), 100.0);
        public double DesiredBarHeight
        {
            get { return (double)GetValue(DesiredBarHeightProperty); }
            set { SetValue(DesiredBarHeightProperty, value); }
        }

        public static readonly BindableProperty CompletedPercentProperty =
            BindableProperty.Create("CompletedPercent", typeof(double), typeof(ProgressBarView), 0.5);
        public double CompletedPercent
        {
            get { return (double)GetValue(CompletedPercentProperty); }
            set { SetValue(CompletedPercentProperty, value); }
        }
    }
}
