namespace De.ZalriTix.Jalbevik.Core.Resources.Localization {
    internal partial class AppLocalization {
        
        internal static string NewsletterSubscribeFailedText {
            get {
                return ResourceManager.GetString("NewsletterSubscribeFailedText", resourceCulture);
            }
        }
        
        internal static string NewsletterSubscribeSuccessfulText {
            get {
                return ResourceManager.GetString("NewsletterSubscribeSuccessfulText", resourceCulture);
            }
        }
        
        internal static string NewsletterUnsubscribeFailedText {
            get {
                return ResourceManager.GetString("NewsletterUnsubscribeFailedText", resourceCulture);
            }
        }
        
        internal static string NewsletterUnsubscribeSuccessfulText {
            get {
                return ResourceManager.GetString("NewsletterUnsubscribeSuccessfulText", resourceCulture);
            }
        }
        
        internal static string NewTermsOfService {
            get {
                return ResourceManager.GetString("NewTermsOfService", resourceCulture);
            }
        }
        
        internal static string NewUpdateNotes {
            get {
                return ResourceManager.GetString("NewUpdateNotes", resourceCulture);
            }
        }
        
        internal static string NoDataSyncText {
            get {
                return ResourceManager.GetString("NoDataSyncText", resourceCulture);
            }
        }
        
        internal static string NoDataSyncTitle {
            get {
                return ResourceManager.GetString("NoDataSyncTitle", resourceCulture);
            }
        }
        
        internal static string NoLocalizedString {
            get {
                return ResourceManager.GetString("NoLocalizedString", resourceCulture);
            }
        }
        
        internal static string OnboardingButtonFinishText {
            get {
                return ResourceManager.GetString("OnboardingButtonFinishText", resourceCulture);
            }
        }
        
        internal static string OnboardingCarouselPage1Text {
            get {
                return ResourceManager.GetString("OnboardingCarouselPage1Text", resourceCulture);
            }
        }
        
        internal static string OnboardingCarouselPage1Title {
            get {
                return ResourceManager.GetString("OnboardingCarouselPage1Title", resourceCulture);
            }
        }
        
        internal static string OnboardingCarouselPage2Text {
            get {
                return ResourceManager.GetString("OnboardingCarouselPage2Text", resourceCulture);
            }
        }
        
        internal static string OnboardingCarouselPage3Text {
            get {
                return ResourceManager.GetString("OnboardingCarouselPage3Text", resourceCulture);
            }
        }
        
        internal static string OnboardingCarouselPage4Text {
            get {
                return ResourceManager.GetString("OnboardingCarouselPage4Text", resourceCulture);
            }
        }
        
        internal static string OnboardingCarouselSkipLabel {
            get {
                return ResourceManager.GetString("OnboardingCarouselSkipLabel", resourceCulture);
            }
        }
        
        internal static string OnboardingLoginHeadline {
            get {
                return ResourceManager.GetString("OnboardingLoginHeadline", resourceCulture);
            }
        }
        
        internal static string OnboardingPage1Text1Headline {
            get {
                return ResourceManager.GetString("OnboardingPage1Text1Headline", resourceCulture);
            }
        }
        
        internal static string OnboardingPage1Text2Male {
            get {
                return ResourceManager.GetString("OnboardingPage1Text2Male", resourceCulture);
            }
        }
        
        internal static string OnboardingPage1Text3Female {
            get {
                return ResourceManager.GetString("OnboardingPage1Text3Female", resourceCulture);
            }
        }
        
        internal static string OnboardingPage1Text4Other {
            get {
                return ResourceManager.GetString("OnboardingPage1Text4Other", resourceCulture);
            }
        }
        
        internal static string OnboardingPage1Text5Birthday {
            get {
                return ResourceManager.GetString("OnboardingPage1Text5Birthday", resourceCulture);
            }
        }
        
        internal static string OnboardingPage1Text5IAm {
            get {
                return ResourceManager.GetString("OnboardingPage1Text5IAm", resourceCulture);
            }
        }
        
        internal static string OnboardingPage1Text5Unknown {
            get {
                return ResourceManager.GetString("OnboardingPage1Text5Unknown", resourceCulture);
            }
        }
        
        internal static string OnboardingPage2Text1StartTinnitus {
            get {
                return ResourceManager.GetString("OnboardingPage2Text1StartTinnitus", resourceCulture);
            }
        }
        
