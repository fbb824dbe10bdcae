/*
 * Routing effect with no settings; attaching it to a list view activates the platform effect found
 * by this class name.
 */
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Effects
{
    public class ListViewSortableEffect : RoutingEffect
    {
        public ListViewSortableEffect() : base(AppConstants.GetFullEffectPath(nameof(ListViewSortableEffect)))
        {
        }
    }
}
