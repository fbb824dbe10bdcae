/*
 * Anamnesis step with four two-ended sliders that describe the tinnitus; each slider is stored in
 * the shared model under its own DescriptionKey. The sliders start at the midpoint, take their
 * values from the model when the page is initialized, and are written back only when the user
 * moves on. After that the model goes to the symptoms step.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels
{
    public class TinnitusDescriptionViewModel : BaseAnamnesisTemplatedViewModel
    {
        private readonly ITextProvider _textProvider;

        public ObservableCollection<DescriptionItemViewModel> Items { get; }
        
        public TinnitusDescriptionViewModel()
        {
            // The constructor takes no arguments, so the text provider is resolved from the Splat
            // service locator.
            _textProvider = Locator.Current.GetService<ITextProvider>();

            Items = new ObservableCollection<DescriptionItemViewModel>
            {
                CreateItemViewModelFromModel(_textProvider.GetText("OnboardingPage4Slider1Constant"), _textProvider.GetText("OnboardingPage4Slider1Changing"), DescriptionKey.TinnitusConstantChaningRatio),
                CreateItemViewModelFromModel(_textProvider.GetText("OnboardingPage4Slider2LeftText"), _textProvider.GetText("OnboardingPage4Slider2RightText"), DescriptionKey.TinnitusLeftRightRatio),
                CreateItemViewModelFromModel(_textProvider.GetText("OnboardingPage4Slider3Quiet"), _textProvider.GetText("OnboardingPage4Slider3Uproariously"), DescriptionKey.TinnitusLoudSilentRatio),
                CreateItemViewModelFromModel(_textProvider.GetText("OnboardingPage4Slider4DeepTones"), _textProvider.GetText("OnboardingPage4Slider4HighTones"), DescriptionKey.TinnitusHighLowRatio),
            };

            // Sets the header progress to 5/8 = 0.625, between the earlier steps and the burden
            // step at 7/8.
            HeaderProgress = 5.0f / 8.0f; 
        }

        protected override async Task OnNext()
        {
            // Writing back before navigation lets the next step receive the current slider
            // positions. Without it, the model keeps the values it had at initialization.
            SyncDataToModel();
            await NavigationService.PushAsync<TinnitusSymptomsViewModel>(new NavigationParameters(this.Model));
        }

        public override void Initialize(De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters.BaseViewModelNavigationParameters navigationParameters)
        {
            base.Initialize(navigationParameters);

            // Replaces each slider's 0.5 default with the value the model holds for its key.
            // base.Initialize runs first, before Model is read.
            foreach (var item in Items)
            {
                item.Value = Model.GetValue(item.DescriptionKey);
            }
        }
        
        /// <summary>
        /// Copies every slider value into the model under the slider's key, overwriting what was
        /// stored there.
        /// </summary>
        private void SyncDataToModel()
        {
            foreach (var item in Items)
            {
                Model.SetValue(item.DescriptionKey, item.Value);
            }
        }
        
        /// <summary>
        /// The left and right texts label the two ends of the slider, and the value starts at 0.5,
        /// the middle.
        /// </summary>
        private DescriptionItemViewModel CreateItemViewModelFromModel(string leftText, string rightText, DescriptionKey descriptionKey)
        {
            return new DescriptionItemViewModel
            {
                LeftText = leftText,
                RightText = rightText,
                Value = 0.5,
                DescriptionKey = descriptionKey
            };
        }
    }
}
