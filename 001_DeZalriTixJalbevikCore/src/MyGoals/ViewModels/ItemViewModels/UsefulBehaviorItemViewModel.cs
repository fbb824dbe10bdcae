/*
 * Holds one useful-behavior entry with its label and help texts; the [Reactive] properties raise
 * change notifications when assigned, but the completion command does not.
 */
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels
{
    public class UsefulBehaviorItemViewModel : BaseItemViewModel
    {
        [Reactive]
        public UsefulBehaviorModel UsefulBehavior{ get; set; }

        [Reactive]
        public string UsefulBehaviorLabelText { get; set; }

        [Reactive]
        public string UsefulBehaviorLabelHelpText { get; set; }

        public ICommand EditorCompletedCommand { get; set; }
    }
}
