/*
 * Builds the tab strip in code each time the binding context changes to a TabsViewModel that has
 * at least one tab item.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Views {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TabsView : ContentView {
		public TabsView() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Each tab becomes a TabItemView bound to its item view model and placed in grid column i,
		/// and tapping it runs ItemSelectedCommand with that item. Any other context, or an empty
		/// list, leaves Content unchanged.
		/// </summary>
		protected override void OnBindingContextChanged() {
			base.OnBindingContextChanged();

			var viewModel = this.BindingContext as TabsViewModel;
			if (viewModel == null) {
				return;
			}

			if (viewModel.TabItemViewModels.Count == 0) {
				return;
			}

			var length = viewModel.TabItemViewModels.Count;
			var grid = new Grid();

			for (int i = 0; i < length; i++) {
				var tabItemViewModel = viewModel.TabItemViewModels[i];
				var tabItemView = new TabItemView() {
					BindingContext = tabItemViewModel
				};

				tabItemView.GestureRecognizers.Add(new TapGestureRecognizer() {
					Command = viewModel.ItemSelectedCommand,
					CommandParameter = tabItemViewModel
				});

				grid.Children.Add(tabItemView);
				Grid.SetColumn(tabItemView, i);
			}

			this.Content = grid;
		}
	}
}
