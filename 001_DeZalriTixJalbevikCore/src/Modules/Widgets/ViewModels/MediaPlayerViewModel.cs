/*
 * Full-screen video player opened with a MediaPlayerModel. Init checks the parameters and starts
 * loading the video without waiting for it. The loader first tries a platform-specific file path
 * and falls back to an embedded resource whose name contains the source. Either way, the result
 * ends up in VideoPath through FileSystemResourceLoader. When playback finishes, the shared model
 * is flagged as played and the page pops itself.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using ViewModelNavigationParameters = De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.Models;
using De.ZalriTix.Jalbevik.Core.Utils;
using De.ZalriTix.Jalbevik.Core.Extensions;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class MediaPlayerViewModel : BaseViewModel<MediaPlayerViewModel.NavigationParameters>
    {
        #region Properties/Commands

        [Reactive]
        public MediaPlayerModel Model { get; set; }

        [Reactive]
        public string VideoPath { get; set; }

        #endregion

        /// <summary>
        /// Throws ArgumentNullException when the parameters, the model or its Source is null.
        /// Loading runs as async void, so Init returns before VideoPath is set.
        /// </summary>
        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            if (navigationParam == null)
            {
                throw new ArgumentNullException(nameof(navigationParam));
            }

            Model = navigationParam.Model;
            if (Model == null)
            {
                throw new ArgumentNullException(nameof(Model));
            }
            if(Model.Source == null)
            {
                throw new ArgumentNullException(nameof(Model.Source));
            }

            PlayFromEmbeddedResource(Model.Source);
        }

        /// <summary>
        /// isAbsoluteFilePath records which branch produced path. An embedded-resource result is
        /// already a usable file path. A platform path is first passed, with its file name and a
        /// read stream, to GetOrCreateFileFromFileSystemAsync.
        /// </summary>
        private async void PlayFromEmbeddedResource(string name)
        {
            var isAbsoluteFilePath = false;
            var path = StringResourceExtensions.GetPlatformSpecificVideoPath(name);
            if (!File.Exists(path))
            {
                path = await GetEmbededResource(name);
                isAbsoluteFilePath = true;
            }
            // Only the embedded-resource lookup can return null here. In that case VideoPath keeps
            // its previous value.
            if (path == null)
            {
                return;
            }

            string videoPath;
            if (isAbsoluteFilePath)
            {
                videoPath = path;
            }
            else
            {
                var fileInfo = new FileInfo(path);
                var fileStream = File.OpenRead(path);
                videoPath = await FileSystemResourceLoader.GetOrCreateFileFromFileSystemAsync(fileInfo.Name, fileStream);
            }
            VideoPath = videoPath;
        }


        /// <summary>
        /// Takes the first manifest resource whose name contains the given name, so a short name
        /// can match a longer resource name. If nothing matches, resourceName is null. Any
        /// exception from loading or writing is caught and turned into a null result.
        /// </summary>
        private async Task<string> GetEmbededResource(string name)
        {
            try
            {
                var assembly = Assembly.GetExecutingAssembly();
                var resourceName = assembly.GetManifestResourceNames().FirstOrDefault(resName => resName.Contains(name));
                var stream = EmbeddedResourceLoader.GetStreamFromEmbeddedResource(assembly, resourceName);
                // The loader's result is parsed as a Uri, and its AbsolutePath is returned as the
                // file path.
                return new Uri(await FileSystemResourceLoader.GetOrCreateFileFromFileSystemAsync(name, stream)).AbsolutePath;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The model is the one passed in by the opening widget, so setting the flag also reaches
        /// that widget's observers. Playback is then marked finished, the method waits 500 ms, and
        /// the page is popped.
        /// </summary>
        public async Task OnMediaFinishedPlaying()
        {
            Model.PlayedAtleastOnce = true;
            await Task.Delay(500);
            await NavigationService.PopAsync<MediaPlayerViewModel>(this);
        }

        /// <summary>
        /// Carries the MediaPlayerModel into Init. A null model is only rejected there, not in this
        /// constructor.
        /// </summary>
        public class NavigationParameters : ViewModelNavigationParameters.BaseViewModelNavigationParameters
        {
            public MediaPlayerModel Model { get; }

            public NavigationParameters(MediaPlayerModel model)
            {
                Model = model;
            }
        }

    }
}
