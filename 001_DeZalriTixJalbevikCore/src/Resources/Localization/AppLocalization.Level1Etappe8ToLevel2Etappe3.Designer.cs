namespace De.ZalriTix.Jalbevik.Core.Resources.Localization {
    internal partial class AppLocalization {
        
        internal static string Level1Etappe8Step5Text5 {
            get {
                return ResourceManager.GetString("Level1Etappe8Step5Text5", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Step5Text6 {
            get {
                return ResourceManager.GetString("Level1Etappe8Step5Text6", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Step5Text7 {
            get {
                return ResourceManager.GetString("Level1Etappe8Step5Text7", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Step5Text8 {
            get {
                return ResourceManager.GetString("Level1Etappe8Step5Text8", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Step6Headline {
            get {
                return ResourceManager.GetString("Level1Etappe8Step6Headline", resourceCulture);
            }
        }

        internal static string Level1Etappe8Step6Text {
            get {
                return ResourceManager.GetString("Level1Etappe8Step6Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Step7Headline {
            get {
                return ResourceManager.GetString("Level1Etappe8Step7Headline", resourceCulture);
            }
        }

        internal static string Level1Etappe8Step7Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe8Step7Text1", resourceCulture);
            }
        }

        internal static string Level1Etappe8Step7Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe8Step7Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Step7TextButton {
            get {
                return ResourceManager.GetString("Level1Etappe8Step7TextButton", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Step7TextMassagPlaceholder {
            get {
                return ResourceManager.GetString("Level1Etappe8Step7TextMassagPlaceholder", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Step8Headline {
            get {
                return ResourceManager.GetString("Level1Etappe8Step8Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Step8Text {
            get {
                return ResourceManager.GetString("Level1Etappe8Step8Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Step8TextEnd {
            get {
                return ResourceManager.GetString("Level1Etappe8Step8TextEnd", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Step8TextStart {
            get {
                return ResourceManager.GetString("Level1Etappe8Step8TextStart", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Step9Headline {
            get {
                return ResourceManager.GetString("Level1Etappe8Step9Headline", resourceCulture);
            }
        }

        internal static string Level1Etappe8Step9Text {
            get {
                return ResourceManager.GetString("Level1Etappe8Step9Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Subtitle {
            get {
                return ResourceManager.GetString("Level1Etappe8Subtitle", resourceCulture);
            }
        }
        
        internal static string Level1Etappe8Title {
            get {
                return ResourceManager.GetString("Level1Etappe8Title", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step10Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step10Headline", resourceCulture);
            }
        }

        internal static string Level1Etappe9Step10Text {
            get {
                return ResourceManager.GetString("Level1Etappe9Step10Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step10TextEntryHeadline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step10TextEntryHeadline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step10TextEntryPlaceholder {
            get {
                return ResourceManager.GetString("Level1Etappe9Step10TextEntryPlaceholder", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step11CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe9Step11CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step11Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step11Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step11Placeholder {
            get {
                return ResourceManager.GetString("Level1Etappe9Step11Placeholder", resourceCulture);
            }
        }

        internal static string Level1Etappe9Step11Text {
            get {
                return ResourceManager.GetString("Level1Etappe9Step11Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step11Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step11Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step12Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step12Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step12Text {
            get {
                return ResourceManager.GetString("Level1Etappe9Step12Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step13Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step13Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step13Text {
            get {
                return ResourceManager.GetString("Level1Etappe9Step13Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step14Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step14Headline", resourceCulture);
            }
        }

        internal static string Level1Etappe9Step14Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step14Text1", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step14Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step14Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step15Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step15Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step15Text {
            get {
                return ResourceManager.GetString("Level1Etappe9Step15Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step16Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step16Headline", resourceCulture);
            }
        }

        internal static string Level1Etappe9Step16Text {
            get {
                return ResourceManager.GetString("Level1Etappe9Step16Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step17Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step17Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step17Placeholder {
            get {
                return ResourceManager.GetString("Level1Etappe9Step17Placeholder", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step17Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step17Text1", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step17Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step17Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step17Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step17Text3", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step17Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step17Text4", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step1CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe9Step1CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step1Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step1Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step1Text {
            get {
                return ResourceManager.GetString("Level1Etappe9Step1Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step2HeadlineA {
            get {
                return ResourceManager.GetString("Level1Etappe9Step2HeadlineA", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step2HeadlineB {
            get {
                return ResourceManager.GetString("Level1Etappe9Step2HeadlineB", resourceCulture);
            }
        }

        internal static string Level1Etappe9Step2TextA {
            get {
                return ResourceManager.GetString("Level1Etappe9Step2TextA", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step2TextB {
            get {
                return ResourceManager.GetString("Level1Etappe9Step2TextB", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step3Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step3Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step3Text {
            get {
                return ResourceManager.GetString("Level1Etappe9Step3Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step4Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step4Headline", resourceCulture);
            }
        }

        internal static string Level1Etappe9Step4Text {
            get {
                return ResourceManager.GetString("Level1Etappe9Step4Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step5Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step5Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step5Text {
            get {
                return ResourceManager.GetString("Level1Etappe9Step5Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step6CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe9Step6CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step6Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step6Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step6Placeholder {
            get {
                return ResourceManager.GetString("Level1Etappe9Step6Placeholder", resourceCulture);
            }
        }

        internal static string Level1Etappe9Step6Text {
            get {
                return ResourceManager.GetString("Level1Etappe9Step6Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step6Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step6Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step7CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe9Step7CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step7Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step7Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step7Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step7Text1", resourceCulture);
            }
        }

        internal static string Level1Etappe9Step7Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step7Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step7Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step7Text3", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step7Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step7Text4", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step7Text5 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step7Text5", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step8CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe9Step8CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step8Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step8Headline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step8Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step8Text1", resourceCulture);
            }
        }

        internal static string Level1Etappe9Step8Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe9Step8Text2", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step8TextEntryHeadline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step8TextEntryHeadline", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step8TextEntryPlaceholder {
            get {
                return ResourceManager.GetString("Level1Etappe9Step8TextEntryPlaceholder", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Step9Headline {
            get {
                return ResourceManager.GetString("Level1Etappe9Step9Headline", resourceCulture);
            }
        }

        internal static string Level1Etappe9Step9Text {
            get {
                return ResourceManager.GetString("Level1Etappe9Step9Text", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Subtitle {
            get {
                return ResourceManager.GetString("Level1Etappe9Subtitle", resourceCulture);
            }
        }
        
        internal static string Level1Etappe9Title {
            get {
                return ResourceManager.GetString("Level1Etappe9Title", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step10ButtonText {
            get {
                return ResourceManager.GetString("Level2Etappe1Step10ButtonText", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step10Headline {
            get {
                return ResourceManager.GetString("Level2Etappe1Step10Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step10OverlayText {
            get {
                return ResourceManager.GetString("Level2Etappe1Step10OverlayText", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step10Text {
            get {
                return ResourceManager.GetString("Level2Etappe1Step10Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step11Headline {
            get {
                return ResourceManager.GetString("Level2Etappe1Step11Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step11Text {
            get {
                return ResourceManager.GetString("Level2Etappe1Step11Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step12Headline {
            get {
                return ResourceManager.GetString("Level2Etappe1Step12Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step12Text {
            get {
                return ResourceManager.GetString("Level2Etappe1Step12Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step12TextExercise {
            get {
                return ResourceManager.GetString("Level2Etappe1Step12TextExercise", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step13Headline {
            get {
                return ResourceManager.GetString("Level2Etappe1Step13Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step13Text {
            get {
                return ResourceManager.GetString("Level2Etappe1Step13Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step1Headline {
            get {
                return ResourceManager.GetString("Level2Etappe1Step1Headline", resourceCulture);
            }
        }

        internal static string Level2Etappe1Step1Text {
            get {
                return ResourceManager.GetString("Level2Etappe1Step1Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step2Headline {
            get {
                return ResourceManager.GetString("Level2Etappe1Step2Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step2OverlayText1 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step2OverlayText1", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step2OverlayText2 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step2OverlayText2", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step2OverlayText3 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step2OverlayText3", resourceCulture);
            }
        }

        internal static string Level2Etappe1Step2OverlayText4 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step2OverlayText4", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step2OverlayText5 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step2OverlayText5", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step2Text {
            get {
                return ResourceManager.GetString("Level2Etappe1Step2Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step3Headline {
            get {
                return ResourceManager.GetString("Level2Etappe1Step3Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step3OverlayText1 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step3OverlayText1", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step3OverlayText2 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step3OverlayText2", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step3OverlayText3 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step3OverlayText3", resourceCulture);
            }
        }

        internal static string Level2Etappe1Step3OverlayText4 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step3OverlayText4", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step3OverlayText5 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step3OverlayText5", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step3Text {
            get {
                return ResourceManager.GetString("Level2Etappe1Step3Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step4_5TextSlider1 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step4-5TextSlider1", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step4_5TextSlider2 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step4-5TextSlider2", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step4_5TextSlider3 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step4-5TextSlider3", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step4_5TextSlider4 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step4-5TextSlider4", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step4_5TextSlider5 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step4-5TextSlider5", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step4_5TextSlider6 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step4-5TextSlider6", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step4_5TextSlider7 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step4-5TextSlider7", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step4_5TextSlider8 {
            get {
                return ResourceManager.GetString("Level2Etappe1Step4-5TextSlider8", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step4Headline {
            get {
                return ResourceManager.GetString("Level2Etappe1Step4Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step4Text {
            get {
                return ResourceManager.GetString("Level2Etappe1Step4Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step5Headline {
            get {
                return ResourceManager.GetString("Level2Etappe1Step5Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step5Text {
            get {
                return ResourceManager.GetString("Level2Etappe1Step5Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step6Headline {
            get {
                return ResourceManager.GetString("Level2Etappe1Step6Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step6Text {
            get {
                return ResourceManager.GetString("Level2Etappe1Step6Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step7Headline {
            get {
                return ResourceManager.GetString("Level2Etappe1Step7Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step7Text {
            get {
                return ResourceManager.GetString("Level2Etappe1Step7Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step8Headline {
            get {
                return ResourceManager.GetString("Level2Etappe1Step8Headline", resourceCulture);
            }
        }

        internal static string Level2Etappe1Step8Text {
            get {
                return ResourceManager.GetString("Level2Etappe1Step8Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step9Headline {
            get {
                return ResourceManager.GetString("Level2Etappe1Step9Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step9Text {
            get {
                return ResourceManager.GetString("Level2Etappe1Step9Text", resourceCulture);
            }
        }

        internal static string Level2Etappe1Step9TextFooter {
            get {
                return ResourceManager.GetString("Level2Etappe1Step9TextFooter", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Step9TextPlaceholder {
            get {
                return ResourceManager.GetString("Level2Etappe1Step9TextPlaceholder", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Subtitle {
            get {
                return ResourceManager.GetString("Level2Etappe1Subtitle", resourceCulture);
            }
        }
        
        internal static string Level2Etappe1Title {
            get {
                return ResourceManager.GetString("Level2Etappe1Title", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step10Headline {
            get {
                return ResourceManager.GetString("Level2Etappe2Step10Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step10Text {
            get {
                return ResourceManager.GetString("Level2Etappe2Step10Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step11Headline {
            get {
                return ResourceManager.GetString("Level2Etappe2Step11Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step11Text {
            get {
                return ResourceManager.GetString("Level2Etappe2Step11Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step1Headline {
            get {
                return ResourceManager.GetString("Level2Etappe2Step1Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step1ImageTitle1 {
            get {
                return ResourceManager.GetString("Level2Etappe2Step1ImageTitle1", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step1ImageTitle2 {
            get {
                return ResourceManager.GetString("Level2Etappe2Step1ImageTitle2", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step1ImageTitle3 {
            get {
                return ResourceManager.GetString("Level2Etappe2Step1ImageTitle3", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step1Text {
            get {
                return ResourceManager.GetString("Level2Etappe2Step1Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step2Headline {
            get {
                return ResourceManager.GetString("Level2Etappe2Step2Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step2Text {
            get {
                return ResourceManager.GetString("Level2Etappe2Step2Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step3Headline {
            get {
                return ResourceManager.GetString("Level2Etappe2Step3Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step3Text {
            get {
                return ResourceManager.GetString("Level2Etappe2Step3Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step4Headline {
            get {
                return ResourceManager.GetString("Level2Etappe2Step4Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step4Text {
            get {
                return ResourceManager.GetString("Level2Etappe2Step4Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step5CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level2Etappe2Step5CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step5Footer {
            get {
                return ResourceManager.GetString("Level2Etappe2Step5Footer", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step5Headline {
            get {
                return ResourceManager.GetString("Level2Etappe2Step5Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step5Placeholder {
            get {
                return ResourceManager.GetString("Level2Etappe2Step5Placeholder", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step5Text {
            get {
                return ResourceManager.GetString("Level2Etappe2Step5Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step6ButtonText {
            get {
                return ResourceManager.GetString("Level2Etappe2Step6ButtonText", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step6Headline {
            get {
                return ResourceManager.GetString("Level2Etappe2Step6Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step6OverlayText {
            get {
                return ResourceManager.GetString("Level2Etappe2Step6OverlayText", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step6Text1 {
            get {
                return ResourceManager.GetString("Level2Etappe2Step6Text1", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step6Text2 {
            get {
                return ResourceManager.GetString("Level2Etappe2Step6Text2", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step7Headline {
            get {
                return ResourceManager.GetString("Level2Etappe2Step7Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step7Text {
            get {
                return ResourceManager.GetString("Level2Etappe2Step7Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step8CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level2Etappe2Step8CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step8Headline {
            get {
                return ResourceManager.GetString("Level2Etappe2Step8Headline", resourceCulture);
            }
        }

        internal static string Level2Etappe2Step8Placeholder {
            get {
                return ResourceManager.GetString("Level2Etappe2Step8Placeholder", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step8Text {
            get {
                return ResourceManager.GetString("Level2Etappe2Step8Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step8Text2 {
            get {
                return ResourceManager.GetString("Level2Etappe2Step8Text2", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step9Chekbox1 {
            get {
                return ResourceManager.GetString("Level2Etappe2Step9Chekbox1", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step9Chekbox2 {
            get {
                return ResourceManager.GetString("Level2Etappe2Step9Chekbox2", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step9Chekbox3 {
            get {
                return ResourceManager.GetString("Level2Etappe2Step9Chekbox3", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step9Headline {
            get {
                return ResourceManager.GetString("Level2Etappe2Step9Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step9Text1 {
            get {
                return ResourceManager.GetString("Level2Etappe2Step9Text1", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Step9Text2 {
            get {
                return ResourceManager.GetString("Level2Etappe2Step9Text2", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Subtitle {
            get {
                return ResourceManager.GetString("Level2Etappe2Subtitle", resourceCulture);
            }
        }
        
        internal static string Level2Etappe2Title {
            get {
                return ResourceManager.GetString("Level2Etappe2Title", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step10CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level2Etappe3Step10CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step10Footer {
            get {
                return ResourceManager.GetString("Level2Etappe3Step10Footer", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step10Headline {
            get {
                return ResourceManager.GetString("Level2Etappe3Step10Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step10Placeholder {
            get {
                return ResourceManager.GetString("Level2Etappe3Step10Placeholder", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step10Text {
            get {
                return ResourceManager.GetString("Level2Etappe3Step10Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step11CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level2Etappe3Step11CanContinueDialogText", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step11Headline {
            get {
                return ResourceManager.GetString("Level2Etappe3Step11Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step11ListText1 {
            get {
                return ResourceManager.GetString("Level2Etappe3Step11ListText1", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step11ListText2 {
            get {
                return ResourceManager.GetString("Level2Etappe3Step11ListText2", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step11Placeholder {
            get {
                return ResourceManager.GetString("Level2Etappe3Step11Placeholder", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step11Text {
            get {
                return ResourceManager.GetString("Level2Etappe3Step11Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step12Headline {
            get {
                return ResourceManager.GetString("Level2Etappe3Step12Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step12Text {
            get {
                return ResourceManager.GetString("Level2Etappe3Step12Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step12Text2 {
            get {
                return ResourceManager.GetString("Level2Etappe3Step12Text2", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step13Headline {
            get {
                return ResourceManager.GetString("Level2Etappe3Step13Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step13Text {
            get {
                return ResourceManager.GetString("Level2Etappe3Step13Text", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step14Headline {
            get {
                return ResourceManager.GetString("Level2Etappe3Step14Headline", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step14Placeholder {
            get {
                return ResourceManager.GetString("Level2Etappe3Step14Placeholder", resourceCulture);
            }
        }
        
        internal static string Level2Etappe3Step14Text {
            get {
                return ResourceManager.GetString("Level2Etappe3Step14Text", resourceCulture);
            }
        }
    }
}
