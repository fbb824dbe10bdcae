/*
 * Pairs a help model with a command for icon presses; both properties are [Reactive], so replacing
 * either one notifies bound views.
 */
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Models;
using De.ZalriTix.Jalbevik.Core.Styles;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels
{
    public class MyHelpItemViewModel : BaseItemViewModel
    {
        [Reactive] public Base.Models.BaseMyHelpModel Model { get; set; }
        [Reactive] public ICommand IconPressedCommand { get; set; }
    }
}
