/*
 * Wraps an AttitudeModel as a checkbox-style list item whose displayed text comes straight from
 * the model.
 */
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using ReactiveUI.Fody.Helpers;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels
{
    public class AttitudeViewModel: BaseToggleableItemViewModel
    {
        #region properties
        [Reactive] public AttitudeModel Model { get; set; }

        /// <summary>
        /// Reads Model on every access, so Model must be set before Text is read.
        /// </summary>
        public override string Text => Model.Text;

        public ICommand EditorCompletedCommand { get; set; }
        #endregion
    }
}
