/*
 * Shows a smile rating and saves the chosen rating with today's date as a ReminderWellbeingModel
 * when the user confirms. The CRUD service is resolved through Splat in the constructor, after the
 * rating view model is created. OnReady builds the record, attempts the insert and closes the
 * reminder afterwards even if the insert throws.
 */
using System;
using System.Reactive;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels.ItemViewModels;
using ReactiveUI;
using Splat;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.Reminder.ViewModels
{
    public class WellbeingViewModel : BaseReminderViewModel
    {
        public WellbeingSmileRatingViewModel SmileRating { get; }

        private IWellbeingCRUDService _wellbeingCRUDService { get; }

        public WellbeingViewModel()
        {
            notificationType = NotificationType.Wellbeing;
            SmileRating = new WellbeingSmileRatingViewModel();

            _wellbeingCRUDService = Locator.Current.GetService<IWellbeingCRUDService>();
        }

        protected override async Task OnReady()
        {
            // DateTime.Today carries no time of day, so entries made on the same day share one
            // Date value.
            ReminderWellbeingModel model = new ReminderWellbeingModel()
            {
                Date = DateTime.Today,
                Wellbeing = SmileRating.Rating
            };

            try
            {
                await _wellbeingCRUDService.InsertAsync(model);
            }
            catch (Exception e)
            {
            }
            await OnClose();
        }
    }
}
