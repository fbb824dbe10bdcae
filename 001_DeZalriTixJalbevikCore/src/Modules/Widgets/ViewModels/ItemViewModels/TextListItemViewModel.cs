/*
 * Plain list item that holds only a text and raises no change notification.
 */
namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class TextListItemViewModel : WidgetListItemViewModel
    {
        public string Text { get; set; }
    }
}
