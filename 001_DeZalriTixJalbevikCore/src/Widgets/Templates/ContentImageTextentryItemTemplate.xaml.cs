/*
 * StackLayout item template whose child views come from its paired XAML markup.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
	public partial class ContentImageTextentryItemTemplate : StackLayout
	{
		public ContentImageTextentryItemTemplate ()
		{
			// Builds the XAML-declared children; without this call the layout stays empty.
			InitializeComponent ();
		}
	}
}
