/*
 * A settable item with a numeric Value, two text labels and a DescriptionKey that tags it. It has
 * no logic of its own.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.ItemViewModels
{
	public class DescriptionItemViewModel : BaseItemViewModel
    {
		public string LeftText { get; set; }

		public double Value { get; set; }

		public string RightText { get; set; }

		public DescriptionKey DescriptionKey { get; set; }
    }
}
