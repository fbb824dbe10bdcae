/*
 * Shows the second part of the consent declaration in a web view and then moves onboarding on to
 * the tinnitus start date screen. The constructor reads an HTML embedded resource, replaces its
 * head element and wraps the result in an HtmlWebViewSource exposed through WebSource. OnNext
 * passes the shared anamnesis model forward unchanged.
 */
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.Base;
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using Splat;
using HtmlAgilityPack;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using System.Reflection;
using De.ZalriTix.Jalbevik.Core.Utils;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels
{
    public class ConsentDeclarationViewModel : BaseAnamnesisTemplatedViewModel
    {
        [Reactive]
        public HtmlWebViewSource WebSource { get; set; }
        
        public ConsentDeclarationViewModel()
             {
            HeaderProgress = 0.25f;
            ContinueText = TextProvider.GetText("ConsentSubmitButtonText");

            var doc = new HtmlDocument();
             // The resource is parsed with HtmlAgilityPack so that its head can be edited before
             // the page is displayed.
             doc.LoadHtml(EmbeddedResourceLoader.GetTextFromEmbeddedResource(
                this.GetType().GetTypeInfo().Assembly,
                             "De.ZalriTix.Jalbevik.Core.Resources.TermsOfService.Einwilligung_Teil_2.html",
                             default)
                         );
            // Overwrites everything already in the head, so the page gets only this stylesheet and
            // the viewport tag. The document must contain a head element, or SelectSingleNode
            // yields null.
            doc.DocumentNode.SelectSingleNode("//head").InnerHtml = 
"\t<link rel=\"stylesheet\" type=\"text/css\" href=\"TexteWissen.css\" ><meta name=\"viewport\" content=\"width=device-width, initial-scale=1\">";
            WebSource = new HtmlWebViewSource
            {
                Html = doc.DocumentNode.InnerHtml,
            };
        }

        protected override async Task OnNext()
        {
            await NavigationService.PushAsync<TinnitusStartDateViewModel>(new NavigationParameters(Model));
        }
    }
}
