using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Common.ViewModels
{
    /// <summary>
    /// View model which shows a collection of items that can be collapsed and expanded. The items are always defined as IEnumerable, you can use the CollapsableItemGroupViewModel<TItem> from this class, 
    /// to get the items casted as IList<TYPE>
    /// </summary>
    public class CollapsableItemGroupViewModel : BaseItemViewModel
    {
        [Reactive]
        public bool IsCollapsed { get; set; }

        [Reactive]
        public string Title { get; set; }

        [Reactive]
        public ICommand ToggleCollapseCommand { get; set; }

        [Reactive]
        public IEnumerable Items { get; set; }

        public CollapsableItemGroupViewModel()
        {
            // Groups start collapsed.
            IsCollapsed = true;
        }
    }

    /// <summary>
    /// View model which shows a collection of items that can be collapsed and expanded. The items are always defined as IEnumerable, to get
    /// the items casted as IList<TYPE> you can use this class.
    /// </summary>
    public class CollapsableItemGroupViewModel<TItem> : CollapsableItemGroupViewModel
    {
        /// <summary>
        /// Hides the base property but reads and writes the same storage. Change notifications are
        /// therefore raised under the name Items.
        /// </summary>
        public new IList<TItem> Items
        {
            get
            {
                // Returns null when the stored items do not implement IList<TItem>, for example a
                // plain enumerable or a list of another element type set through the base
                // property.
                return base.Items as IList<TItem>;
            }
            set
            {
                base.Items = value;
            }
        }
    }
}