        internal static string OnboardingPage2Text2Description {
            get {
                return ResourceManager.GetString("OnboardingPage2Text2Description", resourceCulture);
            }
        }
        
        internal static string OnboardingPage3Button1Text {
            get {
                return ResourceManager.GetString("OnboardingPage3Button1Text", resourceCulture);
            }
        }
        
        internal static string OnboardingPage3Button2Text {
            get {
                return ResourceManager.GetString("OnboardingPage3Button2Text", resourceCulture);
            }
        }
        
        internal static string OnboardingPage3Button3Text {
            get {
                return ResourceManager.GetString("OnboardingPage3Button3Text", resourceCulture);
            }
        }
        
        internal static string OnboardingPage3Button4Text {
            get {
                return ResourceManager.GetString("OnboardingPage3Button4Text", resourceCulture);
            }
        }
        
        internal static string OnboardingPage3Button5Text {
            get {
                return ResourceManager.GetString("OnboardingPage3Button5Text", resourceCulture);
            }
        }
        
        internal static string OnboardingPage3Button6Text {
            get {
                return ResourceManager.GetString("OnboardingPage3Button6Text", resourceCulture);
            }
        }
        
        internal static string OnboardingPage3Button7Text {
            get {
                return ResourceManager.GetString("OnboardingPage3Button7Text", resourceCulture);
            }
        }
        
        internal static string OnboardingPage3Text1Description {
            get {
                return ResourceManager.GetString("OnboardingPage3Text1Description", resourceCulture);
            }
        }
        
        internal static string OnboardingPage4Slider1Changing {
            get {
                return ResourceManager.GetString("OnboardingPage4Slider1Changing", resourceCulture);
            }
        }
        
        internal static string OnboardingPage4Slider1Constant {
            get {
                return ResourceManager.GetString("OnboardingPage4Slider1Constant", resourceCulture);
            }
        }
        
        internal static string OnboardingPage4Slider2LeftText {
            get {
                return ResourceManager.GetString("OnboardingPage4Slider2LeftText", resourceCulture);
            }
        }
        
        internal static string OnboardingPage4Slider2RightText {
            get {
                return ResourceManager.GetString("OnboardingPage4Slider2RightText", resourceCulture);
            }
        }
        
        internal static string OnboardingPage4Slider3Quiet {
            get {
                return ResourceManager.GetString("OnboardingPage4Slider3Quiet", resourceCulture);
            }
        }
        
        internal static string OnboardingPage4Slider3Uproariously {
            get {
                return ResourceManager.GetString("OnboardingPage4Slider3Uproariously", resourceCulture);
            }
        }
        
        internal static string OnboardingPage4Slider4DeepTones {
            get {
                return ResourceManager.GetString("OnboardingPage4Slider4DeepTones", resourceCulture);
            }
        }
        
        internal static string OnboardingPage4Slider4HighTones {
            get {
                return ResourceManager.GetString("OnboardingPage4Slider4HighTones", resourceCulture);
            }
        }
        
        internal static string OnboardingPage4Text1Description {
            get {
                return ResourceManager.GetString("OnboardingPage4Text1Description", resourceCulture);
            }
        }
        
        internal static string OnboardingPage5Button1Text {
            get {
                return ResourceManager.GetString("OnboardingPage5Button1Text", resourceCulture);
            }
        }
        
        internal static string OnboardingPage5Button2Text {
            get {
                return ResourceManager.GetString("OnboardingPage5Button2Text", resourceCulture);
            }
        }
        
        internal static string OnboardingPage5Button3Text {
            get {
                return ResourceManager.GetString("OnboardingPage5Button3Text", resourceCulture);
            }
        }
        
        internal static string OnboardingPage5Button4Text {
            get {
                return ResourceManager.GetString("OnboardingPage5Button4Text", resourceCulture);
            }
        }
        
        internal static string OnboardingPage5Button5Text {
            get {
                return ResourceManager.GetString("OnboardingPage5Button5Text", resourceCulture);
            }
        }
        
        internal static string OnboardingPage5Button6Text {
            get {
                return ResourceManager.GetString("OnboardingPage5Button6Text", resourceCulture);
            }
        }
        
        internal static string OnboardingPage5Text1Description {
            get {
                return ResourceManager.GetString("OnboardingPage5Text1Description", resourceCulture);
            }
        }
        
        internal static string OnboardingPage6SliderHighText {
            get {
                return ResourceManager.GetString("OnboardingPage6SliderHighText", resourceCulture);
            }
        }
        
