/*
 * Builds the label's FormattedText from HighlightedText. The text is cut into plain spans and
 * underlined, colored spans for each MultiHighlightLabelItem found in it. Any change to either
 * highlight property triggers a rebuild through OnPropertyChanged. Nothing is built until the text
 * is non-empty and the items are non-null.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    public class MultiHighlightLabel : Label
    {
        public static readonly BindableProperty HighlightedItemsProperty = BindableProperty.Create(
            nameof(HighlightedItems), typeof(IEnumerable<MultiHighlightLabelItem>), typeof(MultiHighlightLabel));

        public static readonly BindableProperty HighlightedTextProperty = BindableProperty.Create(
            nameof(HighlightedText), typeof(string), typeof(MultiHighlightLabel));

        public IEnumerable<MultiHighlightLabelItem> HighlightedItems
        {
            get => (IEnumerable<MultiHighlightLabelItem>) GetValue(HighlightedItemsProperty);
            set => SetValue(HighlightedItemsProperty, value);
        }

        public string HighlightedText
        {
            get => (string) GetValue(HighlightedTextProperty);
            set => SetValue(HighlightedTextProperty, value);
        }
        
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // While highlighting is active, Text change notifications stop here. They never reach
            // the base Label or the rebuild check below.
            if (propertyName == TextProperty.PropertyName && IsHighlitedText)
            {
                return;
            }
            
            base.OnPropertyChanged(propertyName);
            if (propertyName == HighlightedItemsProperty.PropertyName ||
                propertyName == HighlightedTextProperty.PropertyName)
            {
                SetFormattedText();
            }
        }

        private bool IsHighlitedText => !string.IsNullOrEmpty(HighlightedText) && HighlightedItems != null;

        private void SetFormattedText()
        {
            if (!IsHighlitedText)
            {
                return;
            }

            var result = new FormattedString();
            
            var spanIndex = 0;
            // Each search starts where the previous match ended, so items must appear in the text
            // in list order; an item not found after that point is skipped. Example: "Read the
            // terms and privacy" with "terms" and "privacy" gives "Read the ", "terms", " and ",
            // "privacy", with spanIndex ending at 26.
            foreach (var item in HighlightedItems)
            {
                var highlight = item.Text;
                var index = HighlightedText.IndexOf(highlight, spanIndex);
                if (index == -1)
                {
                    continue;
                }
                // The gap before the match becomes a plain span, which is empty when two matches
                // touch.
                var simple = new Span {Text = HighlightedText.Substring(spanIndex, index - spanIndex)};
                result.Spans.Add(simple);

                spanIndex = index + highlight.Length;
                
                var span = new Span
                {
                    Text = highlight,
                    TextColor = item.HighlightedColor,
                    TextDecorations = TextDecorations.Underline
                };
                
                // Only items with a command get a tap recognizer.
                if (item.ActionCommand != null)
                {
                    span.GestureRecognizers.Add(new TapGestureRecognizer
                    {
                        Command = item.ActionCommand,
                        CommandParameter = item.ActionCommandParameter
                    });
                }
                
                result.Spans.Add(span);

            }

            // Text after the last match becomes a final plain span. None is added when a match
            // ends the string.
            if (spanIndex < HighlightedText.Length)
            {
                var simple = new Span {Text = HighlightedText.Substring(spanIndex, HighlightedText.Length - spanIndex)};
                result.Spans.Add(simple);
            }
			
            FormattedText = result;
        }
    }
}
