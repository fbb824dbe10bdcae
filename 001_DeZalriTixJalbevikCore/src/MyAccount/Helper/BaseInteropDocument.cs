using System;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.Helper
{
    /// <summary>
    /// Shared part of the interop exports (PDF and MIO XML): the anamnesis, the dates of the
    /// completed levels and the texts that describe the tinnitus.
    /// </summary>
    public abstract class BaseInteropDocument
    {
        protected readonly AnamnesisModel _anamnesis;
        protected readonly DateTime[] _levelCompletedDates;
        protected readonly IAnamnesisService _anamnesisService;
        protected readonly ITextProvider _textProvider;

        protected BaseInteropDocument(AnamnesisModel anamnesis, DateTime[] levelCompletedDates)
        {
            _anamnesis = anamnesis;
            _levelCompletedDates = levelCompletedDates;
            _anamnesisService = Locator.Current.GetService<IAnamnesisService>();
            _textProvider = Locator.Current.GetService<ITextProvider>();
        }

        protected string GetConstantChaningText()
            => GetDescriptionText(DescriptionKey.TinnitusConstantChaningRatio, "OnboardingPage4Slider1Constant", "OnboardingPage4Slider1Changing");

        protected string GetLeftRightText()
            => GetDescriptionText(DescriptionKey.TinnitusLeftRightRatio, "OnboardingPage4Slider2LeftText", "OnboardingPage4Slider2RightText");

        protected string GetLoudSilentText()
            => GetDescriptionText(DescriptionKey.TinnitusLoudSilentRatio, "OnboardingPage4Slider3Quiet", "OnboardingPage4Slider3Uproariously");

        protected string GetHighLowText()
            => GetDescriptionText(DescriptionKey.TinnitusHighLowRatio, "OnboardingPage4Slider4DeepTones", "OnboardingPage4Slider4HighTones");

        /// <summary>
        /// Turns a burden slider value (0 to 1) into the 1 to 10 severity scale, e.g. 0.5 gives
        /// "6"; a missing value gives "-".
        /// </summary>
        protected string GetNormalizedValue(double? value)
        {
            return value.HasValue ? $"{Math.Round(value.Value * 9) + 1}" : "-";
        }

        /// <summary>
        /// A slider left in the middle is described as central between both sides, otherwise as
        /// rather the side it leans to.
        /// </summary>
        private string GetDescriptionText(DescriptionKey key, string leftTextKey, string rightTextKey)
        {
            var value = _anamnesis.GetValue(key);
            var leftText = _textProvider.GetText(leftTextKey);
            var rightText = _textProvider.GetText(rightTextKey);

            if (value < 0.5)
            {
                return $"{_textProvider.GetText("InteropPdfQualityRather")} {leftText}";
            }

            if (value > 0.5)
            {
                return $"{_textProvider.GetText("InteropPdfQualityRather")} {rightText}";
            }

            return $"{_textProvider.GetText("InteropPdfQualityCentral")} ({leftText} / {rightText})";
        }
    }
}
