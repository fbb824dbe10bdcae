/*
 * Sets up a compiled XAML page for step 4 of an introduction flow, marked for root navigation,
 * then gives two widgets the page view model's sound-play view model so that both refer to the
 * same object.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionCMD.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionCMD.Pages
{
    /// <summary>
    /// Represents the start cmd page step 4.
    /// </summary>
    /// <seealso cref="BaseIntroductionTemplatedPage{IntroductionCMD4ViewModel}" />
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionCMD4Page : BaseIntroductionTemplatedPage<IntroductionCMD4ViewModel>
    {
        #region Constructors

        /// <summary>
        /// Represents the start cmd page step 4.
        /// </summary>
        /// <seealso cref="BaseIntroductionTemplatedPage{IntroductionCMD4ViewModel}" />
        public IntroductionCMD4Page()
        {
            // This must come first, because it creates the named widgets from the XAML; before it,
            // their fields are unset.
            InitializeComponent();

            // The timer widget on the next line receives this same instance.
            SoundPlayWidgetView.SoundPlayViewModel = ViewModel.SoundPlayViewModel;
            TimerWidgetView.SoundPlayViewModel = ViewModel.SoundPlayViewModel;
        }

        #endregion Constructors
    }
}
