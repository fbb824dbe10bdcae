/*
 * Shows the user's most recent wellbeing entries, up to six, as a row of smiley images. The
 * constructor creates six empty image slots. Start loads every entry in the background, keeps the
 * six newest by date in oldest-first order, and gives each filled slot an image path taken from
 * the app resources. Slots without a matching entry keep an empty Source.
 */
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class ProgressOverviewWidgetViewModel : NewBaseWidgetViewModel
    {
        private readonly IWellbeingCRUDService _wellbeingService;

        public ObservableCollection<ImageModel> Smilies { get; set; }

        public ProgressOverviewWidgetViewModel()
        {
            _wellbeingService = Splat.Locator.Current.GetService<IWellbeingCRUDService>();

            Smilies = new ObservableCollection<ImageModel>();

            // The six slots are created once, so the view binds to a fixed collection and only
            // each slot's Source changes.
            for (int i = 0; i < 6; i++)
            {
                Smilies.Add(new ImageModel());
            }
        }

        public override void Start()
        {
            // Loading is not awaited, so Start returns before any smiley is filled.
            LoadSmilies().ConfigureAwait(false);
        }

        private async Task LoadSmilies()
        {
            int maxWellbeingItems = 6;
            //Get data
            var reminderWellbeings = await _wellbeingService.LoadAllAsync();
            // For example, with entries d1 to d8 in date order, Take keeps d8 down to d3 and
            // Reverse gives d3 to d8, so the oldest kept entry fills slot 0.
            reminderWellbeings = reminderWellbeings.OrderByDescending(x => x.Date)
                                 .Take(maxWellbeingItems)
                                 .Reverse()
                                 .ToList();

            // After Take there are at most six entries, so count never exceeds the six slots. With
            // three entries, only slots 0 to 2 are filled.
            var count = Math.Min(reminderWellbeings.Count, maxWellbeingItems + 1);
            for (var i = 0; i < count; i++)
            {
                // The resource key comes from the wellbeing value. A value of 3, for example,
                // looks up "WellBeing3ImagePath".
                var wellbeingPath = Application.Current.Resources.TryGetValue<string>($"WellBeing{reminderWellbeings[i].Wellbeing}ImagePath");
                Smilies[i].Source = wellbeingPath;
            }
        }
    }
}
