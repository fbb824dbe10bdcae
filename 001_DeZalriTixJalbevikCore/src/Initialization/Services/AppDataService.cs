/*
 * Seeds and rebuilds the app's local content tables, and clears user files when a different user
 * signs in. InitializeTables rebuilds the relaxation, meditation, sound and knowledge tables from
 * localized texts, sound files and embedded HTML. Each table keeps the favorite, downloaded and
 * completed flags of the rows it read before clearing itself. ResetDataBaseAndFiles collects the
 * directories of user pictures from the database, empties them, resets the database and then
 * re-seeds it. The paths must therefore be read before the reset. CheckUserAndResetIfNeeded
 * compares the given user id with the one stored in settings and runs that reset only when a
 * different id was stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Initialization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Knowledge.Model;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Models;
using De.ZalriTix.Jalbevik.Core.MyImages.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyImages.Models;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using De.ZalriTix.Jalbevik.Core.Sound.Model;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using Splat;
using System.Reflection;
using De.ZalriTix.Jalbevik.Core.Extensions;
using HtmlAgilityPack;
using System.IO;
using De.ZalriTix.Jalbevik.Core.Utils;

namespace De.ZalriTix.Jalbevik.Core.Initialization.Services
{
    /// <summary>
    /// Default implementation of IAppDataService. Every collaborator is resolved from the Splat
    /// locator when the instance is built, so they must be registered before construction.
    /// </summary>
    public class AppDataService : IAppDataService
    {
        readonly IPersistenceService _persistenceService;
        readonly ISettingsService _settingsService;
        readonly IModuleStartService _moduleStartService;
        readonly ITextProvider _textProvider;
        readonly IJalbevikGalleryImagesService _jalbevikGalleryImagesService;

        public AppDataService()
        {
            _persistenceService = Locator.Current.GetService<IPersistenceService>();
            _settingsService = Locator.Current.GetService<ISettingsService>();
            _moduleStartService = Locator.Current.GetService<IModuleStartService>();
            _textProvider = Locator.Current.GetService<ITextProvider>();
            _jalbevikGalleryImagesService =
                Locator.Current.GetService<IJalbevikGalleryImagesService>();
        }

        /// <summary>
        /// Order matters here. The directory paths come from rows that ResetDatabase wipes, so they
        /// are read first. If the reset leaves the tables empty, the final seeding finds no earlier
        /// rows, and every carried-over flag falls back to false.
        /// </summary>
        public async Task ResetDataBaseAndFiles()
        {
            var pathsToRemove = await GetAllFileDirectoryPathsFromDB();
            await DeleteFilesInDirectory(pathsToRemove);
            await _persistenceService.ResetDatabase();
            await InitializeTablesAndData();
        }

        /// <summary>
        /// Runs table seeding and then level setup one after the other on thread-pool threads, so
        /// the synchronous database work does not block the caller. Level setup starts only after
        /// all tables are written.
        /// </summary>
        public async Task InitializeTablesAndData()
        {
            await Task.Run(() => InitializeTables());
            await Task.Run(() => _moduleStartService.InitializeLevels());
        }

        /// <summary>
        /// Synchronous. Each Create method reads, clears and refills only its own table, so no call
        /// here depends on another.
        /// </summary>
        public void InitializeTables()
        {
            CreateRelaxations();
            CreateMeditations();
            CreateSounds();
            CreateKnowledgeArticles();
        }

        /// <summary>
        /// Rebuilds the relaxation table with 31 entries. Existing rows are loaded before
        /// DeleteAll, and their IsFavorite and IsDownloaded values are copied onto the new row with
        /// the same exercise number. Exercises without an earlier row start with both flags false.
        /// </summary>
        void CreateRelaxations()
        {
            var dao = Locator.Current.GetService<IPersistenceService>().Relaxation;
            var itemList = dao.LoadAll();
            dao.DeleteAll();
            if (dao.GetCount() != 0)
            {
                return;
            }

            const int exercisesCount = 31;
            for (var i = 1; i <= exercisesCount; i++)
            {
                // Keys are zero-padded to two digits: for i = 7 this gives
                // RelaxationExercise07TextTitle and RelaxationExercise07Text.
                var titleKey = $"RelaxationExercise{i:D2}TextTitle";
                var textKey = $"RelaxationExercise{i:D2}Text";
                // Sort ids are offset by 100, so exercise 7 gets IdForSorting 107 while its
                // ExcerciseNr stays 7.
                var id = i + 100;
                var itemFromExPersistence = itemList.FirstOrDefault(x => x.ExcerciseNr == i);

                var newItem = new RelaxationModel
                {
                    IdForSorting = id,
                    ExcerciseNr = i,
                    Text = _textProvider.GetText(textKey),
                    Title = _textProvider.GetText(titleKey),
                    IsFavorite = itemFromExPersistence?.IsFavorite ?? false,
                    IsDownloaded = itemFromExPersistence?.IsDownloaded ?? false,
                };
                dao.InsertOrReplace(newItem);
            }
        }

        /// <summary>
        /// Rebuilds the meditation table with 10 entries, each backed by a sound file. IsCompleted,
        /// IsFavorite and IsDownloaded are carried over by exercise number, as for relaxations.
        /// </summary>
        void CreateMeditations()
        {
            var dao = Locator.Current.GetService<IPersistenceService>().Meditation;
            var itemList = dao.LoadAll();
            dao.DeleteAll();
            if (dao.GetCount() != 0)
            {
                return;
            }

            var audioMetaReader = Locator.Current.GetService<IAudioMetadataReader>();
            const int exercisesCount = 10;
            for (var i = 1; i <= exercisesCount; i++)
            {
                // The file name is padded (M03.mp3 for i = 3), but the title key below is not
                // (MeditationNameM3).
                var path = StringResourceExtensions.GetPlatformSpecificSoundPath($"M{i:D2}.mp3");
                // The duration is read from the resolved file on every seeding run and stored as
                // uint.
                var duration = (uint) audioMetaReader.Duration(path);
                var title = _textProvider.GetText($"MeditationNameM{i}");
                var itemFromExPersistence = itemList.FirstOrDefault(x => x.ExcerciseNr == i);

                dao.InsertOrReplace(new MeditationModel
                {
                    IdForSorting = i,
                    ExcerciseNr = i,
                    SoundPath = path,
                    Duration = duration,
                    Title = title,
                    IsCompleted = itemFromExPersistence?.IsCompleted ?? false,
                    IsFavorite = itemFromExPersistence?.IsFavorite ?? false,
                    IsDownloaded = itemFromExPersistence?.IsDownloaded ?? false,
                });
            }
        }

        /// <summary>
        /// Rebuilds the sound table from a fixed list of 19 entries, each pairing a file name with
        /// a localized title key and loop fade-in and fade-out positions. Flags from the previous
        /// rows are applied afterwards in a second pass.
        /// </summary>
        void CreateSounds()
        {
            var dao = Locator.Current.GetService<IPersistenceService>().Sound;
            var itemList = dao.LoadAll();
            dao.DeleteAll();
            if (dao.GetCount() != 0)
            {
                return;
            }

            // SoundNr is the key used in the second pass to match earlier rows. It must stay
            // unique and stable for favorites and downloads to survive a rebuild.
            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Meer hohe See.mp3"),
                Title = _textProvider.GetText("SoundItemTitle1"),
                SoundNr = 1,
                LoopFadeInPosition = 964,
                LoopFadeOutPosition = 39081,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Meeresbrandung.mp3"),
                Title = _textProvider.GetText("SoundItemTitle2"),
                SoundNr = 2,
                LoopFadeInPosition = 7396,
                LoopFadeOutPosition = 40000,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Regen seicht.mp3"),
                Title = _textProvider.GetText("SoundItemTitle3"),
                SoundNr = 3,
                LoopFadeInPosition = 227,
                LoopFadeOutPosition = 31909,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Regen stark.mp3"),
                Title = _textProvider.GetText("SoundItemTitle4"),
                SoundNr = 4,
                LoopFadeInPosition = 188,
                LoopFadeOutPosition = 27825,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Regen und Donner.mp3"),
                Title = _textProvider.GetText("SoundItemTitle5"),
                SoundNr = 5,
                LoopFadeInPosition = 452,
                LoopFadeOutPosition = 46698,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Stadt Autobahnrastplatz.mp3"),
                Title = _textProvider.GetText("SoundItemTitle6"),
                SoundNr = 6,
                LoopFadeInPosition = 509,
                LoopFadeOutPosition = 55000,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Stadt New York U-Bahn.mp3"),
                Title = _textProvider.GetText("SoundItemTitle7"),
                SoundNr = 7,
                LoopFadeInPosition = 0,
                LoopFadeOutPosition = 23874,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Stadt Theaterfoyer.mp3"),
                Title = _textProvider.GetText("SoundItemTitle8"),
                SoundNr = 8,
                LoopFadeInPosition = 615,
                LoopFadeOutPosition = 56522,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Stadt Tokyo.mp3"),
                Title = _textProvider.GetText("SoundItemTitle9"),
                SoundNr = 9,
                LoopFadeInPosition = 2742,
                LoopFadeOutPosition = 193591,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Wald lebendig.mp3"),
                Title = _textProvider.GetText("SoundItemTitle10"),
                SoundNr = 10,
                LoopFadeInPosition = 660,
                LoopFadeOutPosition = 32766,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Wald nachts.mp3"),
                Title = _textProvider.GetText("SoundItemTitle11"),
                SoundNr = 11,
                LoopFadeInPosition = 1255,
                LoopFadeOutPosition = 70000,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Wald ruhig.mp3"),
                Title = _textProvider.GetText("SoundItemTitle12"),
                SoundNr = 12,
                LoopFadeInPosition = 9698,
                LoopFadeOutPosition = 55723,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Wasser fliessend.mp3"),
                Title = _textProvider.GetText("SoundItemTitle13"),
                SoundNr = 13,
                LoopFadeInPosition = 207,
                LoopFadeOutPosition = 27769,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Wasser Plaetschern.mp3"),
                Title = _textProvider.GetText("SoundItemTitle14"),
                SoundNr = 14,
                LoopFadeInPosition = 1659,
                LoopFadeOutPosition = 29246,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Wasser Rinnsal.mp3"),
                Title = _textProvider.GetText("SoundItemTitle15"),
                SoundNr = 15,
                LoopFadeInPosition = 2495,
                LoopFadeOutPosition = 26429,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Wasser Strom.mp3"),
                Title = _textProvider.GetText("SoundItemTitle16"),
                SoundNr = 16,
                LoopFadeInPosition = 1135,
                LoopFadeOutPosition = 32000,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Wiese Sommertag.mp3"),
                Title = _textProvider.GetText("SoundItemTitle17"),
                SoundNr = 17,
                LoopFadeInPosition = 2824,
                LoopFadeOutPosition = 33893,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Wind leicht.mp3"),
                Title = _textProvider.GetText("SoundItemTitle18"),
                SoundNr = 18,
                LoopFadeInPosition = 3680,
                LoopFadeOutPosition = 30000,
            });

            dao.InsertOrReplace(new SoundModel
            {
                DataPath = StringResourceExtensions.GetPlatformSpecificSoundPath("Wind stark.mp3"),
                Title = _textProvider.GetText("SoundItemTitle19"),
                SoundNr = 19,
                LoopFadeInPosition = 2685,
                LoopFadeOutPosition = 113965,
            });

            // Second pass: reloads the rows just inserted and copies IsFavorite and IsDownloaded
            // from the earlier row with the same SoundNr, then writes each sound again. Sounds
            // with no earlier row get false for both flags.
            foreach (var sound in dao.LoadAll())
            {
                var itemFromExPersistence = itemList.FirstOrDefault(x => x.SoundNr == sound.SoundNr);
                sound.IsFavorite = itemFromExPersistence?.IsFavorite ?? false;
                sound.IsDownloaded = itemFromExPersistence?.IsDownloaded ?? false;
                dao.InsertOrReplace(sound);
            }
        }

        /// <summary>
        /// Rebuilds the knowledge table from every embedded resource whose name contains
        /// Resources.KnowledgeArticles, leaving out resources under
        /// Resources.KnowledgeArticles.Styles. The number of articles follows the resources
        /// compiled into the assembly, not a fixed count.
        /// </summary>
        void CreateKnowledgeArticles()
        {
            var dao = Locator.Current.GetService<IPersistenceService>().Knowledge;
            var itemList = dao.LoadAll();
            dao.DeleteAll();

            if (dao.GetCount() != 0)
            {
                return;
            }

            var assembly = GetType().GetTypeInfo().Assembly;
            var resourceNames = assembly.GetManifestResourceNames().Where(resName => resName.Contains("Resources.KnowledgeArticles"))
                                        .Where(resName => !resName.Contains("Resources.KnowledgeArticles.Styles"));

            foreach (var knowledgeArticlePath in resourceNames)
            {
                // Each article is HTML. The first h1 gives the title, and the first non-blank
                // paragraph, cut to 260 characters, gives the preview.
                var articleText = EmbeddedResourceLoader.GetTextFromEmbeddedResource(assembly, knowledgeArticlePath, null);
                var doc = new HtmlDocument();
                doc.LoadHtml(articleText);
                var titleNode = doc.DocumentNode.SelectSingleNode("//h1");
                var title = titleNode.InnerText;
                var bodyNodes = doc.DocumentNode.SelectNodes("//p");
                var previewText = GetText(bodyNodes, 260);

                // The manifest resource name serves as the article key, so renaming or moving an
                // article resource drops its favorite flag on the next rebuild.
                var itemFromExPersistence = itemList.FirstOrDefault(x => x.TextFilePath == knowledgeArticlePath);
                dao.InsertOrReplace(new ArticleModel
                {
                    Title = title,
                    PreviewText = previewText,
                    TextFilePath = knowledgeArticlePath,
                    IsFavorite = itemFromExPersistence?.IsFavorite ?? false,
                });
            }
        }

        /// <summary>
        /// Returns the inner text of the first node that is neither whitespace nor the literal
        /// &amp;nbsp; text, truncated to maxLength. With maxLength 260, a 300-character paragraph
        /// yields its first 260 characters and a 40-character one is returned whole. If no node
        /// qualifies, the result is an empty string.
        /// </summary>
        string GetText(IEnumerable<HtmlNode> nodes, int maxLength)
        {
            var text = "";
            foreach (var node in nodes)
            {
                if (string.IsNullOrWhiteSpace(node.InnerText) || node.InnerText == "&nbsp;")
                {
                    continue;
                }

                text = node.InnerText;
                break;
            }

            // Clamps the length so Substring does not run past the end of shorter texts.
            var length = text.Length < maxLength ? text.Length : maxLength;

            return text.Substring(0, length);
        }

        /// <summary>
        /// Empties each directory by deleting it recursively and recreating it, so the folders
        /// themselves still exist afterwards. Paths that do not exist are skipped.
        /// </summary>
        async Task DeleteFilesInDirectory(IList<string> directoryPaths)
        {
            // At most 10 deletions run at the same time. All paths are started together, and
            // Task.WhenAll waits for every one.
            var deleteFileThrottler = new SemaphoreSlim(initialCount: 10);
            await Task.WhenAll(directoryPaths.Select(async directoryPath =>
            {
                // A failure on one directory is swallowed, so the other directories are still
                // processed and the reset continues. The slot is released in finally in every
                // case.
                try
                {
                    await deleteFileThrottler.WaitAsync();
                    await Task.Run(() =>
                    {
                        if(Directory.Exists(directoryPath))
                        {
                            Directory.Delete(directoryPath, true);
                            Directory.CreateDirectory(directoryPath);
                        }
                    });
                }
                catch (Exception)
                {
                }
                finally
                {
                    deleteFileThrottler.Release();
                }
            }).ToArray());
        }

        /// <summary>
        /// An empty userId is rejected with ArgumentException. If the stored id is empty (first
        /// run), the new id is only saved. If the stored id differs, data and files are reset and
        /// then the new id is saved. If it is the same id, nothing happens.
        /// </summary>
        public async Task CheckUserAndResetIfNeeded(Guid userId)
        {
            if (userId == Guid.Empty)
            {
                throw new ArgumentException("UserId is Guid.Empty");
            }

            bool shouldReset = false;
            var shouldSaveNewUser = false;

            var previousUserId = GetPreviousUserId();
            if (previousUserId == Guid.Empty)
            {
                shouldSaveNewUser = true;
            }
            else if (previousUserId != userId)
            {
                shouldSaveNewUser = true;
                shouldReset = true;
            }

            // The reset runs before saving. If it throws, the old id stays stored, so the next
            // call with the new id attempts the reset again.
            if (shouldReset)
            {
                await ResetDataBaseAndFiles();
            }

            if (shouldSaveNewUser)
            {
                await SaveUserId(userId);
            }
        }

        Guid GetPreviousUserId()
        {
            return _settingsService.GetCurrentAppUserId();
        }

        async Task SaveUserId(Guid userId)
        {
            await _settingsService.SetCurrentAppUserId(userId);
        }

        /// <summary>
        /// Collects the directories holding files referenced by successes, own gallery images and
        /// helpers, so they can be emptied during a reset. The three tables are read on a
        /// thread-pool thread. Gallery rows whose Source also appears among the images returned by
        /// the gallery images service are then dropped and contribute no directory.
        /// </summary>
        async Task<IList<string>> GetAllFileDirectoryPathsFromDB()
        {
            IList<SuccessModel> successModels = null;
            IList<MyGalleryImageModel> myImageModels = null;
            IList<HelperModel> helperModels = null;

            await Task.Run(() =>
            {
                successModels = _persistenceService.Success.LoadAll();
                myImageModels = _persistenceService.MyGalleryImage.LoadAll();
                helperModels = _persistenceService.Helper.LoadAll();
            });

            var jalbevikImages = await _jalbevikGalleryImagesService.LoadAllMyImagesAsync();
            var jalbevikPicturesPaths = jalbevikImages.Select(x=>x.Source).ToList();
            myImageModels = myImageModels.Where(x => !jalbevikPicturesPaths.Contains(x.Source)).ToList();

            var filePathResults = new List<string>();

            // Each call appends only directories not already collected, so the final list has no
            // duplicates across the three model types.
            GetLocalFilePathsFromModels(successModels,
                                        (x) => x.Source,
                                        filePathResults);
            GetLocalFilePathsFromModels(myImageModels,
                                        (x) => x.Source,
                                        filePathResults);
            GetLocalFilePathsFromModels(helperModels,
                                        (x) => x.PhotoSource,
                                        filePathResults);

            return filePathResults;
        }

        /// <summary>
        /// Maps each model's source to a directory through TryCreateUri and drops empty results.
        /// Distinct removes repeats within this list, and the Contains check removes directories
        /// collected from earlier lists.
        /// </summary>
        void GetLocalFilePathsFromModels<TModel>(IList<TModel> models, Func<TModel, string> originalImageSourceSelector, List<string> filePathResults)
        {
            var distinctPaths = models.Select(x => TryCreateUri(originalImageSourceSelector(x)))
                                      .Where(x => !string.IsNullOrEmpty(x))
                                      .Distinct()
                                      .Where(x => !filePathResults.Contains(x));
            filePathResults.AddRange(distinctPaths);
        }

        string TryCreateUri(string path)
        {
            try
            {
                var uri = new Uri(path);
                return System.IO.Path.GetDirectoryName(uri.LocalPath);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
