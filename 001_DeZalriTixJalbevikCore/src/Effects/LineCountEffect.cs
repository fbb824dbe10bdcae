/*
 * Routing effect that lets XAML attach a line count to any view through the attached Lines
 * property, which the platform effect can read.
 */
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Effects
{
    public class LineCountEffect : RoutingEffect
    {
        /// <summary>
        /// The value is stored on the target view, not on the effect; a view that was never given a
        /// value reports 1.
        /// </summary>
        public static readonly BindableProperty LinesProperty =
            BindableProperty.CreateAttached("Lines", typeof(int), typeof(LineCountEffect), 1);

        public LineCountEffect() : base(AppConstants.GetFullEffectPath(nameof(LineCountEffect))) { }

        public static void SetLines(BindableObject view, int value)
        {
            view.SetValue(LinesProperty, value);
        }

        public static int GetLines(BindableObject View)
        {
            return (int)View.GetValue(LinesProperty);
        }
    }
}
