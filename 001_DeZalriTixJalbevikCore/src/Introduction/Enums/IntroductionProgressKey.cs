/*
 * Names eight introduction sections used as progress keys.
 */
namespace De.ZalriTix.Jalbevik.Core.Introduction.Enums
{
    public enum IntroductionProgressKey
    {
        /// <summary>
        /// Values run 0 to 7 in declared order, so inserting a member shifts the values of those
        /// after it.
        /// </summary>
        CMDProgress,
        HearingLossProgress,
        HyperacusisProgress,
        KnowledgeProgress,
        NextStepsProgress,
        RelaxationProgress,
        SleepDisorderProgress,
        SoundProgress
    }
}
