using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Windows.Input;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels
{
    public class TabItemViewModel : ReactiveObject
    {
        [Reactive]
        public string Text { get; set; }

        /// <summary>
        /// This value stores the command to execute, if this tab is pressed.
        /// </summary>
        [Reactive]
        public ICommand TabPressedCommand { get; set; }

        /// <summary>
        /// This value saves if this <see cref="TabItemViewModel"/> is selected.
        /// </summary>
        [Reactive] 
        public bool IsSelected { get; set; }

        [Reactive]
        public Color Color { get; set; }

        public TabItemViewModel()
        {
            // The initial emission sets Color to Gray30 at construction. Because change
            // notification fires only when the value changes, setting IsSelected to true again
            // does not run TabPressedCommand a second time.
            this.WhenAnyValue(x => x.IsSelected).InvokeCommand(ReactiveCommand.Create<bool>(selected =>
                {
                    Color = selected ? Styles.SharedValues.MiddleBlue2 : Styles.SharedValues.Gray30;
                    if (selected)
                    {
                        // The tab passes itself as the command parameter.
                        TabPressedCommand?.Execute(this);
                    }
                })
            );
        }
    }
}
