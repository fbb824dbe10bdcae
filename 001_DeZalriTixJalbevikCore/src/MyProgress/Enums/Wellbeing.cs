namespace De.ZalriTix.Jalbevik.Core.MyProgress.Enums
{
    /// <summary>
    /// Represents the wellbeing note a user has made for a specific day
    /// </summary>
    public enum Wellbeing
    {
        /// <summary>
        /// Higher numbers mean better wellbeing, from 0 for very negative to 4 for very positive.
        /// </summary>
        VeryPositive = 4,
        Positive = 3,
        Neutral = 2,
        Negative = 1,
        VeryNegative = 0
    }
}
