using De.ZalriTix.Jalbevik.Core.Base.Constants;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Effects
{
	/// <summary>
	/// This effect is needed on iOS because otherwise the underline of an entry is shown on iOS even if the field is empty. If set, this prevents an empty line from being shown.
	/// </summary>
	public class EntryRemoveLineIfNotFocusedEffect : RoutingEffect
	{
		/// <summary>
		/// The name must match a platform effect registered under this class name, or no effect is
		/// applied.
		/// </summary>
		public EntryRemoveLineIfNotFocusedEffect() : base(AppConstants.GetFullEffectPath(nameof(EntryRemoveLineIfNotFocusedEffect)))
		{
		}
	}
}
