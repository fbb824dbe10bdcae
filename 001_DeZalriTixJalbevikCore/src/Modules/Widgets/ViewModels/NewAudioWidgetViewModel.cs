/*
 * Audio widget whose play command opens the introduction relaxation popup. The popup receives the
 * localized PopupTextTitle and PopupTextMessage of the widget model and the Duration value.
 */
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.IntroductionRelaxation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels;
using ReactiveUI;
using System;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class NewAudioWidgetViewModel : NewBaseWidgetViewModel
    {
        public ICommand PlayCommand { get; set; }

        public long Duration { get; set; }

        public NewAudioWidgetViewModel()
        {
            PlayCommand = ReactiveCommand.Create(OnPlayPressedAsync);
            // Duration starts at AppConstants.DefaultRelaxationDuration and can be changed through
            // its setter before play is pressed.
            Duration = AppConstants.DefaultRelaxationDuration;
        }

        private async System.Threading.Tasks.Task OnPlayPressedAsync()
        {
            await NavigationService.PushAsync<IntroductionRelaxationPopupViewModel>(new IntroductionRelaxationPopupViewModel.NavigationParameters(_localization.GetText(WidgetModel.PopupTextTitle), _localization.GetText(WidgetModel.PopupTextMessage), Duration));
        }
    }
}
