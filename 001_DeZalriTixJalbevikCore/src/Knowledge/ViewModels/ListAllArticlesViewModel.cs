/*
 * Lists all knowledge articles and filters them by title as the user types. AllArticles holds
 * every loaded row and Articles holds the visible subset. The filter matches substrings without
 * regard to case and edits Articles in place instead of rebuilding it. Start loads the data, but a
 * reload happens only on the first run or when the favourite count differs from the one recorded.
 * Tapping a row, or running its own Select command, opens the article detail page, and two further
 * commands open the question page and the watchlist page.
 */
using System.Collections.ObjectModel;
using System.Reactive;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Knowledge.Interfaces;
using De.ZalriTix.Jalbevik.Core.Knowledge.Model;
using De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels.ItemViewModels;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Localization;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels
{
	public class ListAllArticlesViewModel : BaseOverviewViewModel
	{
		readonly IKnowledgeService _knowledgeService;

		[Reactive]
		public string SearchedText { get; set; }

		[Reactive]
		private bool IsLoadingFinished { get; set; }

		/// <summary>
		/// Favourite count recorded at the start of the last load; a different count later forces a
		/// full reload.
		/// </summary>
		int _countFavorites = 0;

		public ObservableCollection<ArticleItemViewModel> Articles { get; }

		public ObservableCollection<ArticleItemViewModel> AllArticles { get; }

		public ICommand ItemTappedCommand { get; }

		public ICommand SearchClickedCommand { get; }

		public ICommand AskNavigationButtonClickedCommand { get; }

		public ICommand WatchlistNavigationButtonClickCommand { get; }

		public ListAllArticlesViewModel()
		{
			_knowledgeService = Locator.Current.GetService<IKnowledgeService>();

			IsLoadingFinished = false;
	

			ItemTappedCommand = ReactiveCommand.CreateFromTask((BaseItemViewModel m) => OnItemTapped(m));

			SearchClickedCommand = ReactiveCommand.CreateFromTask((string m) => OnSearchBarClicked(m));

			AskNavigationButtonClickedCommand = ReactiveCommand.CreateFromTask((BaseItemViewModel m) => OnAskNavigationButtonClicked(m));

			WatchlistNavigationButtonClickCommand = ReactiveCommand.CreateFromTask((BaseItemViewModel m) => OnWatchlistNavigationButtonClicked(m));

			Articles = new ObservableCollection<ArticleItemViewModel>();

			AllArticles = new ObservableCollection<ArticleItemViewModel>();

			// Every change of SearchedText, starting with its initial value, runs the filter
			// again.
			this.WhenAnyValue(x => x.SearchedText).Subscribe(x => OnSearchBarClicked(x).ConfigureAwait(false));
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

		private async Task LoadData(){

			// Example: the first load records 0 because AllArticles is still empty. If the loaded
			// rows hold 2 favourites, the next Start sees 2 ≠ 0 and reloads once more. After that
			// it skips until the count changes.
			var countAlreadyStoredFavorites = AllArticles.Where(x => x.Article.IsFavorite).Count();

			if(IsLoadingFinished && _countFavorites == countAlreadyStoredFavorites){
				return;
			}

			_countFavorites = countAlreadyStoredFavorites;

			var allArticles = await _knowledgeService.GetAllArticlesOrdered();

			Articles.Clear();
			AllArticles.Clear();

			foreach (var item in allArticles)
			{
				ArticleItemViewModel articleItem = null;
				articleItem = new ArticleItemViewModel
				{
					Article = item,
				};

				// The lambda captures articleItem, so each row's Select command opens the detail
				// page for that row.
				articleItem.Select = ReactiveCommand.CreateFromTask(() => OnItemTapped(articleItem));

				AllArticles.Add(articleItem);

				// Applies the current search while the rows are built, so a reload keeps the
				// filter; an empty search shows every row.
				if(!string.IsNullOrEmpty(SearchedText) && articleItem.Article.Title.ToLower().Contains(SearchedText.ToLower())){
					Articles.Add(articleItem);
				}else if(string.IsNullOrEmpty(SearchedText)){
					Articles.Add(articleItem);
				}

			}
			IsLoadingFinished = true;
		}

		async Task<Unit> OnSearchBarClicked(string searchedText)
		{

			// Checks the SearchedText property rather than the parameter. Input that is empty or
			// only whitespace restores every row in AllArticles order.
			if (string.IsNullOrWhiteSpace(SearchedText))
			{
				Articles.Clear();

				foreach (var item in AllArticles)
				{
					Articles.Add(item);
				}
			}
			else
			{
				searchedText = SearchedText.ToLower();
				// Rows that no longer match are removed and new matches are appended, so the
				// remaining rows keep their positions. Example: with Articles {Heart, Health},
				// narrowing "hea" to "heal" removes Heart and keeps Health. ToArray takes a
				// snapshot of both sets before Articles changes.
				var articlesToRemove = Articles.Where(x => !x.Article.Title.ToLower().Contains(searchedText)).ToArray();

				var articlesToInsert = AllArticles.Where(x => x.Article.Title.ToLower().Contains(searchedText) && !Articles.Contains(x)).ToArray();

				foreach (var item in articlesToRemove)
				{
					Articles.Remove(item);
				}

				foreach (var item in articlesToInsert)
				{
					Articles.Add(item);
				}
			}

			return Unit.Default;
		}

		async Task<Unit> OnItemTapped(BaseItemViewModel selectedItem)
		{
			// Passes the tapped row to the detail page as its navigation parameter.
			await NavigationService.PushAsync<ArticleDetailViewModel>(new ArticleDetailViewModel.NavigationParameters(selectedItem));

			return Unit.Default;
		}

		async Task OnAskNavigationButtonClicked(BaseItemViewModel selectedItem)
		{
			// Opens the question page without a navigation parameter.
			await NavigationService.PushAsync<AskQuestionViewModel>(null);


		}

		async Task<Unit> OnWatchlistNavigationButtonClicked(BaseItemViewModel selectedItem)
		{

			// Opens the watchlist page without a navigation parameter.
			await NavigationService.PushAsync<ShowArticlesOnWatchlistViewModel>(null);

			return Unit.Default;
		}
	}
}
