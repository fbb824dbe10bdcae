namespace De.ZalriTix.Jalbevik.Core.Resources.Localization {
    internal partial class AppLocalization {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step5Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step5Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step5Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step5Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step6Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step6Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step6Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step6Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step7Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step7Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step7Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step7Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step8Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step8Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step8Text {
            get {
                return ResourceManager.GetString("Level1Etappe2Step8Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step9CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe2Step9CanContinueDialogText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step9Headline {
            get {
                return ResourceManager.GetString("Level1Etappe2Step9Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step9HelpText {
            get {
                return ResourceManager.GetString("Level1Etappe2Step9HelpText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step9HelpTitle {
            get {
                return ResourceManager.GetString("Level1Etappe2Step9HelpTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step9Placeholder {
            get {
                return ResourceManager.GetString("Level1Etappe2Step9Placeholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step9Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step9Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Step9Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe2Step9Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Subtitle {
            get {
                return ResourceManager.GetString("Level1Etappe2Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe2Title {
            get {
                return ResourceManager.GetString("Level1Etappe2Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step10Headline {
            get {
                return ResourceManager.GetString("Level1Etappe3Step10Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step10Text {
            get {
                return ResourceManager.GetString("Level1Etappe3Step10Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step11Headline {
            get {
                return ResourceManager.GetString("Level1Etappe3Step11Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step11Text {
            get {
                return ResourceManager.GetString("Level1Etappe3Step11Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step12Headline {
            get {
                return ResourceManager.GetString("Level1Etappe3Step12Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step12Text {
            get {
                return ResourceManager.GetString("Level1Etappe3Step12Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step13Headline {
            get {
                return ResourceManager.GetString("Level1Etappe3Step13Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step13Placeholder {
            get {
                return ResourceManager.GetString("Level1Etappe3Step13Placeholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step13Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe3Step13Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step13Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe3Step13Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step13Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe3Step13Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step13Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe3Step13Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step1Headline {
            get {
                return ResourceManager.GetString("Level1Etappe3Step1Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step1Text {
            get {
                return ResourceManager.GetString("Level1Etappe3Step1Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step2Headline {
            get {
                return ResourceManager.GetString("Level1Etappe3Step2Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step2Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe3Step2Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step2Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe3Step2Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step3Headline {
            get {
                return ResourceManager.GetString("Level1Etappe3Step3Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step3Text {
            get {
                return ResourceManager.GetString("Level1Etappe3Step3Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step4Headline {
            get {
                return ResourceManager.GetString("Level1Etappe3Step4Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step4Text {
            get {
                return ResourceManager.GetString("Level1Etappe3Step4Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step5Headline {
            get {
                return ResourceManager.GetString("Level1Etappe3Step5Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step5Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe3Step5Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step5Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe3Step5Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step5Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe3Step5Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step5Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe3Step5Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step6Headline {
            get {
                return ResourceManager.GetString("Level1Etappe3Step6Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step6Text {
            get {
                return ResourceManager.GetString("Level1Etappe3Step6Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step7Headline {
            get {
                return ResourceManager.GetString("Level1Etappe3Step7Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step7Text {
            get {
                return ResourceManager.GetString("Level1Etappe3Step7Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step8CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe3Step8CanContinueDialogText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step8Headline {
            get {
                return ResourceManager.GetString("Level1Etappe3Step8Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step8Placeholder {
            get {
                return ResourceManager.GetString("Level1Etappe3Step8Placeholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step8Text {
            get {
                return ResourceManager.GetString("Level1Etappe3Step8Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step9Headline {
            get {
                return ResourceManager.GetString("Level1Etappe3Step9Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Step9Text {
            get {
                return ResourceManager.GetString("Level1Etappe3Step9Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Subtitle {
            get {
                return ResourceManager.GetString("Level1Etappe3Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe3Title {
            get {
                return ResourceManager.GetString("Level1Etappe3Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step10Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step10Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step10Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step10Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step10Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step10Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step10Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step10Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step10Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step10Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step10Text5 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step10Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step10Text6Example {
            get {
                return ResourceManager.GetString("Level1Etappe4Step10Text6Example", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step10Text7 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step10Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step10Text7Example {
            get {
                return ResourceManager.GetString("Level1Etappe4Step10Text7Example", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step11ButtonText {
            get {
                return ResourceManager.GetString("Level1Etappe4Step11ButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step11CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe4Step11CanContinueDialogText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step11EntryHeadline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step11EntryHeadline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step11EntryPlaceholder {
            get {
                return ResourceManager.GetString("Level1Etappe4Step11EntryPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step11Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step11Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step11OtherUser {
            get {
                return ResourceManager.GetString("Level1Etappe4Step11OtherUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step11Text {
            get {
                return ResourceManager.GetString("Level1Etappe4Step11Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step12CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe4Step12CanContinueDialogText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step12Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step12Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step12Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step12Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step12Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step12Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step13CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe4Step13CanContinueDialogText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step13Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step13Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step13Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step13Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step13Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step13Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step13Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step13Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step13Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step13Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step13Text5 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step13Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step13Text6 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step13Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step14Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step14Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step14Text {
            get {
                return ResourceManager.GetString("Level1Etappe4Step14Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step15Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step15Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step15Text {
            get {
                return ResourceManager.GetString("Level1Etappe4Step15Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step16Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step16Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step16Text {
            get {
                return ResourceManager.GetString("Level1Etappe4Step16Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step17Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step17Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step17Text {
            get {
                return ResourceManager.GetString("Level1Etappe4Step17Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step18Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step18Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step18Text {
            get {
                return ResourceManager.GetString("Level1Etappe4Step18Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step19Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step19Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step19Placeholder {
            get {
                return ResourceManager.GetString("Level1Etappe4Step19Placeholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step19Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step19Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step19Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step19Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step19Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step19Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step19Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step19Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step1Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step1Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step1Text {
            get {
                return ResourceManager.GetString("Level1Etappe4Step1Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step2Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step2Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step2Text {
            get {
                return ResourceManager.GetString("Level1Etappe4Step2Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step3Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step3Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step3Text {
            get {
                return ResourceManager.GetString("Level1Etappe4Step3Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step4Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step4Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step4Text {
            get {
                return ResourceManager.GetString("Level1Etappe4Step4Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step5Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step5Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step5Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step5Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step5Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step5Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step5Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step5Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step5Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step5Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step5Text5 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step5Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step5Text6 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step5Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step6Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step6Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step6Text {
            get {
                return ResourceManager.GetString("Level1Etappe4Step6Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7CanContinueDialogText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider10Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider10Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider10Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider10Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider11Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider11Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider11Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider11Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider12Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider12Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider12Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider12Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider13Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider13Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider13Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider13Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider14Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider14Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider14Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider14Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider15Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider15Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider15Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider15Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider1Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider1Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider1Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider1Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider2Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider2Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider2Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider2Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider3Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider3Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider3Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider3Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider4Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider4Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider4Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider4Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider5Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider5Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider5Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider5Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider6Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider6Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider6Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider6Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider7Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider7Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider7Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider7Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider8Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider8Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider8Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider8Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider9Left {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider9Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Slider9Right {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Slider9Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step7Text {
            get {
                return ResourceManager.GetString("Level1Etappe4Step7Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step8Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step8Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step8Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step8Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step8Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step8Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step8Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe4Step8Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step9Headline {
            get {
                return ResourceManager.GetString("Level1Etappe4Step9Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step9Text {
            get {
                return ResourceManager.GetString("Level1Etappe4Step9Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Step9TextImage {
            get {
                return ResourceManager.GetString("Level1Etappe4Step9TextImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Subtitle {
            get {
                return ResourceManager.GetString("Level1Etappe4Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe4Title {
            get {
                return ResourceManager.GetString("Level1Etappe4Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step10Headline {
            get {
                return ResourceManager.GetString("Level1Etappe5Step10Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step10Text {
            get {
                return ResourceManager.GetString("Level1Etappe5Step10Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step11Headline {
            get {
                return ResourceManager.GetString("Level1Etappe5Step11Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step11Text {
            get {
                return ResourceManager.GetString("Level1Etappe5Step11Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step12CanContinueDialogText {
            get {
                return ResourceManager.GetString("Level1Etappe5Step12CanContinueDialogText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step12Headline {
            get {
                return ResourceManager.GetString("Level1Etappe5Step12Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step12Text {
            get {
                return ResourceManager.GetString("Level1Etappe5Step12Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step13Headline {
            get {
                return ResourceManager.GetString("Level1Etappe5Step13Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step13Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe5Step13Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step13Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe5Step13Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step13TextEntryHeadline {
            get {
                return ResourceManager.GetString("Level1Etappe5Step13TextEntryHeadline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step13TextEntryPlaceholder {
            get {
                return ResourceManager.GetString("Level1Etappe5Step13TextEntryPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step14Headline {
            get {
                return ResourceManager.GetString("Level1Etappe5Step14Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step14Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe5Step14Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step14Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe5Step14Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step15Headline {
            get {
                return ResourceManager.GetString("Level1Etappe5Step15Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step15Text {
            get {
                return ResourceManager.GetString("Level1Etappe5Step15Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step16Headline {
            get {
                return ResourceManager.GetString("Level1Etappe5Step16Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step16Text {
            get {
                return ResourceManager.GetString("Level1Etappe5Step16Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step17Headline {
            get {
                return ResourceManager.GetString("Level1Etappe5Step17Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step17Placeholder {
            get {
                return ResourceManager.GetString("Level1Etappe5Step17Placeholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step17Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe5Step17Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step17Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe5Step17Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step17Text3 {
            get {
                return ResourceManager.GetString("Level1Etappe5Step17Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step17Text4 {
            get {
                return ResourceManager.GetString("Level1Etappe5Step17Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step1Headline {
            get {
                return ResourceManager.GetString("Level1Etappe5Step1Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step1Text {
            get {
                return ResourceManager.GetString("Level1Etappe5Step1Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step2Headline {
            get {
                return ResourceManager.GetString("Level1Etappe5Step2Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step2Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe5Step2Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step2Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe5Step2Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step3Headline {
            get {
                return ResourceManager.GetString("Level1Etappe5Step3Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step3Text1 {
            get {
                return ResourceManager.GetString("Level1Etappe5Step3Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ähnelt wie..
        /// </summary>
        internal static string Level1Etappe5Step3Text2 {
            get {
                return ResourceManager.GetString("Level1Etappe5Step3Text2", resourceCulture);
            }
        }
    }
}
