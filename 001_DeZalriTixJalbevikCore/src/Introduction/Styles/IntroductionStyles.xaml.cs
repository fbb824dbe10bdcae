/*
 * Resource dictionary whose entries come from its paired XAML markup.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Introduction.Styles
{
	public partial class IntroductionStyles : ResourceDictionary
	{
		public IntroductionStyles()
		{
			// Without this call the dictionary stays empty.
			InitializeComponent();
		}
	}
}
