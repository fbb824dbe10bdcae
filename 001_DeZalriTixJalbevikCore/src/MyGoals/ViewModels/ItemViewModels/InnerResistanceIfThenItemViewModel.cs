/*
 * Bundles an if-then model with three display strings for a list item; nothing here derives the
 * strings from the model, so each one has to be set separately.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels
{
    public class InnerResistanceIfThenItemViewModel : BaseItemViewModel
    {
        [Reactive]
        public InnerResistanceIfThenModel InnerResistanceIfThen { get; set; }

        [Reactive]
        public string IfText { get; set; }

        [Reactive]
        public string ThenText { get; set; }

        [Reactive]
        public string ThenHelpText { get; set; }
    }
}
