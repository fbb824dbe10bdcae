using System.ComponentModel;

namespace De.Zalritix.Jalbevik.Identity.Client.Models
{
    /// <summary>
    ///     Genders
    /// </summary>
    public enum Gender
    {
        /// <summary>
        ///     Unknown
        ///     LABEL:OnboardingPage1Text5Unknown
        /// </summary>
        [Description("OnboardingPage1Text5Unknown")]
        Unknown = 0,

        /// <summary>
        ///     Female
        ///     LABEL:OnboardingPage1Text3Female
        /// </summary>
        [Description("OnboardingPage1Text3Female")]
        Female = 1,

        /// <summary>
        ///     Male
        ///     LABEL:OnboardingPage1Text2Male
        /// </summary>
        [Description("OnboardingPage1Text2Male")]
        Male = 2,

        /// <summary>
        ///     Other
        ///     LABEL:OnboardingPage1Text4Other
        /// </summary>
        [Description("OnboardingPage1Text4Other")]
        Other = 3
    }
}
