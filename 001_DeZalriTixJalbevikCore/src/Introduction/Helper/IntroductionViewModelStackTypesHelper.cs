/*
 * Supplies, for each introduction section, the ordered list of view model types that make up that
 * section's screens. Every public getter builds and returns a new Type array on each call, so a
 * caller that changes the array it gets back does not affect later calls. The sleep disorder
 * getter returns the fall-asleep sequence. Both sleep sequences begin with the same
 * IntroductionSleepDisorderViewModel, followed by four types specific to that sequence.
 */
using System;
using De.ZalriTix.Jalbevik.Core.IntroductionCMD.ViewModels;
using De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels;
using De.ZalriTix.Jalbevik.Core.IntroductionHyperacusis.ViewModels;
using De.ZalriTix.Jalbevik.Core.IntroductionKnowledge.ViewModels;
using De.ZalriTix.Jalbevik.Core.IntroductionNextSteps.ViewModels;
using De.ZalriTix.Jalbevik.Core.IntroductionRelaxation.ViewModels;
using De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels;
using De.ZalriTix.Jalbevik.Core.IntroductionSound.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.Introduction.Helper
{
    /// <summary>
    /// Holds no state; every method depends only on the type literals it lists, so one instance
    /// gives the same results as any other.
    /// </summary>
    public class IntroductionViewModelStackTypesHelper
    {
        public Type[] GetIntroductionKnowledgeViewModelTypes()
        {
            return
                new[]
                {
                    typeof(IntroductionKnowledge1ViewModel),
                    typeof(IntroductionKnowledge2ViewModel)
                };
        }

        /// <summary>
        /// Three types, in the order Sound1, Sound2, Sound3; the array order is the only ordering
        /// information a caller receives.
        /// </summary>
        public Type[] GetIntroductionSoundViewModelTypes()
        {
            return
                new[]
                {
                    typeof(IntroductionSound1ViewModel),
                    typeof(IntroductionSound2ViewModel),
                    typeof(IntroductionSound3ViewModel)

                };
        }

        public Type[] GetIntroductionRelaxationViewModelTypes()
        {
            return
                new[]
                {
                    typeof(IntroductionRelaxation1ViewModel),
                    typeof(IntroductionRelaxation2ViewModel)
                };
        }

        /// <summary>
        /// The longest sequence, with six types, numbered 1 to 6 in array order.
        /// </summary>
        public Type[] GetIntroductionHyperacusisViewModelTypes()
        {
            return
                new[]
                {
                    typeof(IntroductionHyperacusis1ViewModel),
                    typeof(IntroductionHyperacusis2ViewModel),
                    typeof(IntroductionHyperacusis3ViewModel),
                    typeof(IntroductionHyperacusis4ViewModel),
                    typeof(IntroductionHyperacusis5ViewModel),
                    typeof(IntroductionHyperacusis6ViewModel)
                };
        }

        public Type[] GetIntroductionCMDViewModelTypes()
        {
            return
                new[]
                {
                    typeof(IntroductionCMD1ViewModel),
                    typeof(IntroductionCMD2ViewModel),
                    typeof(IntroductionCMD3ViewModel),
                    typeof(IntroductionCMD4ViewModel)
                };
        }

        public Type[] GetIntroductionNextStepsViewModelTypes()
        {
            return
                new[]
                {
                    typeof(IntroductionNextSteps1ViewModel),
                    typeof(IntroductionNextSteps2ViewModel),
                    typeof(IntroductionNextSteps3ViewModel)
                };
        }
        

        /// <summary>
        /// Five types: the shared IntroductionSleepDisorderViewModel first, then ThroughNight1 to
        /// ThroughNight4.
        /// </summary>
        private Type[] GetIntroductionSleepDisorderThroughNightViewModelTypes()
        {
            return
                new[]
                {
                    typeof(IntroductionSleepDisorderViewModel),
                    typeof(IntroductionThroughNight1ViewModel),
                    typeof(IntroductionThroughNight2ViewModel),
                    typeof(IntroductionThroughNight3ViewModel),
                    typeof(IntroductionThroughNight4ViewModel)
                };
        }

        /// <summary>
        /// Five types: the same shared first type as the through-night sequence, then FallAsleep1
        /// to FallAsleep4.
        /// </summary>
        private Type[] GetIntroductionSleepDisorderFallAsleepNightViewModelTypes()
        {
            return
                new[]
                {

                    typeof(IntroductionSleepDisorderViewModel),
                    typeof(IntroductionFallAsleep1ViewModel),
                    typeof(IntroductionFallAsleep2ViewModel),
                    typeof(IntroductionFallAsleep3ViewModel),
                    typeof(IntroductionFallAsleep4ViewModel)
                };
        }

        /// <summary>
        /// Delegates to the fall-asleep sequence, so callers get IntroductionSleepDisorderViewModel
        /// followed by the four FallAsleep types.
        /// </summary>
        public Type[] GetIntroductionSleepDisorderViewModelTypes()
        {
            return GetIntroductionSleepDisorderFallAsleepNightViewModelTypes();
        }

        public Type[] GetIntroductionHearingLossViewModelTypes()
        {
            // IntroductionHearingLoss3_4ViewModel is placed third, directly before
            // IntroductionHearingLoss4ViewModel, giving five entries with no separate type
            // numbered 3.
            var introductionHearingLoss3X4 = typeof(IntroductionHearingLoss3_4ViewModel);

            return
                new[]
                {
                    typeof(IntroductionHearingLoss1ViewModel),
                    typeof(IntroductionHearingLoss2ViewModel),
                    introductionHearingLoss3X4,
                    typeof(IntroductionHearingLoss4ViewModel),
                    typeof(IntroductionHearingLoss5ViewModel)
                };
        }
    }
}
