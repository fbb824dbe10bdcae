namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.Pages {
    
    
    [De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes.PageNavigation(De.ZalriTix.Jalbevik.Core.Navigation.Enums.NavigationType.Root, true)]
    public partial class IntroductionHearingLoss3_2Page : De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base.BaseIntroductionTemplatedPage<De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels.IntroductionHearingLoss3_2ViewModel> {
        
        public IntroductionHearingLoss3_2Page() {
            this.InitializeComponent();
        }
    }
}
