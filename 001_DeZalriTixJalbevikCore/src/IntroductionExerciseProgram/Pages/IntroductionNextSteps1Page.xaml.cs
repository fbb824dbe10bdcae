/*
 * Defines a compiled XAML introduction page, typed to its view model through the templated base
 * page, that starts with a fixed video file set as its player's source.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionNextSteps.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionExerciseProgram.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionNextSteps1Page : BaseIntroductionTemplatedPage<IntroductionNextSteps1ViewModel>
    {
        public IntroductionNextSteps1Page()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which creates the XAML-named MediaPlayerView;
            // before that call the field would still be null.
            MediaPlayerView.Source = "Jalbevik_Therapie_H264_fuer_Video_Podcasting.m4v";
        }
    }
}
