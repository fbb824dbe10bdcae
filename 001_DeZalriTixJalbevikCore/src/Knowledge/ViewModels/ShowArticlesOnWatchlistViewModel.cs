/*
 * Shows the favourited articles as watchlist rows. Each Start clears the list and reloads the
 * favourites from the knowledge service. Every row gets the shared RemoveFromWatchlistCommand, so
 * its options sheet can call back into this view model. Removing a row drops it from the list and
 * then toggles the article's favourite state in the service. Tapping a row opens the article
 * detail page.
 */
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Knowledge.Interfaces;
using De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels.ItemViewModels;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using System;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Threading.Tasks;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels
{
	public class ShowArticlesOnWatchlistViewModel : BaseViewModel
	{
		readonly IKnowledgeService _knowledgeService;

		[Reactive]
		public ICommand OnItemTappedCommand { get; set; }

		[Reactive]
		public string SearchedText { get; set; }

		public ObservableCollection<WatchlistArticleItemViewModel> WatchlistArticles { get; set; }

		public ICommand SearchClickedCommand { get; }

		/// <summary>
		/// Private command handed to each row; its parameter is the row to remove.
		/// </summary>
		ICommand RemoveFromWatchlistCommand { get; }

		public ShowArticlesOnWatchlistViewModel()
		{
			_knowledgeService = Locator.Current.GetService<IKnowledgeService>();

			WatchlistArticles = new ObservableCollection<WatchlistArticleItemViewModel>();

			SearchClickedCommand = ReactiveCommand.CreateFromTask((string m) => OnAskButtonClicked(m));

			RemoveFromWatchlistCommand = ReactiveCommand.Create<WatchlistArticleItemViewModel>(OnRemoveFromWatchlist);

			OnItemTappedCommand = ReactiveCommand.Create<BaseItemViewModel>(OnItemTapped);
		}

		async Task<Unit> OnAskButtonClicked(string searchedText)
		{

			return Unit.Default;
		}
	
		public override void Start()
		{
			base.Start();
			LoadData();
		}
		public override void Stop()
		{
			base.Stop();
		}
	
		/// <summary>
		/// async void cannot be awaited, so Start returns before any rows appear.
		/// </summary>
		async void LoadData(){

			// Clearing first means each Start rebuilds the list instead of adding to it.
			WatchlistArticles.Clear();

			try
			{
				var loadedWatchlistArticles = await _knowledgeService.GetAllFavoriteArticlesOrdered();

				foreach (var item in loadedWatchlistArticles)
				{
					// Every row shares the same RemoveFromWatchlistCommand, and its options sheet
					// runs it with the row itself as the argument.
					var articleItemViewModel = new WatchlistArticleItemViewModel 
					{
						Article = item,
						RemoveFromWatchlistCommand = RemoveFromWatchlistCommand
					};

					WatchlistArticles.Add(articleItemViewModel);
				}
			}
			catch (Exception)
			{
				// Leave the watchlist empty when favourites cannot be loaded.
			}


		}

		public void OnRemoveFromWatchlist(WatchlistArticleItemViewModel itemViewModel)
		{
			// The row leaves the list before the service toggle is called, so the screen updates
			// first.
			WatchlistArticles.Remove(itemViewModel);
			_knowledgeService.ToggleWatchlistFavorite(itemViewModel.Article);
		}

		async void OnItemTapped(BaseItemViewModel selectedItem)
		{
			// The tapped row is passed as the navigation parameter, the same way as in the full
			// article list.
			await NavigationService.PushAsync<ArticleDetailViewModel>(new ArticleDetailViewModel.NavigationParameters(selectedItem));
		}
	}
}
