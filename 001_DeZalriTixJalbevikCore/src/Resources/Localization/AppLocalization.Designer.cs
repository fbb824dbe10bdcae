namespace De.ZalriTix.Jalbevik.Core.Resources.Localization {
    internal partial class AppLocalization {
        
        internal static string GetFirstFollowUpEmailDialog {
            get {
                return ResourceManager.GetString("GetFirstFollowUpEmailDialog", resourceCulture);
            }
        }
        
        internal static string GetJalbevikHelpEmailDialog {
            get {
                return ResourceManager.GetString("GetJalbevikHelpEmailDialog", resourceCulture);
            }
        }
        
        internal static string GoodGreenSmilie {
            get {
                return ResourceManager.GetString("GoodGreenSmilie", resourceCulture);
            }
        }
        
        internal static string GoToStoreText {
            get {
                return ResourceManager.GetString("GoToStoreText", resourceCulture);
            }
        }
        
        internal static string InitializationAppOutdatedDescription {
            get {
                return ResourceManager.GetString("InitializationAppOutdatedDescription", resourceCulture);
            }
        }
        
        internal static string InitializationLoadingCheckVersion {
            get {
                return ResourceManager.GetString("InitializationLoadingCheckVersion", resourceCulture);
            }
        }
        
        internal static string InitializationLoadingDataDescription {
            get {
                return ResourceManager.GetString("InitializationLoadingDataDescription", resourceCulture);
            }
        }
        
        internal static string InitializationProgressBeginExtracting {
            get {
                return ResourceManager.GetString("InitializationProgressBeginExtracting", resourceCulture);
            }
        }
        
        internal static string InitializationProgressCheckData {
            get {
                return ResourceManager.GetString("InitializationProgressCheckData", resourceCulture);
            }
        }
        
        internal static string InitializationProgressCheckExtractedFilesExists {
            get {
                return ResourceManager.GetString("InitializationProgressCheckExtractedFilesExists", resourceCulture);
            }
        }
        
        internal static string InitializationProgressCheckLicense {
            get {
                return ResourceManager.GetString("InitializationProgressCheckLicense", resourceCulture);
            }
        }
        
        internal static string InitializationProgressCheckOBBExists {
            get {
                return ResourceManager.GetString("InitializationProgressCheckOBBExists", resourceCulture);
            }
        }
        
        internal static string InitializationProgressCheckPermissions {
            get {
                return ResourceManager.GetString("InitializationProgressCheckPermissions", resourceCulture);
            }
        }
        
        internal static string InitializationProgressCreateLevels {
            get {
                return ResourceManager.GetString("InitializationProgressCreateLevels", resourceCulture);
            }
        }
        
        internal static string InitializationProgressDownloading {
            get {
                return ResourceManager.GetString("InitializationProgressDownloading", resourceCulture);
            }
        }
        
        internal static string InitializationProgressExtracting {
            get {
                return ResourceManager.GetString("InitializationProgressExtracting", resourceCulture);
            }
        }
        
        internal static string InitializationProgressFailed {
            get {
                return ResourceManager.GetString("InitializationProgressFailed", resourceCulture);
            }
        }
        
        internal static string InitializationProgressFinished {
            get {
                return ResourceManager.GetString("InitializationProgressFinished", resourceCulture);
            }
        }
        
        internal static string InitializationProgressLoadingServices {
            get {
                return ResourceManager.GetString("InitializationProgressLoadingServices", resourceCulture);
            }
        }
        
        internal static string InitializationProgressPaused {
            get {
                return ResourceManager.GetString("InitializationProgressPaused", resourceCulture);
            }
        }
        
        internal static string InitializationProgressWaiting {
            get {
                return ResourceManager.GetString("InitializationProgressWaiting", resourceCulture);
            }
        }
        
        internal static string InitializationProgressWaitingForNetwork {
            get {
                return ResourceManager.GetString("InitializationProgressWaitingForNetwork", resourceCulture);
            }
        }
        
        internal static string InitText {
            get {
                return ResourceManager.GetString("InitText", resourceCulture);
            }
        }
        
        internal static string InsuranceCodeAlreadyRedeemed {
            get {
                return ResourceManager.GetString("InsuranceCodeAlreadyRedeemed", resourceCulture);
            }
        }
        
        internal static string InsuranceCodeConnectionFailure {
            get {
                return ResourceManager.GetString("InsuranceCodeConnectionFailure", resourceCulture);
            }
        }
        
        internal static string InsuranceCodeExpiredError {
            get {
                return ResourceManager.GetString("InsuranceCodeExpiredError", resourceCulture);
            }
        }
        
        internal static string InsuranceCodeFailureError {
            get {
                return ResourceManager.GetString("InsuranceCodeFailureError", resourceCulture);
            }
        }
        
        internal static string InsuranceCodeInsuranceConnectionFailure {
            get {
                return ResourceManager.GetString("InsuranceCodeInsuranceConnectionFailure", resourceCulture);
            }
        }
        
        internal static string InsuranceCodeNotAcceptedError {
            get {
                return ResourceManager.GetString("InsuranceCodeNotAcceptedError", resourceCulture);
            }
        }
        
        internal static string InsuranceCodeNotCorrectError {
            get {
                return ResourceManager.GetString("InsuranceCodeNotCorrectError", resourceCulture);
            }
        }
        
        internal static string InsuranceCodeNotRedeemedError {
            get {
                return ResourceManager.GetString("InsuranceCodeNotRedeemedError", resourceCulture);
            }
        }
        
        internal static string InsuranceCodeNotValidError {
            get {
                return ResourceManager.GetString("InsuranceCodeNotValidError", resourceCulture);
            }
        }
        
        internal static string InsuranceCodeRedeemFailureError {
            get {
                return ResourceManager.GetString("InsuranceCodeRedeemFailureError", resourceCulture);
            }
        }
        
        internal static string InsuranceCodeTechnicalError {
            get {
                return ResourceManager.GetString("InsuranceCodeTechnicalError", resourceCulture);
            }
        }
        
        internal static string InsuranceCodeUnknownError {
            get {
                return ResourceManager.GetString("InsuranceCodeUnknownError", resourceCulture);
            }
        }
        
        internal static string InteropPdfBruxism {
            get {
                return ResourceManager.GetString("InteropPdfBruxism", resourceCulture);
            }
        }
        
        internal static string InteropPdfDate {
            get {
                return ResourceManager.GetString("InteropPdfDate", resourceCulture);
            }
        }
        
        internal static string InteropPdfDiagnosis {
            get {
                return ResourceManager.GetString("InteropPdfDiagnosis", resourceCulture);
            }
        }
        
        internal static string InteropPdfDyssomnia {
            get {
                return ResourceManager.GetString("InteropPdfDyssomnia", resourceCulture);
            }
        }
        
        internal static string InteropPdfHearingLoss {
            get {
                return ResourceManager.GetString("InteropPdfHearingLoss", resourceCulture);
            }
        }
        
        internal static string InteropPdfHyperakusis {
            get {
                return ResourceManager.GetString("InteropPdfHyperakusis", resourceCulture);
            }
        }
        
        internal static string InteropPdfLevel1 {
            get {
                return ResourceManager.GetString("InteropPdfLevel1", resourceCulture);
            }
        }
        
        internal static string InteropPdfLevel2 {
            get {
                return ResourceManager.GetString("InteropPdfLevel2", resourceCulture);
            }
        }
        
        internal static string InteropPdfLevel5 {
            get {
                return ResourceManager.GetString("InteropPdfLevel5", resourceCulture);
            }
        }
        
        internal static string InteropPdfNoiseTinnitus {
            get {
                return ResourceManager.GetString("InteropPdfNoiseTinnitus", resourceCulture);
            }
        }
        
        internal static string InteropPdfOtherComplaints {
            get {
                return ResourceManager.GetString("InteropPdfOtherComplaints", resourceCulture);
            }
        }
        
        internal static string InteropPdfQualityCentral {
            get {
                return ResourceManager.GetString("InteropPdfQualityCentral", resourceCulture);
            }
        }
        
        internal static string InteropPdfQualityRather {
            get {
                return ResourceManager.GetString("InteropPdfQualityRather", resourceCulture);
            }
        }
        
        internal static string InteropPdfReadOut {
            get {
                return ResourceManager.GetString("InteropPdfReadOut", resourceCulture);
            }
        }
        
        internal static string InteropPdfTinnitus {
            get {
                return ResourceManager.GetString("InteropPdfTinnitus", resourceCulture);
            }
        }
        
        internal static string InteropPdfTinnitusDescription {
            get {
                return ResourceManager.GetString("InteropPdfTinnitusDescription", resourceCulture);
            }
        }
        
        internal static string InteropPdfTinnitusSeverity {
            get {
                return ResourceManager.GetString("InteropPdfTinnitusSeverity", resourceCulture);
            }
        }
        
        internal static string InteropPdfTinnitusSince {
            get {
                return ResourceManager.GetString("InteropPdfTinnitusSince", resourceCulture);
            }
        }
        
        internal static string InteropPdfTitle {
            get {
                return ResourceManager.GetString("InteropPdfTitle", resourceCulture);
            }
        }
        
        internal static string IntroductionWatched {
            get {
                return ResourceManager.GetString("IntroductionWatched", resourceCulture);
            }
        }
        
        internal static string KnowledgeAskButtonTextSend {
            get {
                return ResourceManager.GetString("KnowledgeAskButtonTextSend", resourceCulture);
            }
        }
        
        internal static string KnowledgeAskButtonTextSendmail {
            get {
                return ResourceManager.GetString("KnowledgeAskButtonTextSendmail", resourceCulture);
            }
        }
        
        internal static string KnowledgeAskManual {
            get {
                return ResourceManager.GetString("KnowledgeAskManual", resourceCulture);
            }
        }
        
        internal static string KnowledgeAskTextPlaceholder {
            get {
                return ResourceManager.GetString("KnowledgeAskTextPlaceholder", resourceCulture);
            }
        }
        
        internal static string KnowledgeFaqQuestionNo {
            get {
                return ResourceManager.GetString("KnowledgeFaqQuestionNo", resourceCulture);
            }
        }
        
        internal static string KnowledgeFaqQuestionText {
            get {
                return ResourceManager.GetString("KnowledgeFaqQuestionText", resourceCulture);
            }
        }
        
        internal static string KnowledgeFaqQuestionYes {
            get {
                return ResourceManager.GetString("KnowledgeFaqQuestionYes", resourceCulture);
            }
        }
        
        internal static string KnowledgeFaqSite {
            get {
                return ResourceManager.GetString("KnowledgeFaqSite", resourceCulture);
            }
        }
        
        internal static string KnowledgeFaqText {
            get {
                return ResourceManager.GetString("KnowledgeFaqText", resourceCulture);
            }
        }
        
        internal static string KnowledgeHeadlineText {
            get {
                return ResourceManager.GetString("KnowledgeHeadlineText", resourceCulture);
            }
        }
        
        internal static string KnowledgeHighlightedFaqText {
            get {
                return ResourceManager.GetString("KnowledgeHighlightedFaqText", resourceCulture);
            }
        }
        
        internal static string KnowledgeWatchlistRemoveArticleConfirm {
            get {
                return ResourceManager.GetString("KnowledgeWatchlistRemoveArticleConfirm", resourceCulture);
            }
        }
        
        internal static string KnowledgeWatchlistRemoveArticleQuestion {
            get {
                return ResourceManager.GetString("KnowledgeWatchlistRemoveArticleQuestion", resourceCulture);
            }
        }
        
        internal static string KnowledgeWatchlistRemovedArticle {
            get {
                return ResourceManager.GetString("KnowledgeWatchlistRemovedArticle", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step10Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step10Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step10Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step10Text1", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step10TextExercise {
            get {
                return ResourceManager.GetString("Level1Etappe1Step10TextExercise", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step11Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step11Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step11Text {
            get {
                return ResourceManager.GetString("Level1Etappe1Step11Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step12Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step12Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step12Placeholder {
            get {
                return ResourceManager.GetString("Level1Etappe1Step12Placeholder", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step12Text {
            get {
                return ResourceManager.GetString("Level1Etappe1Step12Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step13Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step13Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step13Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step13Text1", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step13Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step13Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step13Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step13Text3", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step13Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step13Text4", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step13Text5 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step13Text5", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step13Text6 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step13Text6", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step14Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step14Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step14Text {
            get {
                return ResourceManager.GetString("Level1Etappe1Step14Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step15Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step15Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step15Placeholder {
            get {
                return ResourceManager.GetString("Level1Etappe1Step15Placeholder", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step15Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step15Text1", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step15Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step15Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step15Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step15Text3", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step15Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step15Text4", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step1Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step1Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step1Text {
            get {
                return ResourceManager.GetString("Level1Etappe1Step1Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step2Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step2Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step2Text {
            get {
                return ResourceManager.GetString("Level1Etappe1Step2Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step3Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step3Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step3Text {
            get {
                return ResourceManager.GetString("Level1Etappe1Step3Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step4Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step4Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step4Text {
            get {
                return ResourceManager.GetString("Level1Etappe1Step4Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step5Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step5Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step5Text {
            get {
                return ResourceManager.GetString("Level1Etappe1Step5Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step6Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step6Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step6Slider1 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step6Slider1", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step6Slider2 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step6Slider2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step6Slider3 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step6Slider3", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step6Slider4 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step6Slider4", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step6Slider5 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step6Slider5", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step6Slider6 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step6Slider6", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step6Slider7 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step6Slider7", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step6Slider8 {
            get {
                return ResourceManager.GetString("Level1Etappe1Step6Slider8", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step6Text {
            get {
                return ResourceManager.GetString("Level1Etappe1Step6Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step7CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe1Step7CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step7Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step7Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step7Text {
            get {
                return ResourceManager.GetString("Level1Etappe1Step7Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step8Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step8Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step8Text {
            get {
                return ResourceManager.GetString("Level1Etappe1Step8Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step9Headline {
            get {
                return ResourceManager.GetString("Level1Etappe1Step9Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Step9Text {
            get {
                return ResourceManager.GetString("Level1Etappe1Step9Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Subtitle {
            get {
                return ResourceManager.GetString("Level1Etappe1Subtitle", resourceCulture);
            }
        }
        
        internal static string Level1Etappe1Title {
            get {
                return ResourceManager.GetString("Level1Etappe1Title", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step10Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step10Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step10Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step10Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step10Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step10Text1", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step10Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step10Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step10Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step10Text3", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step10Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step10Text4", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step11Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step11Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step11IOSText3 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step11IOSText3", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step11Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step11Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step11Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step11Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step11Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step11Text3", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step12Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step12Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step12Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step12Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step13Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step13Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step13Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step13Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step14CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe2Step14CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step14Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step14Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step14Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step14Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step15Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step15Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step15Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step15Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step16Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step16Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step16Headline2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step16Headline2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step16Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step16Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step16Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step16Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step17Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step17Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step17Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step17Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step18Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step18Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step18Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step18Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step19Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step19Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step19Subline1 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step19Subline1", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step19Subline2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step19Subline2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step19Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step19Text1", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step19Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step19Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step19Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step19Text3", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step19Text3Example {
            get {
                return ResourceManager.GetString("Level1Etappe2Step19Text3Example", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step19Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step19Text4", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step19Text4Example {
            get {
                return ResourceManager.GetString("Level1Etappe2Step19Text4Example", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step1Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step1Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step1Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step1Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step1Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step1Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step1Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step1Text3", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step1Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step1Text4", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step20Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step20Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step20Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step20Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step21CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe2Step21CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step21Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step21Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step21Placeholder {
            get {
                return ResourceManager.GetString("Level1Etappe2Step21Placeholder", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step21Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step21Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step21Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step21Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step22CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe2Step22CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step22CheckboxText1 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step22CheckboxText1", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step22CheckboxText2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step22CheckboxText2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step22CheckboxText3 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step22CheckboxText3", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step22Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step22Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step22Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step22Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step22Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step22Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step23Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step23Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step23Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step23Text1", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step23Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step23Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step24Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step24Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step24Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step24Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step25Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step25Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step25Placeholder {
            get {
                return ResourceManager.GetString("Level1Etappe2Step25Placeholder", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step25Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step25Text1", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step25Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step25Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step25Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step25Text3", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step25Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step25Text4", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step2Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step2Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step2Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step2Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step3Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step3Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step3Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step3Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step4CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe2Step4CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step4Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step4Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step4Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step4Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe2Step5Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step5Headline", resourceCulture);
            }
        }
    }
}
