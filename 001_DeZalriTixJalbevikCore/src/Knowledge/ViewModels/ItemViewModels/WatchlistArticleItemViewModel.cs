/*
 * Watchlist row with an options action sheet that offers removal and sharing. Removal runs
 * RemoveFromWatchlistCommand, which the owning list has to assign, and passes this row as the
 * parameter.
 */
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels.ItemViewModels
{
	public class WatchlistArticleItemViewModel : ArticleItemViewModel
	{
		[Reactive]
		public ICommand OptionsCommand { get; set; }

		public ICommand RemoveFromWatchlistCommand { get; set; }

		public WatchlistArticleItemViewModel()
		{
			OptionsCommand = ReactiveCommand.Create(OnOptionsPressed);
		}

		private void OnOptionsPressed()
		{
			var config = new ActionSheetConfig();
			config.SetCancelable();

			config.Options.Add(new ActionSheetOption(TextProvider.GetText("RemoveFromWatchlist"),() => 
			{
				// Passes this row so that the owner knows which item to remove.
				RemoveFromWatchlistCommand.Execute(this);
			}));

			// Reuses the inherited share command, which turns the article body into plain text.
			config.Options.Add(new ActionSheetOption(TextProvider.GetText("ListAllArticles_Share"), () => ShareArticleCommand.Execute(null)));

			Dialogs.ActionSheet(config);
		}

	}
}
