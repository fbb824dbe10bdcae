/*
 * Routing effect that carries a switch's thumb and track colours as plain properties, which are
 * not bindable and raise no change notice.
 */
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Effects
{
    public class SwitchColorEffect : RoutingEffect
    {
        public Color ThumbColor { get; set; }

        public Color TrackColor { get; set; }

        public SwitchColorEffect() : base(AppConstants.GetFullEffectPath(nameof(SwitchColorEffect)))
        {
        }
    }
}
