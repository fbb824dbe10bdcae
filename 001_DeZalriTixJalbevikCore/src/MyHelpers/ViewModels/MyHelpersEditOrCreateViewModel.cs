using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Models;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyHelpers.ViewModels
{
    /// <summary>
    /// Creates or edits a helper: name, phone number, e-mail, a note and a photo taken with the
    /// camera or picked from the phone's gallery.
    /// </summary>
    public class MyHelpersEditOrCreateViewModel : BaseMyHelpEditOrCreateViewModel<HelperModel>
    {
        private readonly IUserDialogs _dialogs;
        private readonly ICameraService _cameraService;
        private readonly IPhoneGalleryService _galleryService;

        public ICommand CreateChooseDeletePhotoCommand { get; }

        public MyHelpersEditOrCreateViewModel() : base(Locator.Current.GetService<IHelpersService>())
        {
            _dialogs = Locator.Current.GetService<IUserDialogs>();
            _cameraService = Locator.Current.GetService<ICameraService>();
            _galleryService = Locator.Current.GetService<IPhoneGalleryService>();

            CreateChooseDeletePhotoCommand = ReactiveCommand.Create(OnCreateChooseDeletePhoto);
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            Title = IsEditMode ? TextProvider.GetText("MyHelpMyHelpersEdit") : TextProvider.GetText("MyHelpMyHelpersCreate");
        }

        /// <summary>
        /// A helper needs a name; everything else is optional.
        /// </summary>
        public override void CheckSaveEnabled(object sender, PropertyChangedEventArgs e)
        {
            CanSave = !string.IsNullOrWhiteSpace(Model?.Name);
        }

        /// <summary>
        /// Offers camera and gallery, and removing the photo once there is one.
        /// </summary>
        private void OnCreateChooseDeletePhoto()
        {
            var sheet = new ActionSheetConfig();
            sheet.Options.Add(new ActionSheetOption(TextProvider.GetText("MyHelpMyHelpersContactDialogMakePictur"),
                async () => SetPhoto(await _cameraService.TakePhotoAsync())));
            sheet.Options.Add(new ActionSheetOption(TextProvider.GetText("MyHelpMyHelpersContactDialogSelectPictur"),
                async () => SetPhoto(await _galleryService.PickPhotoAsync())));
            if (!string.IsNullOrEmpty(Model?.PhotoSource))
            {
                sheet.Options.Add(new ActionSheetOption(TextProvider.GetText("MyHelpMyHelpersContactDialogDeliteImage"),
                    () => Model.PhotoSource = null));
            }
            sheet.SetCancelable();

            _dialogs.ActionSheet(sheet);
        }

        /// <summary>
        /// A cancelled pick returns no path and keeps the photo as it was.
        /// </summary>
        private void SetPhoto(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                Model.PhotoSource = path;
            }
        }
    }
}
