/*
 * Ties the timer play view's subscription to page visibility on this tabbed sound page: it
 * subscribes on appearing and unsubscribes on disappearing.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Sound.Pages
{
	[PageNavigation(NavigationType.Tabbed, true)]
	[PageTab(TabType.SoundTab)]
	public partial class SoundDetailsPage : BasePage<SoundDetailsViewModel>
	{
		public SoundDetailsPage()
		{
			InitializeComponent();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			// The null-conditional skips both calls when the view is absent.
			TimerSoundPlayView?.Unsubscribe();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			TimerSoundPlayView?.Subscribe();
		}
	}
}
