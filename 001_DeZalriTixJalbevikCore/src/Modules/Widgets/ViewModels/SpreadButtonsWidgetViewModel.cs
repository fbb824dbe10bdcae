/*
 * Opens a popup with localized text for each spread button pressed. Start copies the image, the
 * flag and a text key prefix from the widget model. The button command joins that prefix with the
 * button's string to form the localization key, and the popup's close command pops it off the
 * popup stack.
 */
using System.Threading.Tasks;
using Rg.Plugins.Popup.Services;
using ReactiveUI;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.PopUps.Pages;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class SpreadButtonsWidgetViewModel : NewBaseWidgetViewModel
    {
        private string _textKey;

        public SpreadButtonsWidgetViewModel()
        {
            ActionCommand = ReactiveCommand.CreateFromTask<string>(OnSpreadButtonPressed);
        }

        public override void Start()
        {
            ImageOrIconSource1 = WidgetModel.ImageOrIconSource1;
            Bool1 = WidgetModel.Bool1;
            _textKey = WidgetModel.Text1;
        }

        private async Task OnSpreadButtonPressed(string spreadButton)
        {
            // For example, a prefix of "Spread" and a button string of "A" look up "SpreadA".
            // Before Start runs, the prefix is null, so the key is just the button string.
            var buttonText = _textKey + spreadButton;
            var alertViewModel = new SpreadButtonPopupViewModel
            {
                CloseAlertCommand = ReactiveCommand.CreateFromTask(OnCloseAlertPressed),
                Title = spreadButton,
                Text = _localization.GetText(buttonText),
                Bool1 = Bool1 
            };
            var alertPage = new SpreadButtonPopupPage
            {
                ViewModel = alertViewModel
            };
            await PopupNavigation.Instance.PushAsync(alertPage);   
        }

        private Task OnCloseAlertPressed()
        {
            return PopupNavigation.Instance.PopAsync();
        }
    }
}
