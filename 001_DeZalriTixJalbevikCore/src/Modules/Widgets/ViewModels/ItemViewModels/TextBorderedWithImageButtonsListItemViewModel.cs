using System.Windows.Input;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    /// <summary>
    /// Holds a text row with thumbs-up and thumbs-down buttons whose states exclude each other.
    /// Both flags start false. After any press exactly one is true, the one for the last button
    /// pressed.
    /// </summary>
    public class TextBorderedWithImageButtonsListItemViewModel : WidgetListItemViewModel
    {
        [Reactive] public string Text { get; set; }
        [Reactive] public bool ThumbsUpSet { get; set; }
        [Reactive] public bool ThumbsDownSet { get; set; }
        public ICommand ThumbsUpCommand { get; set; }
        public ICommand ThumbsDownCommand { get; set; }

        #region Konstruktor
        public TextBorderedWithImageButtonsListItemViewModel()
        {
            ThumbsUpCommand = ReactiveCommand.Create(OnThumbsUpPressed);
            ThumbsDownCommand = ReactiveCommand.Create(OnThumbsDownPressed);
        }
        #endregion

        private void OnThumbsUpPressed()
        {
            ThumbsUpSet = true;
            ThumbsDownSet = false;
        }

        private void OnThumbsDownPressed()
        {
            ThumbsUpSet = false;
            ThumbsDownSet = true;
        }
    }
}
