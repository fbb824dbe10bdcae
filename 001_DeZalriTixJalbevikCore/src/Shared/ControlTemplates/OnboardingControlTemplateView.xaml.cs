/*
 * Grid code-behind whose child layout is defined in paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Shared.ControlTemplates
{
    public partial class OnboardingControlTemplateView : Grid
	{
		public OnboardingControlTemplateView ()
		{
			// Builds the children declared in the XAML markup.
			InitializeComponent ();
		}
	}
}
