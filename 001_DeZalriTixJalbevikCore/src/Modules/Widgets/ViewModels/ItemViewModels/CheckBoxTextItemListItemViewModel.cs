/*
 * Holds one tappable list row with a text and an on/off state; each tap on TapCommand flips
 * Active, and as a reactive property that flip notifies bound views.
 */
using System.Windows.Input;
using Xamarin.Forms;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class CheckBoxTextItemListItemViewModel : WidgetListItemViewModel
    {
        public CheckBoxTextItemListItemViewModel()
        {
            TapCommand = ReactiveCommand.Create(OnItemTap);
        }

        private void OnItemTap()
        {
            Active = !Active;
        }

        [Reactive] public bool Active{ get; set; }
        public ICommand TapCommand { get; set; }

        public string Text { get; set; }
    }
}
