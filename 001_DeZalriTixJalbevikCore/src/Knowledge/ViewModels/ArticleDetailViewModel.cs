/*
 * Shows one article in a web view. Init takes the item from the navigation parameters, reads its
 * HTML text from an embedded resource, replaces the head contents with a stylesheet link and a
 * viewport meta tag, and publishes the result as an HtmlWebViewSource. The three commands forward
 * sharing to the article item or push the ask-question or watchlist page. Init must run before the
 * share command fires, because the share handler reads Article.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Utils;
using HtmlAgilityPack;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels
{
    public class ArticleDetailViewModel : BaseViewModel<ArticleDetailViewModel.NavigationParameters>
    {
        #region Properties

        [Reactive] public ArticleItemViewModel Article { get; set; }

        [Reactive] public HtmlWebViewSource WebSource { get; set; }

        [Reactive] public string WatchText { get; set; }

        public ICommand ShareButtonClickedCommand { get; }

        public ICommand AskNavigationButtonClickedCommand { get; }

        public ICommand WatchlistNavigationButtonClickedCommand { get; }

        #endregion

        public ArticleDetailViewModel()
        {
            ShareButtonClickedCommand = ReactiveCommand.CreateFromTask(OnShareButtonClicked);

            AskNavigationButtonClickedCommand = ReactiveCommand.CreateFromTask(OnAskNavigationButtonClicked);

            WatchlistNavigationButtonClickedCommand = ReactiveCommand.CreateFromTask(OnWatchlistNavigationButtonClicked);

            WatchText = TextProvider.GetText("Article_Watch");
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            if (navigationParam == null)
            {
                throw new ArgumentNullException(nameof(navigationParam));
            }

            // The type pattern fails both for a null Model and for a Model of any other item type,
            // so both cases throw ArgumentNullException.
            if (!(navigationParam.Model is ArticleItemViewModel article))
            {
                throw new ArgumentNullException(nameof(article));
            }

            Article = article;

            // Append CSS-Files from file, because Html no CSS-File INCLUDER
            HtmlDocument htmldoc = new HtmlDocument();
            // The resource is looked up in the assembly that defines the runtime type of this view
            // model, using the path stored on the wrapped article model.
            htmldoc.LoadHtml(EmbeddedResourceLoader.GetTextFromEmbeddedResource(GetType().GetTypeInfo().Assembly, Article.Article.TextFilePath));

            // Assigning InnerHtml discards whatever the head already held instead of adding to it,
            // and if the text has no head element SelectSingleNode returns null, so this line
            // throws.
            htmldoc.DocumentNode.SelectSingleNode("//head").InnerHtml = "	<link rel=\"stylesheet\" type=\"text/css\" href=\"TexteWissen.css\"><meta name=\"viewport\" content=\"width=device-width, initial-scale=1\">";

            WebSource = new HtmlWebViewSource
            {
                Html = htmldoc.DocumentNode.InnerHtml
            };
        }

        public override void Start()
        {
            base.Start();
        }

        public override void Stop()
        {
            base.Stop();
        }

        #region Event Handlers

        private async Task OnShareButtonClicked()
        {
            // Sharing is delegated to the article item's own command with no parameter.
            Article.ShareArticleCommand.Execute(null);
        }

        private async Task OnAskNavigationButtonClicked()
        {
            await NavigationService.PushAsync<AskQuestionViewModel>();
        }


        private async Task OnWatchlistNavigationButtonClicked()
        {
            await NavigationService.PushAsync<ShowArticlesOnWatchlistViewModel>();
        }

        #endregion

        #region NavigationParameter

        /// <summary>
        /// Carries the item to display; the property accepts any BaseItemViewModel, but Init
        /// rejects everything that is not an ArticleItemViewModel.
        /// </summary>
        public class NavigationParameters : Core.Base.ViewModels.ViewModelNavigationParameters.BaseViewModelNavigationParameters
        {
            public BaseItemViewModel Model { get; }

            public NavigationParameters(BaseItemViewModel paramModel)
            {
                Model = paramModel;
            }
        }

        #endregion
    }
}
