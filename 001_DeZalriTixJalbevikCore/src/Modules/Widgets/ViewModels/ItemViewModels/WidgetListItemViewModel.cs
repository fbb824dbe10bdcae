/*
 * Base for widget list items: adds an item id, a value, a raw value and the owning widget model to
 * BaseItemViewModel.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class WidgetListItemViewModel : BaseItemViewModel
    {
        /// <summary>
        /// ItemId and Value are virtual, so subclasses can override them.
        /// </summary>
        public virtual int ItemId { get; set; }
        public virtual object Value { get; set; }
        public object RawValue { get; set; }

        /// <summary>
        /// Model which holds the current viewmodel
        /// </summary>
        public WidgetModel ParentWidgetModel { get; set; }
    }
}
