/*
 * Schedules and cancels reminder alarms through the Android AlarmManager. SetAlarm packs a
 * reminder's text into an intent for AlarmReceiver and registers it as a wake-up alarm under a
 * fresh request code, which it writes back onto the reminder. ClearAlarm and ClearAllAlarms later
 * rebuild a matching pending intent from that stored code to cancel the alarm. The static counter
 * is shared by all instances and is reset to zero only in ClearAllAlarms.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.ZalriTix.Jalbevik.Core.Reminder.Services.Base;
using Xamarin.Essentials;
using Application = Android.App.Application;
using Permission = Android.Content.PM.Permission;

namespace De.ZalriTix.Jalbevik.Droid.Reminder.Services
{
    public class AndroidReminderNotificationService: BaseReminderService
    {
        /// <summary>
        /// Next request code to hand out; each SetAlarm takes the current value and increments it,
        /// so three alarms get 0, 1 and 2.
        /// </summary>
        private static int AlarmMangerRequestId;
        
        private Context Context => Platform.AppContext;
        
        protected override async Task SetAlarm(ReminderNotification parameter)
        {
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.Tiramisu)
            {
                if (Context.CheckSelfPermission(Android.Manifest.Permission.PostNotifications) != Permission.Granted)
                {
                    // The permission request is only started here; SetAlarm goes on without
                    // waiting for the user's answer.
                    Platform.CurrentActivity.RequestPermissions(new[] { Android.Manifest.Permission.PostNotifications },
                        112);
                }
            }

            if (!await _settingsService.GetShouldSendLocalNotifications())
            {
                return;
            }
            
            Intent intent = new Intent(Context, typeof(AlarmReceiver));
            intent.PutExtra("message", parameter.NotificationMessage);
            intent.PutExtra("title", parameter.NotificationTitle);
            // The id is the reminder's type, so the receiver posts all reminders of one type under
            // the same notification id, and each one replaces the one before.
            intent.PutExtra("id", (int)parameter.NotificationType);
            intent.PutExtra("channel_name", _textProvider.GetText("MyAccountSettingsPushNotifications"));

            parameter.NotificationRequest = AlarmMangerRequestId;
            AlarmMangerRequestId++;

            // A distinct request code per alarm keeps the pending intents apart; with equal codes
            // the same pending intent would be reused, and the new alarm would replace the earlier
            // one.
            PendingIntent pendingIntent = PendingIntent.GetBroadcast(Context, parameter.NotificationRequest, intent, PendingIntentFlags.Immutable |PendingIntentFlags.UpdateCurrent);
            AlarmManager alarmManager = (AlarmManager)Context.GetSystemService(Context.AlarmService);
            string date = parameter.NotificationDate.ToString();
            // The date goes through its default string form and back; a value without an offset is
            // parsed as local time before it is turned into Unix milliseconds for the RTC alarm.
            long millisec = DateTimeOffset.Parse(date).ToUnixTimeMilliseconds();
            await Task.Run(() =>
            {
                alarmManager.Set(AlarmType.RtcWakeup, millisec, pendingIntent);
            });
        }

        protected override async Task ClearNotification(int id)
        {
            // Removes a notification that is already shown; the id must be the notification id
            // AlarmReceiver used, i.e. the reminder's type value, not the alarm request code.
            NotificationManagerCompat manager = NotificationManagerCompat.From(Context);
            await Task.Run(() =>
            {
                manager.Cancel(id);
            });
        }

        protected override async Task ClearAlarm(int id)
        {
            Intent intent = new Intent(Context, typeof(AlarmReceiver));
            // This intent carries no extras but still matches the one from SetAlarm, because
            // pending intents are matched by component and request code, not by extras; the stored
            // NotificationRequest therefore targets exactly that alarm.
            PendingIntent pendingIntent = PendingIntent.GetBroadcast(Context, id, intent, PendingIntentFlags.Immutable |PendingIntentFlags.UpdateCurrent);
            AlarmManager alarmManager = (AlarmManager)Context.GetSystemService(Context.AlarmService);

            await Task.Run(() =>
            {
                alarmManager.Cancel(pendingIntent);
            });
        }

        protected override async Task ClearAllAlarms()
        {
            // The codes stored on the reminders are still used below to find the old alarms, so
            // resetting the counter first does not affect the cancelling.
            AlarmMangerRequestId = 0;
            IList<ReminderNotification> reminders = await _reminderCRUDService.LoadAllAsync();
            foreach (ReminderNotification reminder in reminders)
            {
                // Only reminders dated in the future are cancelled; those whose time has passed
                // are skipped.
                if (reminder.NotificationDate.CompareTo(DateTime.Now) > 0)
                {
                    await ClearAlarm(reminder.NotificationRequest);
                }
            }
        }
    }
}
