using System;
using System.Threading.Tasks;
using System.Linq;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Introduction.Models;
using De.ZalriTix.Jalbevik.Core.Introduction.Interfaces;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Introduction.Services
{
    /// <summary>
    /// Keeps per-chapter progress values and finished flags in a single IntroductionProgressModel,
    /// which stays in memory after the first load.
    /// </summary>
    public class IntroductionProgressService : IIntroductionProgressService
    {
        #region Fields

        /// <summary>
        /// Persistence service.
        /// </summary>
        private readonly IPersistenceService _persistenceService;

        /// <summary>
        /// Progress model.
        /// </summary>
        private IntroductionProgressModel _progressModel;

        #endregion

        #region Constructor

        public IntroductionProgressService()
        {
            // Resolved from the Splat locator in the constructor, so IPersistenceService must be
            // registered before this service is created.
            _persistenceService = Locator.Current.GetService<IPersistenceService>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets a max value by the key.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public int GetIntroductionProgressMaxValue (IntroductionProgressKey key)
        {
            // Step count for each chapter. A key without a case here throws
            // ArgumentOutOfRangeException, so each new IntroductionProgressKey needs its own case.
            switch (key)
            {
                case IntroductionProgressKey.KnowledgeProgress:
                    return 2;
                case IntroductionProgressKey.SoundProgress:
                    return 3;
                case IntroductionProgressKey.RelaxationProgress:
                    return 2;
                case IntroductionProgressKey.HyperacusisProgress:
                    return 6;
                case IntroductionProgressKey.SleepDisorderProgress:
                    return 5;
                case IntroductionProgressKey.CMDProgress:
                    return 4;
                case IntroductionProgressKey.HearingLossProgress:
                    return 5;
                case IntroductionProgressKey.NextStepsProgress:
                    return 3;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Gets the value of the introdcution progress value associated to the key.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public async Task<int> GetIntroductionProgressValueAsync(IntroductionProgressKey key)
        {
            var progressModel = await GetIntroductionProgressAsync();

            return progressModel.GetValue(key);
        }

        /// <summary>
        /// Sets the value of the introduction progress value associated with the specified key.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public async Task SetIntroductionProgressValueAsync(IntroductionProgressKey key, int value)
        {            
            var progressModel = await GetIntroductionProgressAsync();
            progressModel.SetValue(key, value);
            // The whole model row is written, so every chapter's stored progress is saved, not
            // only this key.
            _persistenceService.IntroductionProgress.InsertOrReplace(progressModel);
        }

        /// <summary>
        /// Gets the value of the introdcution progress value associated to the key.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public async Task<bool> GetIntroductionProgressFinishedAsync(IntroductionProgressKey key)
        {
            var progressModel = await GetIntroductionProgressAsync();

            return progressModel.GetFinished(key);
        }

        /// <summary>
        /// Sets the finished flag of the introduction progress value associated with the specified key.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="finished"></param>
        /// <returns></returns>
        public async Task SetIntroductionProgressFinishedAsync(IntroductionProgressKey key, bool finished)
        {            
            var progressModel = await GetIntroductionProgressAsync();
            progressModel.SetFinished(key, finished);
            _persistenceService.IntroductionProgress.InsertOrReplace(progressModel);
        }

        /// <summary>
        /// Gets the introduction progress model.
        /// </summary>
        /// <returns></returns>
        public async Task<IntroductionProgressModel> GetIntroductionProgressAsync()
        {
            // The model is loaded only once per service instance. Every later call returns the
            // same object, so the setters change this cached copy in place before saving it.
            if (_progressModel != null)
                return _progressModel;

            // Database access runs on a worker thread, so the caller awaits it instead of
            // blocking.
            await Task.Run(() =>
            {
                // Only the first stored row is used. When LoadAll returns null or no rows, a new
                // model is created and inserted, so later InsertOrReplace calls update that same
                // row.
                _progressModel = _persistenceService.IntroductionProgress.LoadAll()?.FirstOrDefault();
                if (_progressModel == null)
                {
                    _progressModel = new IntroductionProgressModel();
                    _persistenceService.IntroductionProgress.Insert(_progressModel);
                }
            });

            return _progressModel;
        }

        #endregion
    }
}
