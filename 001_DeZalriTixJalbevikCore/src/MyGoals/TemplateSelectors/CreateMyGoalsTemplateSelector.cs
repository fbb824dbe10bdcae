using System;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.TemplateSelectors
{
    /// <summary>
    /// Template selector for templates that are used in <see cref="BaseToggleableItemViewModel"/>.
    /// </summary>
    public class CreateMyGoalsTemplateSelector : DataTemplateSelector
    {
        #region Properties

        /// <summary>
        /// Gets or sets the template that is used for new entries.
        /// These entries may be custom goals or sounds.
        /// </summary>
        /// <value>The new text entry view cell template.</value>
        public DataTemplate NewTextEntryViewCellTemplate { get; set; }

        /// <summary>
        /// Gets or sets the template that is used for all other items that have no input.
        /// </summary>
        /// <value>The toggleable item view cell template.</value>
        public DataTemplate ToggleableItemViewCellTemplate { get; set; }

        #endregion


        #region Overridings

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is BaseToggleableItemViewModel toggleableItemViewModel)
            {
                // A null Text marks the input row for a new entry; an empty string is not null and
                // still gets the toggle template.
                if (toggleableItemViewModel.Text == null)
                {
                    return NewTextEntryViewCellTemplate;
                }
                else
                {
                    return ToggleableItemViewCellTemplate;
                }
            }
            else
            {
                // Any other item type throws when its row is rendered, so the list may only hold
                // BaseToggleableItemViewModel items.
                throw new ArgumentException("item is of unsupported type");
            }
        }

        #endregion
    }
}
