/*
 * Backs a page where the user asks a question about the knowledge content. The constructor fills
 * localized texts and builds two highlight lists: the FAQ phrase, which opens the FAQ site when
 * tapped, and the mail address, which has no action. Send first shows a popup offering the FAQ
 * instead. Yes opens the FAQ, No opens a mail composer with the typed question, and any other
 * result does nothing. Cancel pops the navigation stack back to the article list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.PopUps.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using ReactiveUI;
using Splat;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels
{
    public class AskQuestionViewModel : BaseViewModel
    {
        #region Properties

        public string DescriptionText { get; }

        public string QuestionText { get; set; }

        public string QuestionPlaceholderText { get; }

        public string CancelButtonText { get; }

        public string SendButtonText { get; }

        public string FaqText { get; }

        public ICommand SendCommand { get; }

        public ICommand CancelCommand { get; }
		
        #endregion

        public IEnumerable<MultiHighlightLabelItem> FaqHighlightItems { get; }
        public IEnumerable<MultiHighlightLabelItem> DescriptionHighlightItems { get; }

        #region ViewModel Life Cycle

        public AskQuestionViewModel()
        {
            // The address is formatted into the description and highlighted there, but
            // OnSendPressed writes its own copy as the recipient, so changing it here leaves the
            // recipient unchanged.
            string mail = "specialist@helpdesk.example";
            DescriptionText = string.Format(TextProvider.GetText("KnowledgeAskManual"), mail);
            QuestionPlaceholderText = TextProvider.GetText("KnowledgeAskTextPlaceholder");
            CancelButtonText = TextProvider.GetText("SharedAbort");
            SendButtonText = TextProvider.GetText("KnowledgeAskButtonTextSend");

            string faqHighlightText = TextProvider.GetText("KnowledgeHighlightedFaqText");
            // The highlight phrase is inserted into the FAQ text's format placeholder, so the
            // highlight item's Text below appears verbatim inside FaqText.
            FaqText = string.Format(TextProvider.GetText("KnowledgeFaqText"), faqHighlightText);

            SendCommand = ReactiveCommand.Create(OnSendPressed);
            CancelCommand = ReactiveCommand.CreateFromTask(OnCancelPressed);

            FaqHighlightItems = new List<MultiHighlightLabelItem>
            {
                new MultiHighlightLabelItem
                {
                    // This must stay identical to the phrase formatted into FaqText, or the
                    // highlight has nothing to match.
                    Text = faqHighlightText,
                    ActionCommand = ReactiveCommand.CreateFromTask(OpenFaq)
                },
            };

            DescriptionHighlightItems = new List<MultiHighlightLabelItem>()
            {
                new MultiHighlightLabelItem { Text = mail },
            };
        }

        private Task OpenFaq()
        {
            // The FAQ address comes from the text resources, not from code.
            return Browser.OpenAsync(TextProvider.GetText("KnowledgeFaqSite"));
        }
        #endregion

        #region Event handlers

        private async Task OnSendPressed()
        {
            // The popup has an empty title, and the No label is passed before the Yes label.
            AlertPopupViewModel.AlertResult result = await Locator.Current.GetService<IPopUpService>().ShowAlert("", TextProvider.GetText("KnowledgeFaqQuestionText"), TextProvider.GetText("KnowledgeFaqQuestionNo"), TextProvider.GetText("KnowledgeFaqQuestionYes"));

            if (result == AlertPopupViewModel.AlertResult.Yes)
            {
                await OpenFaq();
            }
            else if (result == AlertPopupViewModel.AlertResult.No)
            {
                // QuestionText is passed through unchanged, null or empty included, and the user
                // still confirms sending in the device's mail composer.
                await Email.ComposeAsync(new EmailMessage
                {
                    Subject = "Jalbevik-App Anfrage Wissen",
                    Body = QuestionText,
                    To = new List<string>
                    {
                        "specialist@helpdesk.example"
                    }
                });
            }
        }

        private async Task OnCancelPressed()
        {
            // Returns to the article list page rather than popping only this page.
            await NavigationService.PopToAsync<ListAllArticlesViewModel>();
        }
        #endregion
    }
}
