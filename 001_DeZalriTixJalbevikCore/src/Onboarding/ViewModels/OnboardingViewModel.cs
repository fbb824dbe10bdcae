/*
 * Drives the four-slide onboarding carousel shown before registration. Each slide is built from
 * resource keys for its image and background color, plus localized text. The first three slides
 * carry NextCommand, which raises OnSlideEvent so the view can advance, and the last carries
 * StartCommand. Start and Stop switch the status bar color while the screen is active.
 * StartCommand navigates to registration and then records that onboarding is finished.
 */
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.ItemViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Extensions;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Splat;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using DynamicData;
using ReactiveUI;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels
{
    public class OnboardingViewModel : BaseViewModel
    {
        private readonly IStatusBarService _statusBarService;
        public ObservableCollection<OnboardingItemViewModel> Items { get; }

        public ICommand StartCommand { get; }

        public ICommand NextCommand { get; }

        public event EventHandler OnSlideEvent;

        public OnboardingViewModel()
        {
            // NextCommand runs synchronously and only signals the view, so the page must listen to
            // OnSlideEvent to move the carousel.
            NextCommand = new Command(OnNext);
            StartCommand = ReactiveCommand.CreateFromTask(OnStart);
            Items = new ObservableCollection<OnboardingItemViewModel>();
            InitItems();
            // Resolved from Splat after the items are built, and used only by Start and Stop.
            _statusBarService = Locator.Current.GetService<IStatusBarService>();
        }

        public override void Start()
        {
            base.Start();
             // The status bar is black for as long as the carousel is active, and Stop sets a
             // different resource color when it leaves.
             _statusBarService.SetStatusBarColor(Application.Current.Resources.TryGetValue<Color>("Black"));
        }

        public override void Stop()
        {
            base.Stop();
             _statusBarService.SetStatusBarColor(Application.Current.Resources.TryGetValue<Color>("Jalbevik"));
        }

        private void InitItems()
        {
            var items = new[]
            {
                CreateItem("Onboarding1ImagePath",
                TextProvider.GetText("OnboardingCarouselPage1Text"),
                "MiddleBlue",
                TextProvider.GetText("OnboardingCarouselPage1Title")),
                CreateItem("Onboarding2ImagePath",
                TextProvider.GetText("OnboardingCarouselPage2Text"),
                "Onboarding2BackgroundColor",""),
                CreateItem("Onboarding3ImagePath",
                TextProvider.GetText("OnboardingCarouselPage3Text"),
                "Onboarding3BackgroundColor",""),
                CreateItem("Onboarding4ImagePath",
                TextProvider.GetText("OnboardingCarouselPage4Text"),
                "Onboarding2BackgroundColor","", false),
            };

            Items.AddRange(items);
        }

        private OnboardingItemViewModel CreateItem(string sourceKey, string text, string backgroundColorKey, string title = "", bool showNextButton = true)
        {
            var backgroundColor = Application.Current.Resources.TryGetValue<Color>(backgroundColorKey);
            var source = Application.Current.Resources.TryGetValue<string>(sourceKey);

            return new OnboardingItemViewModel
            {
                Source = source,
                BackgroundColor = backgroundColor,
                Text = text,
                Title = title,
                Command = showNextButton ? NextCommand : StartCommand,
                ButtonText = showNextButton ? TextProvider.GetText("SharedNext") : TextProvider.GetText("SharedLetsGoText"),
            };
        }

        private void OnNext()
        {
            OnSlideEvent(null, null);
        }

        private async Task OnStart()
        {
            await NavigationService.PushAsync<RegistrationViewModel>();
            // The finished flag is written only after the push completes, so a failing navigation
            // leaves onboarding marked unfinished.
            await Locator.Current.GetService<ISettingsService>().UpdateOnboardingFinished(true);
        }
    }
}
