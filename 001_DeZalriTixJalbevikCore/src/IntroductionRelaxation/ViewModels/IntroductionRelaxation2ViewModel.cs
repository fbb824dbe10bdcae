/*
 * Second step of the relaxation introduction, which shows three sound items built from text
 * resource keys. Every item holds the view model's own toggle command, so tapping any item pushes
 * a popup view model with that item's title, description and duration. Moving next from this step
 * pops back to the overview instead of advancing to another step.
 */
namespace De.ZalriTix.Jalbevik.Core.IntroductionRelaxation.ViewModels
{
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using De.ZalriTix.Jalbevik.Core.Base.Constants;
    using De.ZalriTix.Jalbevik.Core.Extensions;
    using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
    using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
    using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels;
    using ReactiveUI;

    public class IntroductionRelaxation2ViewModel : BaseIntroductionTemplatedViewModel
    {
        public override int CurrentStep => 2;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.RelaxationProgress;

        public ICommand TogglePlaySongsCommand { get; set; }

        public ObservableCollection<SmallSoundPlayWidgetItemViewModel> SoundPlayItems { get; }

        public IntroductionRelaxation2ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartRelaxSubtitle");
            TrySetHeaderImageFromResources("IconRelexImagePath");

            // The command has to exist before the items are built, because CreateItem copies the
            // current TogglePlaySongsCommand reference into each item; creating it afterwards
            // would leave every item with a null command.
            TogglePlaySongsCommand = ReactiveCommand.Create<SmallSoundPlayWidgetItemViewModel>(OnTogglePlaySongs);
            SoundPlayItems = new ObservableCollection<SmallSoundPlayWidgetItemViewModel>
            {
                CreateItem(TextProvider.GetText("RelaxationExercise14TextTitle"), TextProvider.GetText("RelaxationExercise14Text")),
                CreateItem(TextProvider.GetText("RelaxationExercise29TextTitle"), TextProvider.GetText("RelaxationExercise29Text")),
                CreateItem(TextProvider.GetText("RelaxationExercise12TextTitle"), TextProvider.GetText("RelaxationExercise12Text")),
            };
        }

        /// <summary>
        /// The tapped item's own title, description and duration go to the popup, so the popup
        /// reflects whichever of the three items was pressed.
        /// </summary>
        private async void OnTogglePlaySongs(SmallSoundPlayWidgetItemViewModel selectedSound)
        {
            await NavigationService.PushAsync<IntroductionRelaxationPopupViewModel>(new IntroductionRelaxationPopupViewModel.NavigationParameters(selectedSound.Title, selectedSound.Description, selectedSound.Duration));
        }

        /// <summary>
        /// All items get the same duration, the same start and stop image resources and the same
        /// sound file, so only the title and description differ between them.
        /// </summary>
        private SmallSoundPlayWidgetItemViewModel CreateItem(string title, string description)
        {
            return new SmallSoundPlayWidgetItemViewModel
            {
                Title = title,
                Duration = AppConstants.DefaultRelaxationDuration,

                Description = description,
                StartImagePath = Xamarin.Forms.Application.Current.Resources.TryGetValue<string>("IntroductionRelaxationSoundStartImagePath"),
                StopImagePath = Xamarin.Forms.Application.Current.Resources.TryGetValue<string>("IntroductionRelaxationSoundStopImagePath"),
                FilePath = "ZalriTixAppTherapieStart.mp3".GetPlatformSpecificSoundPath(),
                TogglePlayCommand = TogglePlaySongsCommand
            };
        }

        /// <summary>
        /// This is the last relaxation step, so finishing it returns to the overview rather than
        /// navigating to a further step.
        /// </summary>
        protected override async Task OnNext()
        {
            await OnPopToOverview();
        }
    }
}
