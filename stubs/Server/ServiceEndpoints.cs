// Server stand-in: user settings, user progress, notification, payment (always refusing), time, newsletter and file server.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Jalbevik.Server
{
    public static class ServiceEndpoints
    {
        /// <summary>
        /// The media the app's seeded data names, served blank in the app-data archive.
        /// </summary>
        private static readonly string[] Sounds = Enumerable.Range(1, 10).Select(i => $"M{i:D2}.mp3").Concat(new[]
        {
            "ZalriTixAppTherapieStart.mp3", "ZalriTixAppTherapieEnde.mp3", "jalbevik_klingelton.mp3", "Kanakos Lullaby PoP.mp3",
            "Das Gleichnis vom Busfahrer.mp3", "Das Mädchen und das Monster.mp3",
        }).ToArray();

        /// <summary>
        /// The looping sounds with their lengths in seconds: each lasts past its loop's fade-out
        /// position (the app's AppDataService) and the second of crossfade that follows it.
        /// </summary>
        private static readonly Dictionary<string, int> LoopingSounds = new Dictionary<string, int>
        {
            ["Meer hohe See.mp3"] = 42, ["Meeresbrandung.mp3"] = 42, ["Regen seicht.mp3"] = 34, ["Regen stark.mp3"] = 30,
            ["Regen und Donner.mp3"] = 49, ["Stadt Autobahnrastplatz.mp3"] = 57, ["Stadt New York U-Bahn.mp3"] = 26,
            ["Stadt Theaterfoyer.mp3"] = 59, ["Stadt Tokyo.mp3"] = 196, ["Wald lebendig.mp3"] = 35, ["Wald nachts.mp3"] = 72,
            ["Wald ruhig.mp3"] = 58, ["Wasser fliessend.mp3"] = 30, ["Wasser Plaetschern.mp3"] = 32, ["Wasser Rinnsal.mp3"] = 29,
            ["Wasser Strom.mp3"] = 34, ["Wiese Sommertag.mp3"] = 36, ["Wind leicht.mp3"] = 32, ["Wind stark.mp3"] = 116,
        };

        private static readonly string[] Videos =
        {
            "Jalbevik_Haltungen_Kopie_H264_fuer_Video_Podcasting.m4v", "Jalbevik_Therapie_H264_fuer_Video_Podcasting.m4v",
            "Webfilm_gekuerzt_App_H264_fuer_Video_Podcasting.m4v",
        };

        /// <summary>
        /// The app's own gallery: the pictures its texts (my_images_img_..._textN) describe.
        /// </summary>
        private static readonly string[] Images = "angel asia bar bird boat bread cats chapeltree children coffee dog dolphins feetundersheets field fire fishing flipflops fruits graffiti headphones hearts hiking horse lakehouse leaves mountainview neo olivetree orange ornament paintedsun pinkflowers rose searoses sheep sloth snow snowcabin soccer strength swimmingpool swing tree tulips tuscany vwbus waterfall"
            .Split(' ').Select(x => $"my_images_img_{x}.jpg").ToArray();

        public static void Map(IEndpointRouteBuilder app, ServerState state)
        {
            #region User settings

            app.MapGet("/settings/api/v1/UserSetting/{key}", (string key, HttpRequest request) => state.WithUser(request, user =>
            {
                var setting = state.UserSettings.FirstOrDefault(x => x.UserId == user.Id && x.Key == key);
                return setting == null ? Results.NoContent() : Results.Ok(setting);
            }));

            app.MapPost("/settings/api/v1/UserSetting", (UserSettingEntry body, HttpRequest request) => state.WithUser(request, user =>
            {
                if (state.UserSettings.Any(x => x.UserId == user.Id && x.Key == body.Key))
                {
                    return Results.Conflict();
                }

                var setting = new UserSettingEntry { Key = body.Key, Value = body.Value, UserId = user.Id };
                state.UserSettings.Add(setting);
                return Results.Ok(setting);
            }));

            app.MapPut("/settings/api/v1/UserSetting", (UserSettingEntry body, HttpRequest request) => state.WithUser(request, user =>
            {
                var setting = state.UserSettings.FirstOrDefault(x => x.UserId == user.Id && x.Key == body.Key);
                if (setting == null)
                {
                    return Results.NotFound();
                }

                setting.Value = body.Value;
                return Results.Ok(setting);
            }));

            #endregion

            #region User progress

            app.MapGet("/userprogress/api/v1/UserProgress/{key}", (string key, bool latestOnly, HttpRequest request) => state.WithUser(request, user =>
            {
                var progress = state.Progress.Where(x => x.UserId == user.Id && x.Key == key).OrderBy(x => x.Date).ToList();
                return Results.Ok(latestOnly ? progress.TakeLast(1) : progress);
            }));

            // The bulk download holds each area's latest record, the one a fresh login restores.
            app.MapGet("/userprogress/api/v1/UserProgress", (HttpRequest request) => state.WithUser(request, user =>
                Results.Ok(state.Progress.Where(x => x.UserId == user.Id).GroupBy(x => x.Key).Select(x => x.OrderBy(y => y.Date).Last()).ToList())));

            app.MapPost("/userprogress/api/v1/UserProgress", (ProgressEntry body, HttpRequest request) => state.WithUser(request, user =>
            {
                var progress = new ProgressEntry
                {
                    Id = Guid.NewGuid(),
                    UserId = user.Id,
                    Date = body.Date ?? DateTimeOffset.Now,
                    Key = body.Key,
                    Value = body.Value,
                };
                state.Progress.Add(progress);
                return Results.Ok(progress);
            }));

            app.MapDelete("/userprogress/api/v1/UserProgress/{id:guid}", (Guid id, HttpRequest request) => state.WithUser(request, user =>
            {
                var progress = state.Progress.FirstOrDefault(x => x.UserId == user.Id && x.Id == id);
                if (progress == null)
                {
                    return Results.NotFound();
                }

                state.Progress.Remove(progress);
                return Results.Ok(progress);
            }));

            #endregion

            #region Notification

            app.MapGet("/notification/api/v1/Notification", (bool pendingOnly, HttpRequest request) => state.WithUser(request, user =>
                Results.Ok(state.Notifications.Where(x => x.UserId == user.Id && (!pendingOnly || x.SendDate > DateTime.UtcNow)).ToList())));

            app.MapPost("/notification/api/v1/Notification", (NotificationEntry body, HttpRequest request) => state.WithUser(request, user =>
            {
                var notification = new NotificationEntry
                {
                    Id = Guid.NewGuid(),
                    UserId = user.Id,
                    Email = body.Email,
                    DisplayName = body.DisplayName,
                    NotificationTemplate = body.NotificationTemplate,
                    SendDate = body.SendDate,
                };
                state.Notifications.Add(notification);
                Console.WriteLine($"[Server] e-mail {notification.NotificationTemplate} to {notification.DisplayName} <{notification.Email}> scheduled for {notification.SendDate:u}");
                return Results.Ok(notification);
            }));

            app.MapDelete("/notification/api/v1/Notification/{id:guid}", (Guid id, HttpRequest request) => state.WithUser(request, user =>
                state.Notifications.RemoveAll(x => x.UserId == user.Id && x.Id == id) == 0 ? Results.NotFound() : Results.NoContent()));

            #endregion

            #region Payment: the licence server refuses every licence, voucher and receipt

            app.MapGet("/payment/api/v1/License", (HttpRequest request) => state.WithUser(request, user =>
                Results.Ok(new { type = "None", storeType = "None", purchaseUserId = user.Id })));

            app.MapGet("/payment/api/v1/License/CanPurchasePlus", (HttpRequest request) => state.WithUser(request, user =>
                Results.Ok(false)));

            app.MapPost("/payment/api/v1/Voucher/Verify", (HttpRequest request) => state.WithUser(request, user =>
                Results.Ok(new { isSuccessful = false, error = "VOUCHERERRORNOTACCEPTED" })));

            app.MapPost("/payment/api/v1/AppleReceipt", (HttpRequest request) => state.WithUser(request, user =>
                Results.NoContent()));

            #endregion

            #region Time and app version

            app.MapGet("/time/api/Time", () => Results.Ok(DateTimeOffset.UtcNow));

            // The published versions come from the command line (--CurrentAppVersion, --MinAppVersion).
            app.MapGet("/time/api/AppVersion", () =>
            {
                var versions = new
                {
                    currentVersion = state.Configuration["CurrentAppVersion"] ?? "0.0",
                    minVersion = state.Configuration["MinAppVersion"] ?? "0.0",
                };
                return Results.Ok(new { ios = versions, android = versions });
            });

            #endregion

            #region Newsletter

            app.MapPost("/api/subscriber/signin", async (HttpRequest request) =>
                await Subscribe(state, request, (email, subscribers) => subscribers.Add(email)));

            app.MapPost("/api/subscriber/signoff", async (HttpRequest request) =>
                await Subscribe(state, request, (email, subscribers) => subscribers.Remove(email)));

            #endregion

            #region File server: the app-data archive and its checksum

            var archive = BuildAppDataArchive();
            var checksum = Convert.ToHexString(MD5.HashData(archive)).ToLowerInvariant();

            app.MapGet("/wp-content/uploads/2022/07/main.80.de.zalritix.jalbevik.obb", () => Results.Bytes(archive, "application/zip"));

            app.MapGet("/wp-content/uploads/2022/12/app_data_checksum.txt", () => Results.Text(checksum));

            #endregion
        }

        /// <summary>
        /// Reads email and apikey from a form or JSON body; changes the subscriber list when both
        /// are given.
        /// </summary>
        private static async Task<IResult> Subscribe(ServerState state, HttpRequest request, Action<string, HashSet<string>> change)
        {
            var fields = request.HasFormContentType
                ? (await request.ReadFormAsync()).ToDictionary(x => x.Key, x => x.Value.ToString(), StringComparer.OrdinalIgnoreCase)
                : new Dictionary<string, string>((await request.ReadFromJsonAsync<Dictionary<string, JsonElement>>())
                    .ToDictionary(x => x.Key, x => x.Value.ToString()), StringComparer.OrdinalIgnoreCase);
            if (!fields.TryGetValue("apikey", out var apiKey) || string.IsNullOrEmpty(apiKey) || !fields.TryGetValue("email", out var email) || string.IsNullOrEmpty(email))
            {
                return Results.BadRequest();
            }

            lock (state)
            {
                change(email, state.NewsletterSubscribers);
                return Results.Ok(new { email, subscribed = state.NewsletterSubscribers.Contains(email) });
            }
        }

        /// <summary>
        /// A zip of Resources/Sounds (silent WAV data under the app's names: a tenth of a second, the
        /// looping sounds their lengths), Resources/Videos
        /// and Resources/Images (empty files), laid out as the app's resource directories.
        /// </summary>
        private static byte[] BuildAppDataArchive()
        {
            using (var stream = new MemoryStream())
            {
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    var silence = SilentWav(800);
                    foreach (var (name, content) in Sounds.Select(x => ($"Resources/Sounds/{x}", silence))
                                                              .Concat(LoopingSounds.Select(x => ($"Resources/Sounds/{x.Key}", SilentWav(x.Value * 8000))))
                                                              .Concat(Videos.Select(x => ($"Resources/Videos/{x}", new byte[0])))
                                                              .Concat(Images.Select(x => ($"Resources/Images/{x}", new byte[0]))))
                    {
                        var entry = zip.CreateEntry(name);
                        entry.LastWriteTime = new DateTimeOffset(2022, 7, 1, 0, 0, 0, TimeSpan.Zero);
                        using (var entryStream = entry.Open())
                        {
                            entryStream.Write(content, 0, content.Length);
                        }
                    }
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Silence of the given number of samples: 8 kHz, 8-bit mono PCM.
        /// </summary>
        private static byte[] SilentWav(int samples)
        {
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream, Encoding.ASCII))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(36 + samples);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write(8000);
                writer.Write(8000);
                writer.Write((short)1);
                writer.Write((short)8);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(samples);
                writer.Write(Enumerable.Repeat((byte)128, samples).ToArray());
                writer.Flush();
                return stream.ToArray();
            }
        }
    }
}
