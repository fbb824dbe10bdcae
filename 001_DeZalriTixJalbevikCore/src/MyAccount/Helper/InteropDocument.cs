/*
 * Fills a Scriban template, read from an embedded resource, with the user's profile, anamnesis
 * answers and level-completion history, and returns the rendered text. GetMioExport loads the
 * template and builds a history list with one entry per supplied completion date: a full
 * timestamp, a short date and a burden value scaled by 100. It then adds profile fields, symptom
 * flags and descriptive texts, and passes them with a fixed set of identifiers to Template.Render
 * as one anonymous model. The anamnesis, the completion dates and the anamnesis service come from
 * the base class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using Scriban;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.Helper;

public class InteropDocument : BaseInteropDocument
{
    const string ShortDateTimeFormat = "yyyy-MM-dd";
    /// <summary>
    /// Full timestamp with milliseconds; the literal Z is appended as text and the DateTime is not
    /// converted to UTC first.
    /// </summary>
    const string DateTimeFormat = "yyyy-MM-ddTHH:mm:ss.fffZ";

    private readonly UserProfile _user;

    /// <summary>
    /// Only the profile is kept here; the anamnesis and completion dates go to the base
    /// constructor, whose fields the methods below read.
    /// </summary>
    public InteropDocument(UserProfile user, AnamnesisModel anamnesis, DateTime[] levelCompletedDates) : base(anamnesis, levelCompletedDates)
    {
        _user = user;
    }

    public string GetMioExport()
    {
        var diGaTemplate = GetMioDiGATemplate();

        var template = Template.Parse(diGaTemplate);
        var history = GetHistory();
        var tinnitusSince = _anamnesis.TinnitusSince;
        // With no history entries, a tinnitus start date in the future is replaced by the app
        // release date, and the first/last history dates below then fall back to it.
        if (!history.Any() && tinnitusSince > DateTime.Now)
        {
            tinnitusSince = AppConstants.AppReleaseDate;
        }
        var tinnitusSinceShort = tinnitusSince.ToString(ShortDateTimeFormat);
        var tinnitusSinceDateTime = tinnitusSince.ToString(DateTimeFormat);
        var playerId = _user.Id.ToString();
        var gender = $"{_user.Gender}".ToLowerInvariant();
        // Throws if the profile has no birthday, because the nullable value is read directly.
        var birthday = _user.Birthday!.Value.ToString(ShortDateTimeFormat);
        // Symptoms is nullable, so each flag check compares with true to turn a missing value into
        // false.
        var hasGeraeuscheEmpfindlich = _anamnesis.Symptoms?.HasFlag(Symptom.Geraeuscheempfindlich) == true;
        var hasHoereEmpfindlich = _anamnesis.Symptoms?.HasFlag(Symptom.HoereSchlecter) == true;
        var hasSchlafeSchlechter = _anamnesis.Symptoms?.HasFlag(Symptom.SchlafeSchlechter) == true;
        var hasKiefergelenksprobleme = _anamnesis.Symptoms?.HasFlag(Symptom.Kiefergelenksprobleme) == true;
        var historyEntries = history;
        var historyCount = history.Count();
        // Uses the anamnesis start date as stored, not the adjusted tinnitusSince value above.
        var tinnitusSinceLastFilter = _anamnesis.TinnitusSince.ToString(ShortDateTimeFormat);
        var constantChanging = GetConstantChaningText();
        var leftRight = GetLeftRightText();
        var loudOrSilent = GetLoudSilentText();
        var lowHigh = GetHighLowText();
        var kinds = _anamnesis.Kinds.GetFlags().Select(x => _anamnesisService.GetLocalizedNameForKindOrSymptom(x));
        // When no symptoms are recorded, an empty sequence is passed so the template still gets a
        // list.
        var symptoms = _anamnesis.Symptoms?.GetFlags().Select(x => _anamnesisService.GetLocalizedNameForKindOrSymptom(x)) ?? Array.Empty<string>();

        // History items are dynamic, so Date and ShortDate are resolved at runtime; an empty
        // history yields the tinnitus start date for both the first and last values.
        var historyFirstDateTimeRaw = history.FirstOrDefault()?.Date ?? tinnitusSinceDateTime;
        var historyFirstDateShort = history.FirstOrDefault()?.ShortDate ?? tinnitusSinceShort;
        var historyLastDateTimeRaw = history.LastOrDefault()?.Date ?? tinnitusSinceDateTime;
        var historyLastDateShort = history.LastOrDefault()?.ShortDate ?? tinnitusSinceShort;

        var ids = GetIds();

        // Anonymous-object members become template variables under their property names, so
        // renaming a local here changes what the template can reference.
        return template.Render(new
                               {
                                   playerId,
                                   gender,
                                   birthday,
                                   hasGeraeuscheEmpfindlich,
                                   hasHoereEmpfindlich,
                                   hasSchlafeSchlechter,
                                   hasKiefergelenksprobleme,
                                   historyEntries,
                                   historyCount,
                                   tinnitusSinceLastFilter,
                                   constantChanging,
                                   leftRight,
                                   loudOrSilent,
                                   lowHigh,
                                   kinds,
                                   symptoms,
                                   historyFirstDateTimeRaw,
                                   historyFirstDateShort,
                                   historyLastDateTimeRaw,
                                   historyLastDateShort,
                                   ids
                               });
    }

    /// <summary>
    /// Entries keep the order of the completion-date array, and the array index picks the burden
    /// value.
    /// </summary>
    private IList<dynamic> GetHistory()
    {
        var history = new List<object>();

        for (var i = 0; i < _levelCompletedDates.Length; i++)
        {
            var date = _levelCompletedDates[i];

            history.Add(new
                        {
                            Date = date.ToString(DateTimeFormat),
                            ShortDate = date.ToString(ShortDateTimeFormat),
                            Value = GetLevelBurdenValue(i)
                        });
        }

        return history;
    }

    /// <summary>
    /// Receives the zero-based history index, so indexes 0 and 1 both fall to the default
    /// BurdenValue, 2 to 4 use the matching level fields, and 5 uses the final value.
    /// </summary>
    private int GetLevelBurdenValue(int level)
    {
        var tinnitusBurden = level switch
        {
            2 => _anamnesis.BurdenValueLevel2,
            3 => _anamnesis.BurdenValueLevel3,
            4 => _anamnesis.BurdenValueLevel4,
            5 => _anamnesis.FinalBurdenValue,
            _ => _anamnesis.BurdenValue
        };

        // Scaled to a whole-number percentage before the int cast; any fraction left after scaling
        // is dropped, e.g. 0.425 becomes 42.
        tinnitusBurden *= 100;

        return (int)tinnitusBurden!.Value;
    }

    private string GetMioDiGATemplate()
    {
        using var stream = GetResourceStream("MioDiGA");

        using var reader = new StreamReader(stream!);

        return reader.ReadToEnd();
    }

    private Stream? GetResourceStream(string resourceName)
    {
        var assembly = System.Reflection.Assembly.GetExecutingAssembly();
        var resourceNames = assembly.GetManifestResourceNames();
        // Takes the first manifest resource whose name contains the given text, so a second
        // matching resource would be ignored.
        var fileName = resourceNames.FirstOrDefault(x => x.Contains(resourceName));
        return assembly.GetManifestResourceStream(fileName!);
    }

    /// <summary>
    /// Fixed identifier strings handed to the template as the ids object.
    /// </summary>
    private object GetIds() => new
    {
        IdToe = "bb2b105b-f734-4e22-9fd2-a2ed72a1c700",
        IdTr = "9b346f38-d7db-4b6b-b15b-9c652707cfbb",
        IdTr1 = "e07399db-4fcd-4539-92b6-c0b96442063e",
        IdTr2 = "e370a2b5-4b90-45a4-8bef-a9e93c17c039",
        IdTr3 = "7722d213-0699-4158-8daa-8b4e3365f4f3",
        IdTr4 = "b73b1bb8-dd85-43c8-9659-8191c35c2d46",
        IdTr5 = "9a383c8d-0c6c-48cb-b221-a1b3093ba196",
        IdAddmed = "56fa8275-7181-4388-98f3-adbe9699e815",
        IdBp = "78b12410-79cf-4064-bacc-61f174753c7e",
        IdBp1a = "d987fd27-0f35-4342-8f1a-7a96ad985c54",
        IdBp1b = "ed0e4401-a705-42aa-b393-0d945b8f92e8",
        IdBp1c = "bd86da5a-d63d-4c54-a4fd-f0fd5c720bf2",
        IdBp1d = "1c3cd4e6-e034-44ba-9cb7-49e5ba336ebe",
        IdBp1e = "67f62b95-b68e-4c71-9cc1-deae699fb199",
        IdBp1f = "565fa619-3181-4bfa-8eef-893f23b749fe",
        IdAsc = "641e0c00-c7c0-4764-9625-1ef1e79498df",
        IdAscPerHz = "cadc8ea4-4585-43ea-a49b-875eeb326208",
        IdCc = "98a3bc5d-439b-45d0-aada-1515714c2dca",
        IdPhysAct = "bc4cf1de-f8b9-4636-8dc8-55df218546c5"
    };
}
