/*
 * Toggleable item that exposes a strength model's text and whether it has a motivation image.
 */
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels
{
    public class StrengthItemViewModel : BaseToggleableItemViewModel
    {
        [Reactive]
        public StrengthModel Model { get; set; }

        public override string Text => Model.Text;

        /// <summary>
        /// False when Model or its image path is null, or when the path is empty.
        /// </summary>
        public bool MotivationImageIsVisible => !string.IsNullOrEmpty(Model?.MotivationImagePath);

        public ICommand EditorCompletedCommand { get; set; }
    }
}
