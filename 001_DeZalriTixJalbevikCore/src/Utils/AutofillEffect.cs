/*
 * A Xamarin.Forms routing effect carrying an AutofillContentType, resolved by the effect name
 * AppConstants.GetFullEffectPath builds from this class name.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils
{
    public class AutofillEffect : RoutingEffect
    {
        public AutofillContentType Type { get; set; }

        public AutofillEffect() : base($"{AppConstants.GetFullEffectPath(nameof(AutofillEffect))}")
        {
        }
    }
}
