/*
 * Wraps one article as a list row and offers two commands. Toggling favourites goes through the
 * knowledge service and then shows a localized toast. Sharing loads the article's HTML from an
 * embedded resource of this assembly, takes the body's text and passes it with the title to the
 * platform share sheet. The services come from the Splat locator during construction, so they must
 * be registered before any row is created.
 */
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Knowledge.Interfaces;
using De.ZalriTix.Jalbevik.Core.Knowledge.Model;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Utils;
using ReactiveUI.Fody.Helpers;
using Splat;
using System.Windows.Input;
using Xamarin.Essentials;
using System.Linq;

using System.Reflection;
using System.Threading.Tasks;
using ReactiveUI;
using HtmlAgilityPack;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels.ItemViewModels
{
	public class ArticleItemViewModel : SelectableItemViewModel
	{
		private readonly IKnowledgeService _exerciseService;
		protected readonly IUserDialogs Dialogs;
		protected readonly ITextProvider TextProvider;

		[Reactive]
		public ArticleModel Article { get; set; }

		[Reactive]
		public ICommand ToggleFavoritesCommand { get; set; }

		public ICommand ShareArticleCommand {get;set;}

		public ArticleItemViewModel()
		{
			_exerciseService = Locator.Current.GetService<IKnowledgeService>();
			Dialogs = Locator.Current.GetService<IUserDialogs>();
			TextProvider = Locator.Current.GetService<ITextProvider>();

			ToggleFavoritesCommand = ReactiveCommand.Create(() => OnToggleFavoritesPressed());
			ShareArticleCommand = ReactiveCommand.Create(()=>OnShareArticelPressed());
		}

		private void OnShareArticelPressed()
		{

			var doc = new HtmlAgilityPack.HtmlDocument();
			// Article must be set before sharing, because its TextFilePath names the embedded
			// resource that is read here.
			doc.LoadHtml(EmbeddedResourceLoader.GetTextFromEmbeddedResource(GetType().GetTypeInfo().Assembly,Article.TextFilePath));

			var nodes = doc.DocumentNode.SelectNodes("//p").ToArray();

			var bodyNode = doc.DocumentNode.SelectSingleNode("//body");


			// InnerText strips all markup, so the shared text is the plain content of the whole
			// body.
			var bodyText = bodyNode.InnerText;

			ShareTextRequest shareTextRequest = new ShareTextRequest
			{
				Text = bodyText,
				Title = Article.Title
			};


			Xamarin.Essentials.Share.RequestAsync(shareTextRequest);
		}

		private async Task OnToggleFavoritesPressed()
		{
			await _exerciseService.ToggleWatchlistFavorite(Article);

			// IsFavorite is read after the toggle has been awaited, so the toast reports the
			// article's new state.
			Dialogs.Toast(Article.IsFavorite ? string.Format(TextProvider.GetText("ArticleDetailsAddToWatchlist"),Article.Title) : string.Format( TextProvider.GetText("KnowledgeWatchlistRemovedArticle"),Article.Title));
		}

	}
}
