/*
 * Manages follow-up emails that a notification server sends, storing one StageEmailModel row per
 * level and stage through the CRUD base class. A new stage is saved with a send time on the next
 * day, handed to TryToScheduleEmail, and stored with IsSendToServer set by whether the server
 * returned a notification. CreateStageEmail first retries unsent rows through
 * CheckScheduledStates. Disabling deletes the server's notifications, and enabling reschedules
 * stored emails whose send time is still ahead. Level and stage are sent to the server incremented
 * by one.
 */
using De.Zalritix.Jalbevik.Notification.Client.Services;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.FollowUpEmail.Interfaces;
using De.ZalriTix.Jalbevik.Core.FollowUpEmail.Models;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Splat;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Acr.UserDialogs;

namespace De.ZalriTix.Jalbevik.Core.FollowUpEmail.Services
{
    public class EmailService : BaseCRUDService<StageEmailModel>, IEmailService
    {
        private readonly IProfileService _profileService;
        private readonly De.Zalritix.Jalbevik.Notification.Client.Services.INotificationService _notificationService;
        private readonly IDateTimeService _dateTimeService;
        private readonly ISettingsService _settingsService;
        private readonly ITextProvider _localization;
        private readonly IUserDialogs _dialogs;

        /// <summary>
        /// Supplies the StageEmail DAO of the persistence service to the CRUD base class.
        /// </summary>
        protected override BaseDao<StageEmailModel> ModelDao => PersistenceService.StageEmail;

        /// <summary>
        /// All collaborators are resolved from the Splat locator here, so they must be registered
        /// before this service is constructed.
        /// </summary>
        public EmailService()
        {
            _profileService = Locator.Current.GetService<IProfileService>();
            _notificationService = Locator.Current.GetService<De.Zalritix.Jalbevik.Notification.Client.Services.INotificationService>();
            _dateTimeService = Locator.Current.GetService<IDateTimeService>();
            _settingsService = Locator.Current.GetService<ISettingsService>();
            _localization = Locator.Current.GetService<ITextProvider>();
            _dialogs = Locator.Current.GetService<IUserDialogs>();
        }

        public async Task CreateStageEmail(int level, int stage)
        {
            // When the user setting is off, nothing is shown, stored or scheduled.
            if (!await _settingsService.GetShouldSendFollowUpEmails())
                return;

            // The explanatory alert appears while no stored email has Stage above 0, so stage 0
            // rows and the help email's -1 never suppress it.
            var emailAny = await Any(x => x.Stage > 0);
            if (!emailAny)
            {
                var message = _localization.GetText("GetFirstFollowUpEmailDialog");
                var ok = _localization.GetText("SharedOkText");

                await _dialogs.AlertAsync(new AlertConfig
                {
                    Message = message,
                    OkText = ok,
                });
            }

            // Unsent rows are retried before the duplicate check, so they get another attempt even
            // when this call ends early.
            await CheckScheduledStates();

            // A level and stage pair is stored at most once, and a repeat request stops here.
            var exists = (await LoadAllAsync()).Any(x => x.Stage == stage && x.Level == level);

            if (exists)
                return;

            // the next day at 10 AM
            var serverTime = await _dateTimeService.GetServerOrLocalTimeUTC();
            // Adding 34 - Hour moves to 10 o'clock of the following day and keeps the minutes: for
            // example, 15:20 plus 19 hours gives 10:20 the next day.
            var utc = serverTime.AddHours(34 - serverTime.Hour);

            var email = new StageEmailModel()
            {
                Stage = stage,
                Level = level,
                SendDate = utc,
            };

            await TryToScheduleEmail(email);
        }

        public async Task SendJalbevikHelpEmail()
        {
            if (await Any(null))
                return;

            // Stage -1 marks the help email, which reaches the server as stage 0 and level 1 after
            // the plus-one shift.
            var mail = new StageEmailModel()
            {
                Level = 0,
                Stage = -1,
                IsSendToServer = true,
                SendDate = DateTime.UtcNow.Date,
            };
            var ask = await App.Current.MainPage.DisplayAlert(
                 string.Empty,
                 _localization.GetText("GetJalbevikHelpEmailDialog"),
                 _localization.GetText("SharedYes"),
                 _localization.GetText("SharedNo"));

            // Declining still saves the row with IsSendToServer already true, so
            // CheckScheduledStates never retries it.
            if (!ask)
            {
                await InsertOrReplaceAsync(mail);
                return;
            }

            await TryToScheduleEmail(mail);
        }

        private async Task TryToScheduleEmail(StageEmailModel email)
        {
            var serverNotifications = default(System.Collections.Generic.IEnumerable<De.Zalritix.Jalbevik.Notification.Notification>);
            try
            {
                serverNotifications = await _notificationService.GetNotifications(false);
            }
            catch
            {
                // If the server list can't be fetched, no row is written, so a new email is
                // created again on a later CreateStageEmail call.
                return;
            }

            // If the server already holds a notification with this level and stage template, the
            // method returns without saving a row.
            var template = De.Zalritix.Jalbevik.Notification.Client.Services.NotificationService.TryGetTemplate(email.Level + 1, email.Stage + 1);

            if (!string.IsNullOrWhiteSpace(template))
                if (serverNotifications
                    .Any(x => x.NotificationTemplate == template))
                    return;

            var scheduledEmail = await ScheduleEmail(email);

            // A null result means scheduling failed, so the row is saved as unsent for
            // CheckScheduledStates to pick up.
            email.IsSendToServer = scheduledEmail != null;

            await InsertOrReplaceAsync(email);
        }


        public async Task DisableFollowUpEmails()
        {
            try
            {
                // Each returned notification is deleted by Id. Any exception stops the remaining
                // deletions without being surfaced, and local rows are not touched.
                var result = await _notificationService.GetNotifications(true);
                if (result == null)
                    return;

                foreach (var notif in result)
                    await _notificationService.DeleteNotification(notif.Id.Value);
            }
            catch
            {
            }
        }

        public async Task EnableFollowUpEmails()
        {
            // Only stored emails whose SendDate is later than the server-or-local UTC time are
            // rescheduled; past ones stay as they are.
            var serverTime = await _dateTimeService.GetServerOrLocalTimeUTC();
            var now = serverTime;
            var emailsToSend = await LoadAllAsync();
            foreach (var email in emailsToSend)
            {
                var mailTime = email.SendDate;
                var isAfter = mailTime.CompareTo(now) > 0;
                if (isAfter)
                    await TryToScheduleEmail(email);
            }
        }

        public async Task CheckScheduledStates()
        {
            // Rows saved after a failed scheduling attempt, or never confirmed, are retried one
            // after another.
            var notSended = await LoadWhereAsync(x => !x.IsSendToServer);
            foreach (var email in notSended)
                await TryToScheduleEmail(email);
        }

        private async Task<De.Zalritix.Jalbevik.Notification.Notification> ScheduleEmail(StageEmailModel email)
        {
            var profile = _profileService.UserProfile;
            try
            {
                // The send date is tagged as UTC before the call. Any exception, including a
                // profile without an Id, turns into null, which the caller records as unsent.
                return await _notificationService.ScheduleEmail(
                    email.Level + 1,
                    email.Stage + 1,
                    profile.Id.Value,
                    profile.Email,
                    profile.ToDisplayName(),
                    DateTime.SpecifyKind(email.SendDate, DateTimeKind.Utc));
            }
            catch
            {
                return null;
            }
        }
    }
}
