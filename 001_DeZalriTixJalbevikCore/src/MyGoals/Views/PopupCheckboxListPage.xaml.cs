/*
 * Shows a popup list whose items, close behaviour and tap handling all come from the view model
 * held in the BindingContext.
 */
using Rg.Plugins.Popup.Pages;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PopupCheckboxListPage : PopupPage
	{
		public PopupCheckboxListViewModel ViewModel
		{
			get => BindingContext as PopupCheckboxListViewModel;
			set => BindingContext = value;
		}

		public PopupCheckboxListPage()
		{
			InitializeComponent();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// ViewModel must be set before the page appears, because Items is read here without a
			// null check.
			ListView.ItemsSource = ViewModel.Items;
		}

		protected override bool OnBackgroundClicked()
		{
			return ViewModel.ShouldCloseOnBackgroundClicked;
		}

		protected override bool OnBackButtonPressed()
		{
			// Returning false leaves the back press unhandled, so the popup closes; true keeps it
			// open.
			if (ViewModel.ShouldCloseOnBackButtonClicked)
				return false;

			return true;
		}

		private void ListView_OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			// The tapped item is passed to the command unchanged.
			ViewModel?.ItemSelectedCommand.Execute(e.Item);
		}
	}
}
