using System.Windows.Input;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels
{
    /// <summary>
    /// A part of a MultiHighlightLabel's text shown underlined in its own colour; tapping it runs
    /// ActionCommand.
    /// </summary>
    public class MultiHighlightLabelItem
    {
        public string Text { get; set; }

        public Color HighlightedColor { get; set; }

        public ICommand ActionCommand { get; set; }

        public object ActionCommandParameter { get; set; }
    }
}
