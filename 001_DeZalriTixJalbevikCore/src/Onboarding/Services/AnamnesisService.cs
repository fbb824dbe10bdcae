/*
 * Serves the anamnesis onboarding data by listing every Kind and Symptom value, turning each value
 * into localized display text, and storing an anamnesis model so that it replaces any stored one.
 * Both dependencies come from Splat's locator in the constructor, so they must be registered
 * before the service is built. Reads and writes go through the inherited CRUD logic, which
 * ModelDao points at the Anamnesis DAO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Services
{
    public class AnamnesisService : BaseCRUDService<AnamnesisModel>, IAnamnesisService
    {
        #region Fields

        private readonly IPersistenceService _persistenceService;
        private readonly ITextProvider _textProvider;

        #endregion

        #region HelperProperties

        /// <summary>
        /// Base CRUD operations act on this DAO, so the overridden insert deletes from the same
        /// store it writes to.
        /// </summary>
        protected override BaseDao<AnamnesisModel> ModelDao => PersistenceService.Anamnesis;

        #endregion

        #region Constructors

        public AnamnesisService()
        {
            _persistenceService = Locator.Current.GetService<IPersistenceService>();
            _textProvider = Locator.Current.GetService<ITextProvider>();
        }

        #endregion

        #region Methods

        public IList<Kind> GetAllKinds()
        {
            // Builds a fresh list on each call, in the enum's declared value order.
            return Enum.GetValues(typeof(Kind)).OfType<Kind>().ToList();
        }

        public IList<Symptom> GetAllSymptoms()
        {
            return Enum.GetValues(typeof(Symptom)).OfType<Symptom>().ToList();
        }

        public string GetLocalizedNameForKindOrSymptom(Enum kindOrSymptom)
        {
            // Texts are fetched on every call, so they follow the text provider's state at that
            // moment; enum keys compare by type as well as value, so Kind and Symptom entries
            // never collide.
            var keyValuePairs = new Dictionary<Enum, string>()
            {
                {Kind.Brummen, _textProvider.GetText("OnboardingPage3Button7Text")},
                {Kind.Pfeifen, _textProvider.GetText("OnboardingPage3Button1Text")},
                {Kind.Piepsen, _textProvider.GetText("OnboardingPage3Button4Text")},
                {Kind.Pulsieren, _textProvider.GetText("OnboardingPage3Button5Text")},
                {Kind.Rauschen, _textProvider.GetText("OnboardingPage3Button3Text")},
                {Kind.Sausen, _textProvider.GetText("OnboardingPage3Button6Text")},
                {Kind.Zischen, _textProvider.GetText("OnboardingPage3Button2Text")},
                {Symptom.Angespannt, _textProvider.GetText("OnboardingPage5Button2Text")},
                {Symptom.Geraeuscheempfindlich, _textProvider.GetText("OnboardingPage5Button3Text")},
                {Symptom.Gereizt, _textProvider.GetText("OnboardingPage5Button1Text")},
                {Symptom.HoereSchlecter, _textProvider.GetText("OnboardingPage5Button5Text")},
                {Symptom.Kiefergelenksprobleme, _textProvider.GetText("OnboardingPage5Button4Text")},
                {Symptom.SchlafeSchlechter, _textProvider.GetText("OnboardingPage5Button6Text")}
            };

            keyValuePairs.TryGetValue(kindOrSymptom, out var result);

            // Throws both for an enum value missing here (for example a newly added Symptom) and
            // for a key whose text came back null.
            if (result == null)
            {
                throw new ArgumentOutOfRangeException($"KEY {nameof(kindOrSymptom)} not found. " +
                                                      "Did you forget to add it to the dictionary?");
            }

            return result;
        }

        public override Task InsertOrReplaceAsync(AnamnesisModel model)
        {
            return Task.Run(async () =>
            {
                // Deleting before inserting leaves only the new model stored; reversing the order
                // would wipe it, and a failure in either step faults the returned task.
                ModelDao.DeleteAll();
                await base.InsertOrReplaceAsync(model);
            });
        }

        #endregion
    }
}
