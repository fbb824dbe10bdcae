/*
 * Code-behind for an introduction page marked for root navigation; after building its XAML layout,
 * it points the media player view at a fixed video file name.
 */
using System.Reactive.Linq;
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionKnowledge.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using ReactiveUI;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.IntroductionKnowledge.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionKnowledge2Page : BaseIntroductionTemplatedPage<IntroductionKnowledge2ViewModel>
    {
        public IntroductionKnowledge2Page()
        {
            InitializeComponent();

            // MediaPlayerView is created by InitializeComponent above, so the Source can only be
            // set after that call.
            MediaPlayerView.Source = "Webfilm_gekuerzt_App_H264_fuer_Video_Podcasting.m4v";
        }
    }
}