        internal static string OnboardingPage6SliderLowText {
            get {
                return ResourceManager.GetString("OnboardingPage6SliderLowText", resourceCulture);
            }
        }
        
        internal static string OnboardingPage6SliderMiddleText {
            get {
                return ResourceManager.GetString("OnboardingPage6SliderMiddleText", resourceCulture);
            }
        }
        
        internal static string OnboardingPage6Text1Description {
            get {
                return ResourceManager.GetString("OnboardingPage6Text1Description", resourceCulture);
            }
        }
        
        internal static string OnboardingPage7Text1Info {
            get {
                return ResourceManager.GetString("OnboardingPage7Text1Info", resourceCulture);
            }
        }
        
        internal static string OnboardingRegisterHeadline {
            get {
                return ResourceManager.GetString("OnboardingRegisterHeadline", resourceCulture);
            }
        }
        
        internal static string OnboardingText1 {
            get {
                return ResourceManager.GetString("OnboardingText1", resourceCulture);
            }
        }
        
        internal static string OnboardingTinnitusTitel {
            get {
                return ResourceManager.GetString("OnboardingTinnitusTitel", resourceCulture);
            }
        }
        
        internal static string PleaseAuthenticateWithFingerprint {
            get {
                return ResourceManager.GetString("PleaseAuthenticateWithFingerprint", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsBuyButtonTitle {
            get {
                return ResourceManager.GetString("PurchaseProductsBuyButtonTitle", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsBuyWithVoucherText {
            get {
                return ResourceManager.GetString("PurchaseProductsBuyWithVoucherText", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsJalbevikPlusFirstText {
            get {
                return ResourceManager.GetString("PurchaseProductsJalbevikPlusFirstText", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsJalbevikPlusText {
            get {
                return ResourceManager.GetString("PurchaseProductsJalbevikPlusText", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsJalbevikPlusTitle {
            get {
                return ResourceManager.GetString("PurchaseProductsJalbevikPlusTitle", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsTherapyMonthlyAutorenewaliOSText {
            get {
                return ResourceManager.GetString("PurchaseProductsTherapyMonthlyAutorenewaliOSText", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsTherapyMonthlyAutorenewalText {
            get {
                return ResourceManager.GetString("PurchaseProductsTherapyMonthlyAutorenewalText", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsTherapyMonthlyPlusDescription {
            get {
                return ResourceManager.GetString("PurchaseProductsTherapyMonthlyPlusDescription", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsTherapyMonthlyRegularDescription {
            get {
                return ResourceManager.GetString("PurchaseProductsTherapyMonthlyRegularDescription", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsTherapyMonthlyRegularTitle {
            get {
                return ResourceManager.GetString("PurchaseProductsTherapyMonthlyRegularTitle", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsVoucherButtonTitle {
            get {
                return ResourceManager.GetString("PurchaseProductsVoucherButtonTitle", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsVoucherConfirmButtonTitle {
            get {
                return ResourceManager.GetString("PurchaseProductsVoucherConfirmButtonTitle", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsVoucherDiscountErrorText {
            get {
                return ResourceManager.GetString("PurchaseProductsVoucherDiscountErrorText", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsVoucherErrorText {
            get {
                return ResourceManager.GetString("PurchaseProductsVoucherErrorText", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsVoucherInvalidErrorText {
            get {
                return ResourceManager.GetString("PurchaseProductsVoucherInvalidErrorText", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsVoucherPlaceholder {
            get {
                return ResourceManager.GetString("PurchaseProductsVoucherPlaceholder", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsVoucherText {
            get {
                return ResourceManager.GetString("PurchaseProductsVoucherText", resourceCulture);
            }
        }
        
        internal static string PurchaseProductsVoucherTitle {
            get {
                return ResourceManager.GetString("PurchaseProductsVoucherTitle", resourceCulture);
            }
        }
        
        internal static string QuestionsText {
            get {
                return ResourceManager.GetString("QuestionsText", resourceCulture);
            }
        }
        
        internal static string RegisterAcceptAGBText {
            get {
                return ResourceManager.GetString("RegisterAcceptAGBText", resourceCulture);
            }
        }
        
        internal static string RegisterDeleteCacheDataText {
            get {
                return ResourceManager.GetString("RegisterDeleteCacheDataText", resourceCulture);
            }
        }
        
        internal static string RegisterDeleteDataCancel {
            get {
                return ResourceManager.GetString("RegisterDeleteDataCancel", resourceCulture);
            }
        }
        
        internal static string RegisterDeleteDataConfirm {
            get {
                return ResourceManager.GetString("RegisterDeleteDataConfirm", resourceCulture);
            }
        }
        
        internal static string RegisterDeleteDataText {
            get {
                return ResourceManager.GetString("RegisterDeleteDataText", resourceCulture);
            }
        }
        
        internal static string RegisterDeleteDataTitle {
            get {
                return ResourceManager.GetString("RegisterDeleteDataTitle", resourceCulture);
            }
        }
        
        internal static string RegisterHaveAccountHeadline {
            get {
                return ResourceManager.GetString("RegisterHaveAccountHeadline", resourceCulture);
            }
        }
        
        internal static string RegisterNewsletterSubscribeText {
            get {
                return ResourceManager.GetString("RegisterNewsletterSubscribeText", resourceCulture);
            }
        }
        
        internal static string RegisterPrivacyPolicy {
            get {
                return ResourceManager.GetString("RegisterPrivacyPolicy", resourceCulture);
            }
        }
        
        internal static string RegisterPrivacyPolicySingle {
            get {
                return ResourceManager.GetString("RegisterPrivacyPolicySingle", resourceCulture);
            }
        }
        
        internal static string RegisterWrongEmaiText {
            get {
                return ResourceManager.GetString("RegisterWrongEmaiText", resourceCulture);
            }
        }
        
        internal static string RegistrationConfirmationButtonText1 {
            get {
                return ResourceManager.GetString("RegistrationConfirmationButtonText1", resourceCulture);
            }
        }
        
        internal static string RegistrationConfirmationButtonText2 {
            get {
                return ResourceManager.GetString("RegistrationConfirmationButtonText2", resourceCulture);
            }
        }
        
        internal static string RegistrationConfirmationManualText {
            get {
                return ResourceManager.GetString("RegistrationConfirmationManualText", resourceCulture);
            }
        }
        
        internal static string RegistrationConfirmationTitle {
            get {
                return ResourceManager.GetString("RegistrationConfirmationTitle", resourceCulture);
            }
        }
        
        internal static string RegistrationFailedText {
            get {
                return ResourceManager.GetString("RegistrationFailedText", resourceCulture);
            }
        }
        
        internal static string RegistrationMailConfirmedButtonText {
            get {
                return ResourceManager.GetString("RegistrationMailConfirmedButtonText", resourceCulture);
            }
        }
        
        internal static string RegistrationMailConfirmedText {
            get {
                return ResourceManager.GetString("RegistrationMailConfirmedText", resourceCulture);
            }
        }
        
        internal static string RegistrationMailConfirmedTitle {
            get {
                return ResourceManager.GetString("RegistrationMailConfirmedTitle", resourceCulture);
            }
        }
        
        internal static string RegistrationNoMailReceivedButtonText1 {
            get {
                return ResourceManager.GetString("RegistrationNoMailReceivedButtonText1", resourceCulture);
            }
        }
        
        internal static string RegistrationNoMailReceivedButtonText2 {
            get {
                return ResourceManager.GetString("RegistrationNoMailReceivedButtonText2", resourceCulture);
            }
        }
        
        internal static string RegistrationNoMailReceivedSupportMail {
            get {
                return ResourceManager.GetString("RegistrationNoMailReceivedSupportMail", resourceCulture);
            }
        }
        
        internal static string RegistrationNoMailReceivedText1 {
            get {
                return ResourceManager.GetString("RegistrationNoMailReceivedText1", resourceCulture);
            }
        }
        
        internal static string RegistrationNoMailReceivedText2 {
            get {
                return ResourceManager.GetString("RegistrationNoMailReceivedText2", resourceCulture);
            }
        }
        
        internal static string RegistrationNoMailReceivedText3 {
            get {
                return ResourceManager.GetString("RegistrationNoMailReceivedText3", resourceCulture);
            }
        }
        
        internal static string RegistrationNoMailReceivedText4 {
            get {
                return ResourceManager.GetString("RegistrationNoMailReceivedText4", resourceCulture);
            }
        }
        
        internal static string RegistrationNoMailReceivedText5 {
            get {
                return ResourceManager.GetString("RegistrationNoMailReceivedText5", resourceCulture);
            }
        }
        
        internal static string RegistrationNoMailReceivedTitle {
            get {
                return ResourceManager.GetString("RegistrationNoMailReceivedTitle", resourceCulture);
            }
        }
        
        internal static string RegistrationPasswordSecurityText {
            get {
                return ResourceManager.GetString("RegistrationPasswordSecurityText", resourceCulture);
            }
        }
        
        internal static string Relaxation {
            get {
                return ResourceManager.GetString("Relaxation", resourceCulture);
            }
        }
        
        internal static string RelaxationAddToDailylist {
            get {
                return ResourceManager.GetString("RelaxationAddToDailylist", resourceCulture);
            }
        }
        
        internal static string RelaxationAddToDailylistTitel {
            get {
                return ResourceManager.GetString("RelaxationAddToDailylistTitel", resourceCulture);
            }
        }
        
        internal static string RelaxationDetailsText {
            get {
                return ResourceManager.GetString("RelaxationDetailsText", resourceCulture);
            }
        }
        
        internal static string RelaxationDetailsText1 {
            get {
                return ResourceManager.GetString("RelaxationDetailsText1", resourceCulture);
            }
        }
        
        internal static string RelaxationDetailsText2 {
            get {
                return ResourceManager.GetString("RelaxationDetailsText2", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise01Text {
            get {
                return ResourceManager.GetString("RelaxationExercise01Text", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise01TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise01TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise02Text {
            get {
                return ResourceManager.GetString("RelaxationExercise02Text", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise02TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise02TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise03Text {
            get {
                return ResourceManager.GetString("RelaxationExercise03Text", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise03TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise03TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise04Text {
            get {
                return ResourceManager.GetString("RelaxationExercise04Text", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise04TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise04TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise05Text {
            get {
                return ResourceManager.GetString("RelaxationExercise05Text", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise05TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise05TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise06Text {
            get {
                return ResourceManager.GetString("RelaxationExercise06Text", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise06TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise06TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise07Text {
            get {
                return ResourceManager.GetString("RelaxationExercise07Text", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise07TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise07TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise08Text {
            get {
                return ResourceManager.GetString("RelaxationExercise08Text", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise08TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise08TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise09Text {
            get {
                return ResourceManager.GetString("RelaxationExercise09Text", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise09TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise09TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise10Text {
            get {
                return ResourceManager.GetString("RelaxationExercise10Text", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise10TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise10TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise11Text {
            get {
                return ResourceManager.GetString("RelaxationExercise11Text", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise11TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise11TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise12Text {
            get {
                return ResourceManager.GetString("RelaxationExercise12Text", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise12TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise12TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise13Text {
            get {
                return ResourceManager.GetString("RelaxationExercise13Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise13TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise13TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise14Text {
            get {
                return ResourceManager.GetString("RelaxationExercise14Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise14TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise14TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise15Text {
            get {
                return ResourceManager.GetString("RelaxationExercise15Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise15TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise15TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise16Text {
            get {
                return ResourceManager.GetString("RelaxationExercise16Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise16TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise16TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise17Text {
            get {
                return ResourceManager.GetString("RelaxationExercise17Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise17TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise17TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise18Text {
            get {
                return ResourceManager.GetString("RelaxationExercise18Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise18TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise18TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise19Text {
            get {
                return ResourceManager.GetString("RelaxationExercise19Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise19TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise19TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise20Text {
            get {
                return ResourceManager.GetString("RelaxationExercise20Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise20TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise20TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise21Text {
            get {
                return ResourceManager.GetString("RelaxationExercise21Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise21TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise21TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise22Text {
            get {
                return ResourceManager.GetString("RelaxationExercise22Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise22TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise22TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise23Text {
            get {
                return ResourceManager.GetString("RelaxationExercise23Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise23TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise23TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise24Text {
            get {
                return ResourceManager.GetString("RelaxationExercise24Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise24TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise24TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise25Text {
            get {
                return ResourceManager.GetString("RelaxationExercise25Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise25TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise25TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise26Text {
            get {
                return ResourceManager.GetString("RelaxationExercise26Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise26TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise26TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise27Text {
            get {
                return ResourceManager.GetString("RelaxationExercise27Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise27TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise27TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise28Text {
            get {
                return ResourceManager.GetString("RelaxationExercise28Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise28TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise28TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise29Text {
            get {
                return ResourceManager.GetString("RelaxationExercise29Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise29TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise29TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise30Text {
            get {
                return ResourceManager.GetString("RelaxationExercise30Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise30TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise30TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationExercise31Text {
            get {
                return ResourceManager.GetString("RelaxationExercise31Text", resourceCulture);
              }
        }
        
        internal static string RelaxationExercise31TextTitle {
            get {
                return ResourceManager.GetString("RelaxationExercise31TextTitle", resourceCulture);
            }
        }
        
        internal static string RelaxationFilterFavorites {
            get {
                return ResourceManager.GetString("RelaxationFilterFavorites", resourceCulture);
            }
        }
        
        internal static string RelaxationFilterShowAll {
            get {
                return ResourceManager.GetString("RelaxationFilterShowAll", resourceCulture);
            }
        }
        
        internal static string RelaxationOverviewFooter {
            get {
                return ResourceManager.GetString("RelaxationOverviewFooter", resourceCulture);
            }
        }
        
        internal static string Relaxations {
            get {
                return ResourceManager.GetString("Relaxations", resourceCulture);
            }
        }
        
        internal static string ReLoginBackToLoginText {
            get {
                return ResourceManager.GetString("ReLoginBackToLoginText", resourceCulture);
            }
        }
        
        internal static string ReminderCMDCheckbox1 {
            get {
                return ResourceManager.GetString("ReminderCMDCheckbox1", resourceCulture);
            }
        }
        
        internal static string ReminderCMDCheckbox2 {
            get {
                return ResourceManager.GetString("ReminderCMDCheckbox2", resourceCulture);
            }
        }
        
        internal static string ReminderCMDCheckbox3 {
            get {
                return ResourceManager.GetString("ReminderCMDCheckbox3", resourceCulture);
            }
        }
        
        internal static string ReminderCMDCheckbox4 {
            get {
                return ResourceManager.GetString("ReminderCMDCheckbox4", resourceCulture);
            }
        }
        
        internal static string ReminderCMDCheckbox5 {
            get {
                return ResourceManager.GetString("ReminderCMDCheckbox5", resourceCulture);
            }
        }
        
        internal static string ReminderCMDCheckbox6 {
            get {
                return ResourceManager.GetString("ReminderCMDCheckbox6", resourceCulture);
            }
        }
        
        internal static string ReminderCMDRadioButton1 {
            get {
                return ResourceManager.GetString("ReminderCMDRadioButton1", resourceCulture);
            }
        }
        
        internal static string ReminderCMDRadioButton2 {
            get {
                return ResourceManager.GetString("ReminderCMDRadioButton2", resourceCulture);
            }
        }
        
        internal static string ReminderCMDText1 {
            get {
                return ResourceManager.GetString("ReminderCMDText1", resourceCulture);
            }
        }
        
        internal static string ReminderCMDText2 {
            get {
                return ResourceManager.GetString("ReminderCMDText2", resourceCulture);
            }
        }
        
        internal static string ReminderCMDTitle {
            get {
                return ResourceManager.GetString("ReminderCMDTitle", resourceCulture);
            }
        }
        
        internal static string ReminderHearinglossChechbox1 {
            get {
                return ResourceManager.GetString("ReminderHearinglossChechbox1", resourceCulture);
            }
        }
        
        internal static string ReminderHearinglossChechbox2 {
            get {
                return ResourceManager.GetString("ReminderHearinglossChechbox2", resourceCulture);
            }
        }
        
        internal static string ReminderHearinglossChechbox3 {
            get {
                return ResourceManager.GetString("ReminderHearinglossChechbox3", resourceCulture);
            }
        }
        
        internal static string ReminderHearinglossChechbox4 {
            get {
                return ResourceManager.GetString("ReminderHearinglossChechbox4", resourceCulture);
            }
        }
        
        internal static string ReminderHearinglossChechbox5 {
            get {
                return ResourceManager.GetString("ReminderHearinglossChechbox5", resourceCulture);
            }
        }
        
        internal static string ReminderHearinglossText {
            get {
                return ResourceManager.GetString("ReminderHearinglossText", resourceCulture);
            }
        }
        
        internal static string ReminderHearinglossTitle {
            get {
                return ResourceManager.GetString("ReminderHearinglossTitle", resourceCulture);
            }
        }
    }
}
