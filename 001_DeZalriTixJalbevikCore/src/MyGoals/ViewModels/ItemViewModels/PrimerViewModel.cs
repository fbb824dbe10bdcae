/*
 * Toggleable list item that exposes a primer model's text.
 */
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels
{
    public class PrimerViewModel : BaseToggleableItemViewModel
    {
        [Reactive]
        public PrimerModel Model { get; set; }

        /// <summary>
        /// Model must be set before Text is read, because there is no null check.
        /// </summary>
        public override string Text => Model.Text;

        public ICommand EditorCompletedCommand { get; set; }
    }
}
