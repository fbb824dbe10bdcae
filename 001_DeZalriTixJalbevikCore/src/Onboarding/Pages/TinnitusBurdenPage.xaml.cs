/*
 * Onboarding page marked for root navigation, built from compiled XAML, whose behavior comes from
 * a templated anamnesis base page bound to TinnitusBurdenViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using De.ZalriTix.Jalbevik.Core.Localization;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages
{
	[Navigation.CustomAttributes.PageNavigation(Core.Navigation.Enums.NavigationType.Root, true)]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TinnitusBurdenPage : Pages.Base.BaseAnamnesisTemplatedPage<ViewModels.TinnitusBurdenViewModel>
	{
		public TinnitusBurdenPage()
		{
			// Loads the compiled XAML layout; controls declared there cannot be used until this
			// call has run.
			InitializeComponent();
		}
	}
}
