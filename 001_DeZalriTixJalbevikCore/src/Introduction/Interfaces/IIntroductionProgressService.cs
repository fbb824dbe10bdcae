/*
 * Declares per-section introduction progress keyed by IntroductionProgressKey: a whole progress
 * model, plus a current value and a finished flag that are read and written separately, and a
 * maximum value that is returned synchronously.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.Models;

namespace De.ZalriTix.Jalbevik.Core.Introduction.Interfaces
{
    public interface IIntroductionProgressService
    {
        Task<IntroductionProgressModel> GetIntroductionProgressAsync();

        Task<int> GetIntroductionProgressValueAsync(IntroductionProgressKey key);

        int GetIntroductionProgressMaxValue(IntroductionProgressKey key);

        Task SetIntroductionProgressValueAsync(IntroductionProgressKey key, int value);

        Task<bool> GetIntroductionProgressFinishedAsync(IntroductionProgressKey key);

        Task SetIntroductionProgressFinishedAsync(IntroductionProgressKey key, bool finished);
    }
}
