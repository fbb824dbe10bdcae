/*
 * Help item with a text and a command, both [Reactive], so replacing either notifies bound views.
 */
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels
{
    public class MyGoalsDetailsHelpViewModel : BaseItemViewModel
    {
        [Reactive]
        public string Text { get; set; }

        [Reactive]
        public ICommand Command { get; set; }
    }
}
