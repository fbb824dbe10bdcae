/*
 * Declares the AnamnesisModel service with inherited create, read, update, delete and sync
 * members, plus synchronous helpers that list the Kind and Symptom values and look up a localized
 * name.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using De.ZalriTix.Jalbevik.Core.UserProgress.Services;
using System;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces
{
    public interface IAnamnesisService : ICRUDService<AnamnesisModel>, IBaseUserProgressSyncService<AnamnesisModel>
    {
        IList<Kind> GetAllKinds();

        IList<Symptom> GetAllSymptoms();
        /// <summary>
        /// Takes the base Enum type, so one method serves both Kind and Symptom values.
        /// </summary>
        string GetLocalizedNameForKindOrSymptom(Enum kindOrSymptom);
    }
}
