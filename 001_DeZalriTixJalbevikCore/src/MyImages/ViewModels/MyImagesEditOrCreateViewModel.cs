using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.MyHelp.EventArgs;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyImages.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyImages.Models;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyImages.ViewModels
{
    /// <summary>
    /// Adds a picture to the user's gallery or edits one: the picture comes from the camera, the
    /// phone's gallery or the app's own gallery, and gets a title and notes.
    /// </summary>
    public class MyImagesEditOrCreateViewModel : BaseMyHelpEditOrCreateViewModel<MyGalleryImageModel>
    {
        private readonly IChooseImageService _chooseImageService;

        /// <summary>
        /// The chosen picture, or a small placeholder to tap while there is none.
        /// </summary>
        [Reactive]
        public string Source { get; set; }

        [Reactive]
        public bool ShouldDisplayImageSmall { get; set; }

        public ICommand ChooseImageCommand { get; }

        public MyImagesEditOrCreateViewModel() : base(Locator.Current.GetService<IMyImagesService>())
        {
            _chooseImageService = Locator.Current.GetService<IChooseImageService>();

            ChooseImageCommand = ReactiveCommand.CreateFromTask(OnChooseImage);
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            Title = IsEditMode ? TextProvider.GetText("MyHelpEditImage") : TextProvider.GetText("MyHelpAddMyImage");
        }

        public override void RemovedFromNavigationStack()
        {
            base.RemovedFromNavigationStack();

            _chooseImageService.ImageChosen -= OnImageChosen;
        }

        /// <summary>
        /// A picture is needed to save; title and notes are optional.
        /// </summary>
        public override void CheckSaveEnabled(object sender, PropertyChangedEventArgs e)
        {
            var hasImage = !string.IsNullOrEmpty(Model?.Source);

            Source = hasImage ? Model.Source : Application.Current.Resources.TryGetValue<string>("MyHelpAddImagePlaceholderImagePath");
            ShouldDisplayImageSmall = !hasImage;
            CanSave = hasImage;
        }

        private async Task OnChooseImage()
        {
            // The handler detaches itself in OnImageChosen, so repeated taps do not stack it.
            _chooseImageService.ImageChosen -= OnImageChosen;
            _chooseImageService.ImageChosen += OnImageChosen;
            await _chooseImageService.ChooseImage(true);
        }

        /// <summary>
        /// A pick without a picture keeps the one there was.
        /// </summary>
        private void OnImageChosen(object sender, ImageChosenEventArgs e)
        {
            _chooseImageService.ImageChosen -= OnImageChosen;

            if (!string.IsNullOrEmpty(e.Image?.Source))
            {
                Model.Source = e.Image.Source;
            }
        }
    }
}
