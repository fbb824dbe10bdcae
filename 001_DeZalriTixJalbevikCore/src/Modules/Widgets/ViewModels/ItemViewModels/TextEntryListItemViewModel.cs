/*
 * Describes a text-entry row. Only Header raises change notifications; the other values are read
 * by the view as set when it binds.
 */
using System.Windows.Input;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class TextEntryListItemViewModel : WidgetListItemViewModel
    {
        [Reactive] public string Header { get; set; }
        public string Footer { get; set; }
        public string Placeholder { get; set; }
        public string Text { get; set; }
        public ICommand EntryCompletedCommand { get; set; }
        public bool UseIndexing { get; set; }
        public bool AffectDynamicListResizing { get; set; }
        /// <summary>
        /// The implicit double conversion makes an absolute length of 0, so the text area starts
        /// collapsed.
        /// </summary>
        public GridLength TextVisibility { get; set; } = 0;
    }
}
