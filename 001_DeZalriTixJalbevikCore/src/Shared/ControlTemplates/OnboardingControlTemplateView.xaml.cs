using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Shared.ControlTemplates
{
    [XamlFilePath("Shared/ControlTemplates/OnboardingControlTemplateView.xaml")]
    public partial class OnboardingControlTemplateView : Grid
	{
		public OnboardingControlTemplateView ()
		{
			// Loads the XAML layout, whose bindings read the templated page's BindingContext.
			InitializeComponent ();
		}
	}
}
