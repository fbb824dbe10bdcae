// Stands in for the device: the screen. It shows the app's main page or top modal page down to the
// current page of each container, sends Appearing and Disappearing as pages come and go, and prints
// each page shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Xamarin.Forms;

namespace Jalbevik.Host
{
    internal sealed partial class Screen
    {
        private readonly Application _app;
        private readonly Action<Action> _post;
        private List<Page> _shown = new List<Page>();
        private bool _refreshPosted;

        public Screen(Application app, Action<Action> post)
        {
            _app = app;
            _post = post;
            _app.PropertyChanged += OnPropertyChanged;
            _app.ModalPushed += OnModalChanged;
            _app.ModalPopped += OnModalChanged;
        }

        /// <summary>
        /// The innermost page shown, e.g. the top page of the navigation page in the selected tab.
        /// </summary>
        public Page CurrentPage => _shown.LastOrDefault();

        public void Detach()
        {
            _app.PropertyChanged -= OnPropertyChanged;
            _app.ModalPushed -= OnModalChanged;
            _app.ModalPopped -= OnModalChanged;
            foreach (var page in _shown)
            {
                page.PropertyChanged -= OnPropertyChanged;
            }
        }

        /// <summary>
        /// Brings the screen up to date with the app's pages; runs on the main thread.
        /// </summary>
        public void Refresh()
        {
            _refreshPosted = false;
            var shown = new List<Page>();
            for (var page = _app.NavigationProxy.ModalStack.LastOrDefault() ?? _app.MainPage; page != null; page = (page as IPageContainer<Page>)?.CurrentPage)
            {
                shown.Add(page);
            }

            var gone = _shown.Except(shown).Reverse().ToList();
            var come = shown.Except(_shown).ToList();
            var previous = CurrentPage;
            _shown = shown;

            foreach (var page in gone)
            {
                page.PropertyChanged -= OnPropertyChanged;
                ((IPageController)page).SendDisappearing();
            }

            foreach (var page in come)
            {
                page.PropertyChanged += OnPropertyChanged;
                page.IsPlatformEnabled = true;
            }

            foreach (var page in come)
            {
                ((IPageController)page).SendAppearing();
            }

            if (CurrentPage != previous && CurrentPage != null)
            {
                Print(CurrentPage);
            }

            ShowPopup();
        }

        partial void ShowPopup();

        /// <summary>
        /// Prints the page's title or type and, briefly, the texts on it.
        /// </summary>
        public static void Print(Page page, string heading = "[Page]")
        {
            var texts = string.Join(" | ", Texts(page));

            // A web view's document is printed in full, to be read.
            if (texts.Length > 400 && !Visible(page).OfType<WebView>().Any())
            {
                texts = texts.Substring(0, 400) + "…";
            }

            Console.WriteLine($"{heading} {Name(page)}: {texts}");
        }

        private static IEnumerable<string> Texts(Element root) => Visible(root).Select(OneLine).Where(x => x != null);

        /// <summary>
        /// The element's own text on one line; null when it shows none.
        /// </summary>
        private static string OneLine(Element element) =>
            Text(element) is string text && !string.IsNullOrWhiteSpace(text) ? text.Trim().Replace('\n', ' ') : null;

        private static IEnumerable<Element> Visible(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                yield break;
            }

            yield return element;
            // Of a carousel's items only the one it shows is on screen.
            var carousel = element as CarouselView;
            var slide = carousel == null ? null : ItemViewsOf(carousel).ElementAtOrDefault(carousel.Position).Value;
            foreach (var child in Rows(element) ?? element.LogicalChildren)
            {
                var shown = carousel == null || slide == child;
                foreach (var descendant in shown ? Visible(child) : new[] { child })
                {
                    yield return descendant;
                }
            }
        }

        private static string Text(Element element)
        {
            switch (element)
            {
                case Label label:
                    return label.FormattedText?.ToString() ?? label.Text;
                case Button button:
                    return button.Text;
                case RadioButton radio:
                    // A template shows the content in a view of its own.
                    return radio.ControlTemplate == null ? radio.Content as string : null;
                case Entry entry:
                    return string.IsNullOrEmpty(entry.Text) ? entry.Placeholder : entry.IsPassword ? new string('•', entry.Text.Length) : entry.Text;
                case Editor editor:
                    return string.IsNullOrEmpty(editor.Text) ? editor.Placeholder : editor.Text;
                case WebView web:
                    return (web.Source as UrlWebViewSource)?.Url ?? HtmlText((web.Source as HtmlWebViewSource)?.Html);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The text a web view shows of an HTML document: its body's text without tags, styles or
        /// scripts.
        /// </summary>
        private static string HtmlText(string html)
        {
            if (html == null)
            {
                return null;
            }

            var document = new HtmlDocument();
            document.LoadHtml(html);
            var texts = document.DocumentNode.Descendants()
                .Where(x => x.NodeType == HtmlNodeType.Text && x.Ancestors().All(y => y.Name != "head" && y.Name != "style" && y.Name != "script"))
                .Select(x => Regex.Replace(HtmlEntity.DeEntitize(x.InnerText), @"\s+", " ").Trim());
            return string.Join(" ", texts.Where(x => x.Length > 0));
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A new main page takes the whole screen: as on a phone, the modal pages shown over the
            // old one go with it.
            if (sender == _app && e.PropertyName == nameof(Application.MainPage))
            {
                while (_app.NavigationProxy.ModalStack.Count > 0)
                {
                    _app.NavigationProxy.PopModalAsync(false);
                }
            }

            if (e.PropertyName == nameof(Application.MainPage) || e.PropertyName == nameof(NavigationPage.CurrentPage))
            {
                PostRefresh();
            }
        }

        private void OnModalChanged(object sender, EventArgs e) => PostRefresh();

        /// <summary>
        /// The screen follows a change once the code that made it has run, as a phone's does.
        /// </summary>
        private void PostRefresh()
        {
            if (!_refreshPosted)
            {
                _refreshPosted = true;
                _post(Refresh);
            }
        }
    }
}
