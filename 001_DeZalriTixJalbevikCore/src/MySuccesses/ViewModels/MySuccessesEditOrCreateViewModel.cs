/*
 * Edit or create screen for a success entry, built on the shared edit-or-create base with the
 * success service. Changing the image subscribes to the chooser's ImageChosen event and then
 * starts the chooser. The handler copies the chosen image's source onto the model and
 * unsubscribes, and leaving the navigation stack also unsubscribes, so the handler does not
 * outlive the page. Saving is enabled only while the entry's text is not blank.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Interfaces;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Models;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MySuccesses.ViewModels
{
    public class MySuccessesEditOrCreateViewModel : BaseMyHelpEditOrCreateViewModel<SuccessModel>
    {
        private readonly IChooseImageService _chooseImageService;
        public ICommand ChangeImageCommand { get; }

        public MySuccessesEditOrCreateViewModel() : base(Locator.Current.GetService<ISuccessesService>())
        {
            _chooseImageService = Locator.Current.GetService<IChooseImageService>();

            ChangeImageCommand = ReactiveCommand.CreateFromTask(OnChangeImage);
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            Title = IsEditMode ? TextProvider.GetText("MyHelpMySuccesseEdit")
                : TextProvider.GetText("MyHelpMySuccesseCreate");
        }

        public override void RemovedFromNavigationStack()
        {
            base.RemovedFromNavigationStack();

            _chooseImageService.ImageChosen -= OnImageChosen;
        }

        private async Task OnChangeImage()
        {
            _chooseImageService.ImageChosen += OnImageChosen;
            await _chooseImageService.ChooseImage(false);
        }

        private void OnImageChosen(object sender, MyHelp.EventArgs.ImageChosenEventArgs e)
        {
            // A chosen event with a null image sets Source to null and does not keep the previous
            // picture.
            Model.Source = e.Image?.Source;
            _chooseImageService.ImageChosen -= OnImageChosen;
        }

        public override void CheckSaveEnabled(object sender, PropertyChangedEventArgs e)
        {
            var model = Model;

            // Only Text is checked; for example, "  " or a null model leaves CanSave false, while
            // any non-whitespace character enables it.
            CanSave = !string.IsNullOrWhiteSpace(model?.Text);
        }
    }
}
