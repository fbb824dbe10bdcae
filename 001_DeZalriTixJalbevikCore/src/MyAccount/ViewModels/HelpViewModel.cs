/*
 * Backs a help screen: the constructor builds the description and FAQ texts and their highlight
 * items from localized templates. Two commands drive it. Discard pops this view model from
 * navigation. Send shows an alert: Yes opens the FAQ website in the browser, and No opens an email
 * draft whose body is QuestionText.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.PopUps.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using ReactiveUI;
using Splat;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels
{
    public class HelpViewModel : BaseViewModel
    {
        public HelpViewModel()
        {
            DiscardCommand = ReactiveCommand.CreateFromTask(OnDiscard);
            SendCommand = ReactiveCommand.CreateFromTask(OnSendPressed);

            // This literal is both the highlighted span in the description and the email recipient
            // in OnSendPressed, so change both together.
            string highLightedEmail = "support@helpdesk.example";

            // The localized template's {0} receives the address; if the template has no
            // placeholder, the address is simply left out of the text.
            DescriptionText = string.Format(TextProvider.GetText("MyAccountHelpText"), highLightedEmail);
            string highLightedFAQ = TextProvider.GetText("KnowledgeHighlightedFaqText");
            // The highlighted FAQ phrase is inserted into the FAQ template, and the same string is
            // reused below as the highlight text so the two match.
            FaqText = string.Format(TextProvider.GetText("KnowledgeFaqText"), highLightedFAQ);

            // Only this highlight carries an ActionCommand, so tapping the FAQ phrase opens the
            // site; the description's email highlight below has no action.
            FaqHighlightItems = new[]
            {
                new MultiHighlightLabelItem()
                {
                    Text = highLightedFAQ,
                    ActionCommand = ReactiveCommand.CreateFromTask(OpenFaq)
                }
            };

            DescriptionHighlightItems = new[]
            {
                new MultiHighlightLabelItem()
                {
                    Text = highLightedEmail,
                }
            };
        }

        private Task OpenFaq()
        {
            // The task is returned rather than awaited, so callers that await it wait for the
            // browser launch itself.
            return Browser.OpenAsync(TextProvider.GetText("KnowledgeFaqSite"));
        }

        #region Commands
        public ICommand DiscardCommand { get; }
        public ICommand SendCommand { get; }
        #endregion

        #region Properties
        public string QuestionText { get; set; }
        public string DescriptionText { get; }
        public string FaqText { get; }

        public IEnumerable<MultiHighlightLabelItem> FaqHighlightItems { get; }
        public IEnumerable<MultiHighlightLabelItem> DescriptionHighlightItems { get; }
        #endregion

        #region Command Callbacks
        private async Task OnDiscard()
        {
            await NavigationService.PopAsync<HelpViewModel>(this);
        }

        private async Task OnSendPressed()
        {
            // The popup service is resolved from Splat's locator on each press instead of being
            // held in a field.
            var popUpService = Locator.Current.GetService<IPopUpService>();
            var result = await popUpService.ShowAlert(
                string.Empty,
                TextProvider.GetText("KnowledgeFaqQuestionText"),
                TextProvider.GetText("KnowledgeFaqQuestionNo"),
                TextProvider.GetText("KnowledgeFaqQuestionYes"));

            // Any result other than Yes or No falls through and does nothing.
            if (result == AlertPopupViewModel.AlertResult.Yes)
            {
                await OpenFaq();
            }
            else if (result == AlertPopupViewModel.AlertResult.No)
            {
                // QuestionText becomes the body as typed; if nothing was entered it may be null.
                await Email.ComposeAsync(new EmailMessage()
                {
                    Subject = "Jalbevik-App Anfrage Hilfe",
                    Body = QuestionText,
                    To = new List<string> { "support@helpdesk.example" }
                });
            }
        }
        #endregion
    }
}
