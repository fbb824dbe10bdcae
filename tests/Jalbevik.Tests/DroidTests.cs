using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using Jalbevik.Host;
using Splat;
using Xunit;

namespace Jalbevik.Tests
{
    /// <summary>
    /// 002's services as MainActivity registers them, at work on the Android stand-in.
    /// </summary>
    public class DroidTests
    {
        public DroidTests()
        {
            _ = TestServer.Url;
        }

        /// <summary>
        /// Writes a silent WAV sound of the given length.
        /// </summary>
        private static string Sound(int milliseconds)
        {
            // At 8000 samples a second, mono and 8 bits, each sample is one byte, so bytes per
            // second equals the sample rate. For 1000 ms, length = 8000 * 1000 / 1000 = 8000 data
            // bytes.
            const int bytesPerSecond = 8000;
            var length = bytesPerSecond * milliseconds / 1000;
            var path = Path.Combine(Path.GetTempPath(), $"jalbevik-{Guid.NewGuid():N}.wav");
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                // BinaryWriter encodes these ASCII characters as one byte each. 36 + length is the
                // RIFF size: the 44-byte header without its first 8 bytes, plus the data. The fmt
                // fields that follow are chunk size 16, PCM format 1, 1 channel, sample rate, byte
                // rate, block align 1 and 8 bits per sample.
                writer.Write("RIFF".ToCharArray());
                writer.Write(36 + length);
                writer.Write("WAVEfmt ".ToCharArray());
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write(bytesPerSecond);
                writer.Write(bytesPerSecond);
                writer.Write((short)1);
                writer.Write((short)8);
                writer.Write("data".ToCharArray());
                writer.Write(length);
                writer.Write(new byte[length]);
            }

            return path;
        }

        [Fact]
        public void TheAudioPlayerPlaysASoundToItsEnd()
        {
            using (var host = TestUser.StartPastInitialization())
            {
                var player = Locator.Current.GetService<IAudioPlayerService>();

                // Prepare gives -1 when it fails. The duration of 1000 ms follows from 8000 data
                // bytes at 8000 bytes a second.
                Assert.NotEqual(-1, player.Prepare(Sound(1000), false));
                Assert.Equal(1000, player.Duration());
                player.Play();

                // Within 2 s playback must pass 300 ms and still be running, and it must stop by
                // itself within 3 s more.
                Assert.True(host.WaitUntil(() => player.Elapsed() >= 300, TimeSpan.FromSeconds(2)));
                Assert.True(player.IsPlaying());
                Assert.True(host.WaitUntil(() => !player.IsPlaying(), TimeSpan.FromSeconds(3)));
            }
        }

        [Fact]
        public void TheAudioPlayerLoopsWithACrossfadeUntilItIsStopped()
        {
            using (var host = TestUser.StartPastInitialization())
            {
                var player = Locator.Current.GetService<IAudioPlayerService>();

                // A 2000 ms sound fades out from 500 ms (1500 ms before its end) into a second
                // player started at 200 ms; after the 1000 ms fade that one plays on at 1200 ms.
                player.Prepare(Sound(2000), true, 200);
                player.Play();

                Assert.True(host.WaitUntil(() => player.Elapsed() >= 1300, TimeSpan.FromSeconds(3)));
                // Elapsed falling back below 1300 shows that it now reports the second player,
                // which started at 200 ms.
                Assert.True(host.WaitUntil(() => player.Elapsed() < 1300, TimeSpan.FromSeconds(3)));
                Assert.True(host.WaitUntil(() => player.Elapsed() >= 1300, TimeSpan.FromSeconds(3)));
                Assert.True(player.IsPlaying());

                // Cleanup must stop looping playback at once, with no wait.
                player.Cleanup();
                Assert.False(player.IsPlaying());
            }
        }

        [Fact]
        public async Task AReminderBecomesANotificationAtItsTime()
        {
            using (var host = AppHost.Start())
            {
                // Reminders are a logged-in user's: their setting is kept with the user's settings.
                await TestUser.LogIn(host);
                var reminder = new ReminderNotification
                {
                    NotificationType = NotificationType.RelaxationReminder,
                    NotificationTitle = "Entspannung",
                    NotificationMessage = $"Zeit für die Übung {Guid.NewGuid():N}",
                    NotificationDate = DateTime.Now.AddSeconds(3)
                };
                // The expected console line has the form "[Device] Notification: title: message".
                // The random Guid ties it to this run.
                var notification = $"[Device] Notification: {reminder.NotificationTitle}: {reminder.NotificationMessage}";
                host.OnMainThread(async () =>
                {
                    await Locator.Current.GetService<ISettingsService>().SetShouldSendLocalNotifications(true);
                    await Locator.Current.GetService<IReminderNotificationService>().Create(reminder);
                });

                // The reminder is due 3 seconds later, so no notification may exist yet. A line
                // that appeared at once would mean it fired early.
                Assert.DoesNotContain(notification, host.Output);
                Assert.True(host.WaitUntil(() => host.Output.Contains(notification), TimeSpan.FromSeconds(10)));
            }
        }
    }
}
