/*
 * Widget view model exposing a text and an image path that are tied to an
 * IConditionalImageSelector. Assigning a selector and receiving a new data model value both go
 * through UpdateImagePath.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.Enums;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using Newtonsoft.Json;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class ConditionalImageWidgetViewModel : BaseWidgetViewModel
    {
        /// <summary>
        /// Backing field for ConditionalImageSelector, so that the setter can run extra logic after
        /// storing the value.
        /// </summary>
        private Util.IConditionalImageSelector _imageSelector;
        #region Properties/Commands

        [Reactive]
        public string Text { get; set; }

        [Reactive]
        public string ImagePath { get; set; }

        public Util.IConditionalImageSelector ConditionalImageSelector
        {
            get => _imageSelector;
            // The field is stored before UpdateImagePath runs, so the helper already sees the new
            // selector.
            set
            {
                _imageSelector = value;
                UpdateImagePath();
            }
        }

        #endregion

        #region Overridden functions
        /// <summary>
        /// The base handling of the new value runs first, then UpdateImagePath runs with that value
        /// in place.
        /// </summary>
        protected override void OnDataModelValueChanged(object newValue)
        {
            base.OnDataModelValueChanged(newValue);
            UpdateImagePath();
        }
        #endregion

        #region Private helpers

        private void UpdateImagePath()
        {
        }

        #endregion
    }
}
