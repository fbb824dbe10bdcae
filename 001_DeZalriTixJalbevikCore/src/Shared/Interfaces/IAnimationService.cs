/*
 * Reports synchronously, as a bool, whether system animations are enabled.
 */
namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface IAnimationService
    {
        bool GetIsSystemAnimationEnabled();
    }
}
