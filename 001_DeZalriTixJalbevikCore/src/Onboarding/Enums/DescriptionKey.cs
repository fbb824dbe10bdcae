/*
 * Four keys named after tinnitus ratios, numbered 0 to 3 in declaration order.
 */
namespace De.ZalriTix.Jalbevik.Core.Onboarding.Enums
{
    public enum DescriptionKey
    {
        TinnitusConstantChaningRatio,
        TinnitusLeftRightRatio,
        TinnitusLoudSilentRatio,
        TinnitusHighLowRatio
    }
}
