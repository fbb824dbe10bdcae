/*
 * Holds the title, text, one flag and a close command for a popup with a spread button. The class
 * has no constructor logic, so a caller must set each value, including the command.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Shared.Services;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.PopUps.ViewModels
{
    public class SpreadButtonPopupViewModel : BaseViewModel
    {
        public ICommand CloseAlertCommand { get; set; }

        public string Title { get; set; }
        public string Text { get; set; }
        public bool Bool1 { get; set; }
    }
}
