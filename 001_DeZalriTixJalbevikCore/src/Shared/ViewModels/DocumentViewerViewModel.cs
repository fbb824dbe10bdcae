/*
 * Prepares what a document screen shows, either a web address with a title taken from the
 * navigation parameters, or an HTML file embedded in the assembly and chosen by document type. For
 * embedded documents, the HTML is parsed with HtmlAgilityPack, its head is replaced with a
 * stylesheet link and a viewport meta tag, and the rewritten markup is published as an
 * HtmlWebViewSource. Title and WebSource are reactive, so the bound view updates when Init assigns
 * them. NavigationParameters has one constructor for each of these two paths.
 */
using System;
using System.Reflection;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Shared.Enums;
using De.ZalriTix.Jalbevik.Core.Utils;
using HtmlAgilityPack;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.ViewModels
{
    public class DocumentViewerViewModel : BaseViewModel<DocumentViewerViewModel.NavigationParameters>
    {
        #region Fields

        /// <summary>
        /// Copied from the navigation parameters in Init; PrepareForDocumentType switches on this
        /// field to pick the resource and title.
        /// </summary>
        private DocumentType _documentType;

        #endregion


        #region Properties

        [Reactive]
        public string Title { get; set; }


        /// <summary>
        /// Holds a UrlWebViewSource for the address path, or an HtmlWebViewSource with the
        /// rewritten embedded HTML.
        /// </summary>
        [Reactive]
        public WebViewSource WebSource { get; set; }


        [Reactive]
        public DocumentType DocumentType { get; set; }

        #endregion

        #region Methods

        #region Public

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            // With null parameters only the base initialisation runs, and Title and WebSource keep
            // their previous values.
            if(navigationParam == null) return;

            // Parameters built with the document-type constructor carry a value here; those built
            // with the address constructor leave it null and take the else branch.
            if (navigationParam.DocumentType != null) {
                _documentType = navigationParam.DocumentType.Value;
                PrepareForDocumentType();
            }else {

                Title = navigationParam.Title;
                WebSource = new UrlWebViewSource {
                                                Url = navigationParam.SourceUrl
                                            };
            }

        }

        #endregion

        #region Private

        /// <summary>
        /// Maps each supported document type to an embedded resource name and a title, most titles
        /// looked up through TextProvider by key; any enum value not listed throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void PrepareForDocumentType() {
            switch (_documentType) {
                case DocumentType.Imprint:
                    
                    TrySetWebData("De.ZalriTix.Jalbevik.Core.Resources.TermsOfService.Impressum.html", TextProvider.GetText("MyAccountImpressum"));
                    break;
                case DocumentType.PrivacyPolicy:

                    TrySetWebData("De.ZalriTix.Jalbevik.Core.Resources.TermsOfService.Datenschutz.html",
                                  TextProvider.GetText("RegisterPrivacyPolicySingle"));
                    break;

                case DocumentType.TermsOfUse:

                    TrySetWebData("De.ZalriTix.Jalbevik.Core.Resources.TermsOfService.AGB.html", TextProvider.GetText("MyAccountTermsOfConditionsTitel"));
                    break;

                case DocumentType.Usage:

                    TrySetWebData("De.ZalriTix.Jalbevik.Core.Resources.TermsOfService.Nutzungshinweise.html", TextProvider.GetText("MyAccountUsage"));
                    break;

                case DocumentType.OpenLicenses:



                    // iOS gets its own licenses resource; every other RuntimePlatform value gets
                    // the shared one.
                    var path = Device.RuntimePlatform == "iOS" ? "De.ZalriTix.Jalbevik.Core.Resources.TermsOfService.iOSLicenses.html" : "De.ZalriTix.Jalbevik.Core.Resources.TermsOfService.licenses.html";
                    
                    TrySetWebData(path, "Open Source Lizenzen");
                    break;

                case DocumentType.ConsentDeclaration1:
                    TrySetWebData("De.ZalriTix.Jalbevik.Core.Resources.TermsOfService.Einwilligung_Teil_1.html", TextProvider.GetText("ConsentDeclaration1Title"));
                    break;
                case DocumentType.ConsentDeclaration2:
                    TrySetWebData("De.ZalriTix.Jalbevik.Core.Resources.TermsOfService.Einwilligung_Teil_2.html", TextProvider.GetText("ConsentDeclaration2Title"));
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(_documentType));
            }
        }

        /// <summary>
        /// Sets the title first, then loads the named resource text from this type's assembly,
        /// parses it, rewrites the head and publishes the result as WebSource.
        /// </summary>
        private async void TrySetWebData(string uri,string title)
        {
            Title = title;


            var document = new HtmlDocument();

            // GetType returns the runtime type, so resources are looked up in the assembly that
            // defines the actual instance's class.
            Assembly assembly = GetType().GetTypeInfo().Assembly;

            document.LoadHtml(EmbeddedResourceLoader.GetTextFromEmbeddedResource(assembly, uri));

            // XPath that selects the first head element anywhere in the document.
            var head = document.DocumentNode.SelectSingleNode("//head");


            // Replaces rather than appends, so any existing head content is dropped and only the
            // stylesheet link and viewport tag remain; the relative stylesheet href is resolved
            // against whatever base URL the web view uses.
            head.InnerHtml =
            "	<link rel=\"stylesheet\" type=\"text/css\" href=\"TexteWissen.css\">" +
            "<meta name=\"viewport\" content=\"width=device-width, initial-scale=1\">";


            // DocumentNode.InnerHtml serialises the whole modified document back into one string.
            WebSource = new HtmlWebViewSource
                        {
                            Html = document.DocumentNode.InnerHtml
                        };

        }

        #endregion

        #endregion

        #region Nested

        /// <summary>
        /// Each constructor fills only its own properties and leaves the rest null, which is how
        /// Init tells the two cases apart.
        /// </summary>
        public class NavigationParameters : BaseViewModelNavigationParameters
        {
            #region Properties

            /// <summary>
            /// Nullable so that the address constructor leaves it empty and Init can test for that.
            /// </summary>
            public DocumentType? DocumentType { get;  }

            public string SourceUrl { get; }


            public string Title { get; }

            #endregion

            #region Constructors

            public NavigationParameters(DocumentType documentType) {
                DocumentType = documentType;
            }

            public NavigationParameters(string sourceUrl, string title) {
                SourceUrl = sourceUrl;
                Title = title;
            }

            #endregion
        }

        #endregion
    }
}
