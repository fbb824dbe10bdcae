/*
 * Checks the text lookup of TextProvider and the underlining of MultiHighlightLabel. Keys are
 * looked up in the app's resources, and a key that is in none of them gives an empty string. Each
 * label text is formatted the way Core binds it, and its underlined spans must be exactly the
 * highlighted items, in the listed order.
 */
using System.Linq;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.Views;
using Xamarin.Forms;
using Xunit;

namespace Jalbevik.Tests
{
    public class LocalizationTests
    {
        /// <summary>
        /// Each expected text is its key split into words and digits, for example
        /// "Level3Etappe1Title" into "Level 3 Etappe 1 Title". A match therefore shows that the
        /// lookup reached the resource that holds that key.
        /// </summary>
        [Theory]
        [InlineData("SharedBack", "Shared Back")]
        [InlineData("Level3Etappe1Title", "Level 3 Etappe 1 Title")]
        [InlineData("Level4Etappe1Subtitle", "Level 4 Etappe 1 Subtitle")]
        [InlineData("Level5Etappe1Title", "Level 5 Etappe 1 Title")]
        public void GetText_FindsTheKeyInEachResource(string key, string expected)
        {
            Assert.Equal(expected, new TextProvider().GetText(key));
        }

        [Fact]
        public void GetText_GivesAnEmptyStringForAnUnknownKey()
        {
            Assert.Equal(string.Empty, new TextProvider().GetText("NoSuchKeyAnywhere"));
        }

        /// <summary>
        /// Each label text with its highlighted items, as Core binds them; "{0}" stands for the
        /// text the code formats into the label's text and highlights.
        /// </summary>
        [Theory]
        [InlineData("RegisterAcceptAGBText", "MyAccountTermsOfConditionsTitel", "RegisterPrivacyPolicy")]
        [InlineData("ConsentDeclaration1Text", "ConsentDeclaration1")]
        [InlineData("SettingNewsletterSubscribeText", "NewsletterSignInText")]
        [InlineData("SettingNewsletterUnsubscribeText", "NewsletterSignOutText")]
        [InlineData("ReLoginBackToLoginText", "BackToLogin")]
        [InlineData("KnowledgeFaqText", "{0}")]
        [InlineData("KnowledgeAskManual", "{0}")]
        [InlineData("MyAccountHelpText", "{0}")]
        [InlineData("RegistrationConfirmationManualText", "{0}")]
        [InlineData("RegistrationNoMailReceivedText3", "{0}")]
        [InlineData("RegistrationNoMailReceivedText5", "{0}")]
        public void EachHighlightedItemStandsInItsLabelsText(string textKey, params string[] itemKeys)
        {
            var provider = new TextProvider();
            // A "{0}" item becomes the same address that is formatted into the label text, so the
            // item and the text agree on it. Every other item is looked up by its key.
            var items = itemKeys.Select(x => x == "{0}" ? "someone@example.org" : provider.GetText(x)).ToList();
            // The label builds its FormattedText from these two properties. The test reads only
            // the spans that result.
            var label = new MultiHighlightLabel
            {
                HighlightedText = string.Format(provider.GetText(textKey), "someone@example.org"),
                HighlightedItems = items.Select(x => new MultiHighlightLabelItem { Text = x }).ToList()
            };

            // Only underlined spans count as highlighted. Assert.Equal compares the sequences
            // element by element, so a missing, extra or reordered item fails.
            Assert.Equal(items, label.FormattedText.Spans.Where(x => x.TextDecorations == TextDecorations.Underline).Select(x => x.Text));
        }
    }
}
