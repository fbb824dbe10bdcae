/*
 * Collects completion dates for levels 0 to 4 and writes an export to the cache directory, as a
 * PDF or as XML rendered by InteropDocument, then opens the share dialog for that file. The
 * completion dates are kept ascending, and when no level qualifies the tinnitus start date is used
 * as the only entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using QuestPDF.Fluent;
using QuestPDF.Infrastructure;
using Splat;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.Helper;

public static class InteropGenerator
{
    public static async Task CreateInteropFile(bool humanReadable)
    {
        var anamnesis = await Locator.Current.GetService<IAnamnesisService>()!.LoadFirstOrDefaultAsync();
        var moduleService = Locator.Current.GetService<IModuleService>();
        var levelCompletedDates = new List<DateTime>();

        // Walks from level 4 down and inserts each date at the front, so the list ends up ordered
        // from level 0 upward.
        for (var i = 4; i >= 0; i--)
        {
            var level = moduleService!.GetLevelByNumber(i);
            var dates = moduleService.GetStagesFromLevelOrdered(level);

            // A level counts when it is marked completed or all its stages are.
            if (level?.IsCompleted != true && !dates.All(x => x.IsCompleted))
            {
                continue;
            }

            var lastStage = dates.Last();
            // Completion date is the last stage's lock date minus its working time in days.
            var lastDate = lastStage.LockDate - TimeSpan.FromDays(lastStage.WorkingTime);

            // Keeps dates ascending: if a lower level would end after the next higher one, it is
            // moved to one day before it, e.g. day 12 against day 10 becomes day 9.
            if (levelCompletedDates.Any() && levelCompletedDates.First() < lastDate)
            {
                lastDate = levelCompletedDates.First().Subtract(TimeSpan.FromDays(1));
            }

            levelCompletedDates.Insert(0, lastDate);
        }

        if (levelCompletedDates.Count == 0)
        {
            levelCompletedDates.Add(anamnesis.TinnitusSince);
        }

        var localizeInteropPdfTitle = Locator.Current.GetService<ITextProvider>()!.GetText("InteropPdfTitle");
        var date = DateTime.Now.ToString("yyyy-MM-dd");
        var name = date + "_" + localizeInteropPdfTitle.Replace(" ", "_") + "." + (humanReadable ? "pdf" : "xml");
        var file = Path.Combine(FileSystem.CacheDirectory, name);

        // A same-day export has the same name, so the previous file is removed first.
        if (File.Exists(file))
        {
            File.Delete(file);
        }

        var user = Locator.Current.GetService<IProfileService>()!.UserProfile;

        if (humanReadable)
        {
            new InteropPdfDocument(anamnesis, levelCompletedDates.ToArray()).GeneratePdf(file);
        }
        else
        {
            var document = new InteropDocument(user, anamnesis, levelCompletedDates.ToArray());

            // With no resolver, external resources are not fetched; LoadXml throws if the rendered
            // template is not well-formed XML.
            var xml = new System.Xml.XmlDocument { XmlResolver = null };
            xml.LoadXml(document.GetMioExport());
            xml.Save(file);
        }

        await Share.RequestAsync(new ShareFileRequest
                                 {
                                     Title = localizeInteropPdfTitle,
                                     File = new ShareFile(file)
                                 });
    }
}
