/*
 * Shows one embedded HTML document, with an optional accept checkbox, as a step in the info popup
 * sequence. Init takes the parameters built by InfoService, rewrites the document head, and sets
 * the title, button text and checkbox state. DoneCommand saves the UserInfo it was given and asks
 * the service to show the next pending page or continue navigation.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Interfaces;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Models;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.InfoPopup.ViewModels
{
    public class InfoPopupViewModel : BaseViewModel<InfoPopupViewModel.NavigationParameters>
    {
        private ITextProvider _textProvider;
        private IInfoService _infoService;
        [Reactive]
        public HtmlWebViewSource WebSource { get; set; }
        [Reactive]
        public string ButtonText { get; set; }

        [Reactive]
        public string TitleText { get; set; }
        [Reactive]
        public string AcceptCheckboxText { get; set; }
        [Reactive]
        public bool Accepted { get; set; }
        [Reactive]
        public bool ShowAcceptCheckbox { get; set; }
        [Reactive]
        public bool ButtonEnabled { get; set; }
        [Reactive]
        public ICommand AcceptedCommand { get; set; }
        [Reactive]
        public ICommand DoneCommand { get; set; }   
        /// <summary>
        /// Record received from InfoService with the new version already stamped; it is saved
        /// unchanged when done is pressed.
        /// </summary>
        private UserInfo _userInfo;  

        public InfoPopupViewModel()
        {
            _textProvider = Locator.Current.GetService<ITextProvider>();
            _infoService = Locator.Current.GetService<IInfoService>();
            // Both commands are created in the constructor, before Init has supplied _userInfo, so
            // DoneCommand depends on Init having run.
            DoneCommand = ReactiveCommand.CreateFromTask(OnDonePressed);
            AcceptedCommand = ReactiveCommand.Create(OnAcceptedPressed);
        }

        /// <summary>
        /// The button state follows the checkbox in both directions, so unticking disables the
        /// button again.
        /// </summary>
        private void OnAcceptedPressed()
        {
            Accepted = !Accepted;
            ButtonEnabled = Accepted;
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);
            if (navigationParam == null)
                throw new ArgumentNullException(nameof(navigationParam));
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            var html = EmbeddedResourceLoader.GetTextFromEmbeddedResource(GetType().GetTypeInfo().Assembly, navigationParam.DocPath, null);
            doc.LoadHtml(html);
            // The resource must contain a head element; otherwise SelectSingleNode returns null
            // and the next line throws a NullReferenceException.
            var node = doc.DocumentNode.SelectSingleNode("//head");
            // Replaces the entire head content, dropping anything the document had there, with a
            // stylesheet link and a viewport meta tag.
            node.InnerHtml = "\t<link rel=\"stylesheet\" type=\"text/css\" href=\"TexteWissen.css\"><meta name=\"viewport\" content=\"width=device-width, initial-scale=1\">";
            WebSource = new HtmlWebViewSource() { Html = doc.DocumentNode.InnerHtml};
            ShowAcceptCheckbox = navigationParam.ShowAcceptCheckbox;
            ButtonText = navigationParam.IsLastPage ? _textProvider.GetText("SharedRedy") : _textProvider.GetText("SharedNext");
            // When a checkbox is shown, the button starts disabled until OnAcceptedPressed turns
            // it on.
            ButtonEnabled = !ShowAcceptCheckbox;
            TitleText = navigationParam.Title;
            AcceptCheckboxText = navigationParam.AcceptText;
            _userInfo = navigationParam.UserInfo;
        }

        /// <summary>
        /// Saving must finish first, because ShowInfoPopupIfNeeded reloads the record to decide
        /// which page comes next.
        /// </summary>
        private async Task OnDonePressed()
        {
            await _infoService.InsertOrReplaceAsync(_userInfo);
            await _infoService.ShowInfoPopupIfNeeded();
        }

        public override Task OnAndroidUpPressed()
        {
            return Task.FromResult(true);
        }

        public override bool ShouldStayOnPageWhenBackButtonPressed()
        {
            return true;
        }

        /// <summary>
        /// Filled by InfoService; AcceptText is only set for pages with ShowAcceptCheckbox true.
        /// </summary>
        public class NavigationParameters : De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters.BaseViewModelNavigationParameters
        {
            public string DocPath;
            public string Title;
            public string AcceptText;
            public bool ShowAcceptCheckbox;
            public bool IsLastPage;
            public UserInfo UserInfo;
        }
    }
}
