/*
 * Holds one inner-resistance entry with its prompt and help texts; each [Reactive] property raises
 * a change notification when it is assigned.
 */
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels
{
    public class InnerResistanceItemViewModel : BaseItemViewModel
    {
        [Reactive]
        public InnerResistanceModel InnerResistance { get; set; }

        [Reactive]
        public string PossibleInnerResistanceText { get; set; }

        [Reactive]
        public string PossibleInnerResistanceHelpText { get; set; }

        /// <summary>
        /// This property is not [Reactive], so reassigning the command does not notify bindings.
        /// </summary>
        public ICommand EditorCompletedCommand { get; set; }
    }
}
