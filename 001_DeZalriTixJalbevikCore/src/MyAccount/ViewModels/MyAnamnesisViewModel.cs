/*
 * Loads the first stored anamnesis record through the service that Splat resolves, then turns its
 * fields into display strings on reactive properties. Initialize is async void, so callers cannot
 * await it. The properties fill in only after the load completes. If no record exists, every
 * property keeps its default value.
 */
using System.Linq;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels
{
    public class MyAnamnesisViewModel : BaseViewModel
    {
        private readonly IAnamnesisService _anamnesisService;

        public MyAnamnesisViewModel()
        {
            _anamnesisService = Locator.Current.GetService<IAnamnesisService>();
        }

        [Reactive] public string TinnitusSince { get; set; }

        [Reactive] public string TinnitusNoiseType { get; set; }

        [Reactive] public string TinnitusQuality { get; set; }

        [Reactive] public string OtherSymptoms { get; set; }

        [Reactive] public string ExposureToTinnitus { get; set; }

        public override async void Initialize(De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters.BaseViewModelNavigationParameters navigationParameters)
        {
            base.Initialize(navigationParameters);

            var model = await _anamnesisService.LoadFirstOrDefaultAsync();

            if (model == null) return;
            
            // default(DateTime) is 01.01.0001, so an unset date shows "-". A real date uses the
            // fixed day.month.year pattern: 5 March 2020 gives "05.03.2020".
            TinnitusSince = (model.TinnitusSince > default(System.DateTime)) ? model.TinnitusSince.ToString("dd.MM.yyyy") : "-";    

            // Each flag set in Kinds becomes one localized name, and the names are joined with ",
            // ".
            TinnitusNoiseType = string.Join(", ", model.Kinds.GetFlags().Select(x => _anamnesisService.GetLocalizedNameForKindOrSymptom(x)));

            // Every DescriptionKey value is scored by model.GetValue and the scores are averaged
            // to two decimals. Scores 2, 3 and 4 give "3.00" (the decimal separator follows the
            // current culture).
            TinnitusQuality = $"{System.Enum.GetValues(typeof(DescriptionKey)).OfType<DescriptionKey>().Select(model.GetValue).Average():F2}";

            // A null Symptoms gives an empty string. Each name carries a trailing space before the
            // join.
            OtherSymptoms = model.Symptoms == null ? string.Empty : string.Join(", ", model.Symptoms.GetFlags().Select(x => _anamnesisService.GetLocalizedNameForKindOrSymptom(x) + " "));

            ExposureToTinnitus = $"{model.BurdenValue:F2}";
        }
    }
}
