/*
 * Holds a progress counter and a finished flag for each of eight introduction sections, as
 * properties that other code can bind to. The [Reactive] attribute from ReactiveUI.Fody raises a
 * change notification whenever one of these properties is set. Four keyed accessors map an
 * IntroductionProgressKey to the matching property. This lets callers read or write a section's
 * state through one key instead of naming the property. The same *Progress key member selects both
 * the counter and the flag of its section, so there is no separate finished key.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Introduction.Models
{
    public class IntroductionProgressModel : BaseModel
    {
        /// <summary>
        /// Each int and bool pair below belongs to one section, and nothing in this class links the
        /// two: setting a counter never changes the matching flag, and setting a flag never changes
        /// the counter.
        /// </summary>
        [Reactive]
        public int CMDProgress { get; set; }

        [Reactive]
        public bool CMDFinished { get; set; }

        [Reactive]
        public int HearingLossProgress { get; set; }

        [Reactive]
        public bool HearingLossFinished { get; set; }

        [Reactive]
        public int HyperacusisProgress { get; set; }

        [Reactive]
        public bool HyperacusisFinished { get; set; }

        [Reactive]
        public int KnowledgeProgress { get; set; }

        [Reactive]
        public bool KnowledgeFinished { get; set; }

        [Reactive]
        public int NextStepsProgress { get; set; }

        [Reactive]
        public bool NextStepsFinished { get; set; }

        [Reactive]
        public int RelaxationProgress { get; set; }

        [Reactive]
        public bool RelaxationFinished { get; set; }

        [Reactive]
        public int SleepDisorderProgress { get; set; }

        [Reactive]
        public bool SleepDisorderFinished { get; set; }

        [Reactive]
        public int SoundProgress { get; set; }

        [Reactive]
        public bool SoundFinished { get; set; }


        /// <summary>
        /// Stores the value without any range check, so zero, negative and very large numbers are
        /// all accepted as given. For example, SetValue(KnowledgeProgress, 2) sets
        /// KnowledgeProgress to 2 and leaves KnowledgeFinished unchanged.
        /// </summary>
        public void SetValue(IntroductionProgressKey key, int value)
        {

            switch (key)
            {
                case IntroductionProgressKey.CMDProgress:
                    CMDProgress = value;
                    break;

                case IntroductionProgressKey.HearingLossProgress:
                    HearingLossProgress = value;
                    break;

                case IntroductionProgressKey.HyperacusisProgress:
                    HyperacusisProgress = value;
                    break;
                case IntroductionProgressKey.KnowledgeProgress:
                    KnowledgeProgress = value;
                    break;
                case IntroductionProgressKey.NextStepsProgress:
                    NextStepsProgress = value;
                    break;
                case IntroductionProgressKey.RelaxationProgress:
                    RelaxationProgress = value;
                    break;
                case IntroductionProgressKey.SleepDisorderProgress:
                    SleepDisorderProgress = value;
                    break;
                case IntroductionProgressKey.SoundProgress:
                    SoundProgress = value;
                    break;
                // Reached by any key value outside the eight listed cases, such as an integer cast
                // to the enum. No property is changed before the exception is thrown.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }


        /// <summary>
        /// Reverses SetValue key for key. After SetValue(SoundProgress, 3), GetValue(SoundProgress)
        /// returns 3 until another write to that section. A section that was never set returns the
        /// int default of 0, unless BaseModel or other code sets it first.
        /// </summary>
        public int GetValue(IntroductionProgressKey key)
        {
            switch (key)
            {
                case IntroductionProgressKey.CMDProgress:
                    return CMDProgress;

                case IntroductionProgressKey.HearingLossProgress:
                    return HearingLossProgress;

                case IntroductionProgressKey.HyperacusisProgress:
                    return HyperacusisProgress;
                case IntroductionProgressKey.KnowledgeProgress:
                    return KnowledgeProgress;
                case IntroductionProgressKey.NextStepsProgress:
                    return NextStepsProgress;
                case IntroductionProgressKey.RelaxationProgress:
                    return RelaxationProgress;
                case IntroductionProgressKey.SleepDisorderProgress:
                    return SleepDisorderProgress;
                case IntroductionProgressKey.SoundProgress:
                    return SoundProgress;
                default:
                    // Same failure rule as the setter, so an unlisted key never produces a default
                    // of 0.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Takes the section's *Progress key, the same key SetValue uses, and writes only the bool
        /// flag. SetFinished(CMDProgress, true) sets CMDFinished and leaves CMDProgress as it was.
        /// </summary>
        public void SetFinished(IntroductionProgressKey key, bool finished)
        {

            switch (key)
            {
                case IntroductionProgressKey.CMDProgress:
                    CMDFinished = finished;
                    break;

                case IntroductionProgressKey.HearingLossProgress:
                    HearingLossFinished = finished;
                    break;

                case IntroductionProgressKey.HyperacusisProgress:
                    HyperacusisFinished = finished;
                    break;
                case IntroductionProgressKey.KnowledgeProgress:
                    KnowledgeFinished = finished;
                    break;
                case IntroductionProgressKey.NextStepsProgress:
                    NextStepsFinished = finished;
                    break;
                case IntroductionProgressKey.RelaxationProgress:
                    RelaxationFinished = finished;
                    break;
                case IntroductionProgressKey.SleepDisorderProgress:
                    SleepDisorderFinished = finished;
                    break;
                case IntroductionProgressKey.SoundProgress:
                    SoundFinished = finished;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }


        /// <summary>
        /// Reads the flag selected by the section's *Progress key. A flag that was never set reads
        /// as false, unless BaseModel or other code sets it first.
        /// </summary>
        public bool GetFinished(IntroductionProgressKey key)
        {
            switch (key)
            {
                case IntroductionProgressKey.CMDProgress:
                    return CMDFinished;

                case IntroductionProgressKey.HearingLossProgress:
                    return HearingLossFinished;

                case IntroductionProgressKey.HyperacusisProgress:
                    return HyperacusisFinished;
                case IntroductionProgressKey.KnowledgeProgress:
                    return KnowledgeFinished;
                case IntroductionProgressKey.NextStepsProgress:
                    return NextStepsFinished;
                case IntroductionProgressKey.RelaxationProgress:
                    return RelaxationFinished;
                case IntroductionProgressKey.SleepDisorderProgress:
                    return SleepDisorderFinished;
                case IntroductionProgressKey.SoundProgress:
                    return SoundFinished;
                default:
                    // An unlisted key throws rather than reporting the section as unfinished.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
