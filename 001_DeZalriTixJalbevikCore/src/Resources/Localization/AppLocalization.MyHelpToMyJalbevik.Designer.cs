namespace De.ZalriTix.Jalbevik.Core.Resources.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class AppLocalization {
        
        internal static string MyHelpTitle {
            get {
                return ResourceManager.GetString("MyHelpTitle", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersPlaceholderName {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersPlaceholderName", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersPlaceholderMail {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersPlaceholderMail", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersPlaceholderPhone {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersPlaceholderPhone", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersPlaceholderNote {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersPlaceholderNote", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersTitel {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersTitel", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersCreate {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersCreate", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersEdit {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersEdit", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersContactDialogDelite {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersContactDialogDelite", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersButtonImportContact {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersButtonImportContact", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersContactDialogPermissionsDenied {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersContactDialogPermissionsDenied", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersContactDialogPleaseGivePermissions {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersContactDialogPleaseGivePermissions", resourceCulture);
            }
        }

        internal static string MyHelpAddMyImageTitlePlaceholder {
            get {
                return ResourceManager.GetString("MyHelpAddMyImageTitlePlaceholder", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersContactDialogDeliteImage {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersContactDialogDeliteImage", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersContactDialogSelectPictur {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersContactDialogSelectPictur", resourceCulture);
            }
        }
        
        internal static string MyHelpMyHelpersContactDialogMakePictur {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersContactDialogMakePictur", resourceCulture);
            }
        }
        
        internal static string MyHelpImageWasDelidet {
            get {
                return ResourceManager.GetString("MyHelpImageWasDelidet", resourceCulture);
            }
        }
        
        internal static string MyHelpImageWasDelidetUndo {
            get {
                return ResourceManager.GetString("MyHelpImageWasDelidetUndo", resourceCulture);
            }
        }
        
        internal static string MyHelpMyImages {
            get {
                return ResourceManager.GetString("MyHelpMyImages", resourceCulture);
            }
        }

        internal static string MyHelpMyHelpersContactDialogAcces {
            get {
                return ResourceManager.GetString("MyHelpMyHelpersContactDialogAcces", resourceCulture);
            }
        }

        internal static string MyHelpDeliteSelecedImages {
            get {
                return ResourceManager.GetString("MyHelpDeliteSelecedImages", resourceCulture);
            }
        }
        
        internal static string MyHelpEditImage {
            get {
                return ResourceManager.GetString("MyHelpEditImage", resourceCulture);
            }
        }

        internal static string MyHelpMyAttentionDrivers {
            get {
                return ResourceManager.GetString("MyHelpMyAttentionDrivers", resourceCulture);
            }
        }

        internal static string MyHelpMyAttentionDriversDelite {
            get {
                return ResourceManager.GetString("MyHelpMyAttentionDriversDelite", resourceCulture);
            }
        }

        internal static string MyHelpMyAttentionDriversDialogDelite {
            get {
                return ResourceManager.GetString("MyHelpMyAttentionDriversDialogDelite", resourceCulture);
            }
        }

        internal static string MyHelpMyAttentionDriversEdit {
            get {
                return ResourceManager.GetString("MyHelpMyAttentionDriversEdit", resourceCulture);
            }
        }

        internal static string MyHelpMyAttentionDriversKreate {
            get {
                return ResourceManager.GetString("MyHelpMyAttentionDriversKreate", resourceCulture);
            }
        }

        internal static string MyHelpMyAttentionDriversManuel {
            get {
                return ResourceManager.GetString("MyHelpMyAttentionDriversManuel", resourceCulture);
            }
        }

        internal static string MyHelpMyAttentionDriversShare {
            get {
                return ResourceManager.GetString("MyHelpMyAttentionDriversShare", resourceCulture);
            }
        }

        internal static string MyHelpMyAttentionDriversWasDelited {
            get {
                return ResourceManager.GetString("MyHelpMyAttentionDriversWasDelited", resourceCulture);
            }
        }

        internal static string MyHelpMyAttitudes {
            get {
                return ResourceManager.GetString("MyHelpMyAttitudes", resourceCulture);
            }
        }

        internal static string MyHelpMyAttitudesDeliteDialog {
            get {
                return ResourceManager.GetString("MyHelpMyAttitudesDeliteDialog", resourceCulture);
            }
        }

        internal static string MyHelpMyAttitudesDialogDelite {
            get {
                return ResourceManager.GetString("MyHelpMyAttitudesDialogDelite", resourceCulture);
            }
        }

        internal static string MyHelpMyAttitudesEdit {
            get {
                return ResourceManager.GetString("MyHelpMyAttitudesEdit", resourceCulture);
            }
        }

        internal static string MyHelpMyAttitudesHeadline {
            get {
                return ResourceManager.GetString("MyHelpMyAttitudesHeadline", resourceCulture);
            }
        }

        internal static string MyHelpMyAttitudesManual {
            get {
                return ResourceManager.GetString("MyHelpMyAttitudesManual", resourceCulture);
            }
        }

        internal static string MyHelpMyAttitudesPlaceholderText {
            get {
                return ResourceManager.GetString("MyHelpMyAttitudesPlaceholderText", resourceCulture);
            }
        }

        internal static string MyHelpMyAttitudesShare {
            get {
                return ResourceManager.GetString("MyHelpMyAttitudesShare", resourceCulture);
            }
        }

        internal static string MyHelpMyAttitudesWasDeliteDialog {
            get {
                return ResourceManager.GetString("MyHelpMyAttitudesWasDeliteDialog", resourceCulture);
            }
        }

        internal static string MyHelpMyMotives {
            get {
                return ResourceManager.GetString("MyHelpMyMotives", resourceCulture);
            }
        }

        internal static string MyHelpMyMotivesCreate {
            get {
                return ResourceManager.GetString("MyHelpMyMotivesCreate", resourceCulture);
            }
        }

        internal static string MyHelpMyMotivesPlaceholderText {
            get {
                return ResourceManager.GetString("MyHelpMyMotivesPlaceholderText", resourceCulture);
            }
        }

        internal static string MyHelpMyMotivesEdit {
            get {
                return ResourceManager.GetString("MyHelpMyMotivesEdit", resourceCulture);
            }
        }

        internal static string MyHelpMyMotivesDialogDelete {
            get {
                return ResourceManager.GetString("MyHelpMyMotivesDialogDelete", resourceCulture);
            }
        }

        internal static string MyHelpMyMotivesDeleteDialog {
            get {
                return ResourceManager.GetString("MyHelpMyMotivesDeleteDialog", resourceCulture);
            }
        }

        internal static string MyHelpMyMotivesWasDeletedDialog {
            get {
                return ResourceManager.GetString("MyHelpMyMotivesWasDeletedDialog", resourceCulture);
            }
        }

        internal static string MyHelpMyMovementHabits {
            get {
                return ResourceManager.GetString("MyHelpMyMovementHabits", resourceCulture);
            }
        }

        internal static string MyHelpMyMovementHabitsNotes {
            get {
                return ResourceManager.GetString("MyHelpMyMovementHabitsNotes", resourceCulture);
            }
        }

        internal static string MyHelpMyMovementHabitsManuel {
            get {
                return ResourceManager.GetString("MyHelpMyMovementHabitsManuel", resourceCulture);
            }
        }

        internal static string MyHelpMyMovementHabitsEdit {
            get {
                return ResourceManager.GetString("MyHelpMyMovementHabitsEdit", resourceCulture);
            }
        }

        internal static string MyHelpMyMovementHabitsDelite {
            get {
                return ResourceManager.GetString("MyHelpMyMovementHabitsDelite", resourceCulture);
            }
        }
        
        internal static string MyHelpMyMovementHabitsDialogDelite {
            get {
                return ResourceManager.GetString("MyHelpMyMovementHabitsDialogDelite", resourceCulture);
            }
        }

        internal static string MyHelpMyMovementHabitsWasDelited {
            get {
                return ResourceManager.GetString("MyHelpMyMovementHabitsWasDelited", resourceCulture);
            }
        }

        internal static string MyHelpMyMovementHabitsDeliteQuestion {
            get {
                return ResourceManager.GetString("MyHelpMyMovementHabitsDeliteQuestion", resourceCulture);
            }
        }

        internal static string MyHelpMyStrengthSubtitel {
            get {
                return ResourceManager.GetString("MyHelpMyStrengthSubtitel", resourceCulture);
            }
        }
        
        internal static string MyHelpMyStrengthsManualText {
            get {
                return ResourceManager.GetString("MyHelpMyStrengthsManualText", resourceCulture);
            }
        }

        internal static string MyHelpMyStrengths {
            get {
                return ResourceManager.GetString("MyHelpMyStrengths", resourceCulture);
            }
        }

        internal static string MyHelpMyStrengthCreate {
            get {
                return ResourceManager.GetString("MyHelpMyStrengthCreate", resourceCulture);
            }
        }

        internal static string MyHelpMyStrengthEdit {
            get {
                return ResourceManager.GetString("MyHelpMyStrengthEdit", resourceCulture);
            }
        }

        internal static string MyHelpMyStrengthDelite {
            get {
                return ResourceManager.GetString("MyHelpMyStrengthDelite", resourceCulture);
            }
        }

        internal static string MyHelpMyStrengthShare {
            get {
                return ResourceManager.GetString("MyHelpMyStrengthShare", resourceCulture);
            }
        }

        internal static string MyHelpMyStrengthDiaolgDelite {
            get {
                return ResourceManager.GetString("MyHelpMyStrengthDiaolgDelite", resourceCulture);
            }
        }

        internal static string MyHelpMyStrengthDiaolgWasDelited {
            get {
                return ResourceManager.GetString("MyHelpMyStrengthDiaolgWasDelited", resourceCulture);
            }
        }

        internal static string MyHelpMyStrengthBodyImage {
            get {
                return ResourceManager.GetString("MyHelpMyStrengthBodyImage", resourceCulture);
            }
        }
        
        internal static string MyHelpMyStrengthManual {
            get {
                return ResourceManager.GetString("MyHelpMyStrengthManual", resourceCulture);
            }
        }

        internal static string MyHelpMyHelpers {
            get {
                return ResourceManager.GetString("MyHelpMyHelpers", resourceCulture);
            }
        }
        
        internal static string MyHelpMyMovementHabitsShare {
            get {
                return ResourceManager.GetString("MyHelpMyMovementHabitsShare", resourceCulture);
            }
        }
        
        internal static string MyHelpMyNotes {
            get {
                return ResourceManager.GetString("MyHelpMyNotes", resourceCulture);
            }
        }
        
        internal static string MyHelpMyPrimer {
            get {
                return ResourceManager.GetString("MyHelpMyPrimer", resourceCulture);
            }
        }
        
        internal static string MyHelpMyPrimerDelite {
            get {
                return ResourceManager.GetString("MyHelpMyPrimerDelite", resourceCulture);
            }
        }
        
        internal static string MyHelpMyPrimerDeliteQuestion {
            get {
                return ResourceManager.GetString("MyHelpMyPrimerDeliteQuestion", resourceCulture);
            }
        }
        
        internal static string MyHelpMyPrimerDialogDelite {
            get {
                return ResourceManager.GetString("MyHelpMyPrimerDialogDelite", resourceCulture);
            }
        }
        
        internal static string MyHelpMyPrimerDialogShare {
            get {
                return ResourceManager.GetString("MyHelpMyPrimerDialogShare", resourceCulture);
            }
        }
        
        internal static string MyHelpMyPrimerEdit {
            get {
                return ResourceManager.GetString("MyHelpMyPrimerEdit", resourceCulture);
            }
        }
        
        internal static string MyHelpMyPrimerManuel {
            get {
                return ResourceManager.GetString("MyHelpMyPrimerManuel", resourceCulture);
            }
        }
        
        internal static string MyHelpMyPrimerShare {
            get {
                return ResourceManager.GetString("MyHelpMyPrimerShare", resourceCulture);
            }
        }
        
        internal static string MyHelpMyPrimerWasDelited {
            get {
                return ResourceManager.GetString("MyHelpMyPrimerWasDelited", resourceCulture);
            }
        }

        internal static string MyHelpMyRelaxationSituations {
            get {
                return ResourceManager.GetString("MyHelpMyRelaxationSituations", resourceCulture);
            }
        }

        internal static string MyHelpMyRelaxationSituationsManuel {
            get {
                return ResourceManager.GetString("MyHelpMyRelaxationSituationsManuel", resourceCulture);
            }
        }

        internal static string MyHelpMyRelaxationSituationsEdit {
            get {
                return ResourceManager.GetString("MyHelpMyRelaxationSituationsEdit", resourceCulture);
            }
        }

        internal static string MyHelpMyRelaxationSituationsDelite {
            get {
                return ResourceManager.GetString("MyHelpMyRelaxationSituationsDelite", resourceCulture);
            }
        }

        internal static string MyHelpMyRelaxationSituationsDialogDeliteQuestion {
            get {
                return ResourceManager.GetString("MyHelpMyRelaxationSituationsDialogDeliteQuestion", resourceCulture);
            }
        }

        internal static string MyHelpMyRelaxationSituationsDialogWasDelited {
            get {
                return ResourceManager.GetString("MyHelpMyRelaxationSituationsDialogWasDelited", resourceCulture);
            }
        }

        internal static string MyHelpMyRelaxationSituationsBodyImage {
            get {
                return ResourceManager.GetString("MyHelpMyRelaxationSituationsBodyImage", resourceCulture);
            }
        }

        internal static string MyHelpMyRelaxationSituationsShare {
            get {
                return ResourceManager.GetString("MyHelpMyRelaxationSituationsShare", resourceCulture);
            }
        }

        internal static string MyHelpMyStrengthsBodyScheme {
            get {
                return ResourceManager.GetString("MyHelpMyStrengthsBodyScheme", resourceCulture);
            }
        }

        internal static string MyHelpMySuccesseCreate {
            get {
                return ResourceManager.GetString("MyHelpMySuccesseCreate", resourceCulture);
            }
        }

        internal static string MyHelpMySuccesseDelite {
            get {
                return ResourceManager.GetString("MyHelpMySuccesseDelite", resourceCulture);
            }
        }

        internal static string MyHelpMySuccesseDeliteQuestion {
            get {
                return ResourceManager.GetString("MyHelpMySuccesseDeliteQuestion", resourceCulture);
            }
        }

        internal static string MyHelpMySuccesseEdit {
            get {
                return ResourceManager.GetString("MyHelpMySuccesseEdit", resourceCulture);
            }
        }

        internal static string MyHelpMySuccesseManualText {
            get {
                return ResourceManager.GetString("MyHelpMySuccesseManualText", resourceCulture);
            }
        }

        internal static string MyHelpMySuccessesDelete {
            get {
                return ResourceManager.GetString("MyHelpMySuccessesDelete", resourceCulture);
            }
        }

        internal static string MyHelpMySuccesseShare {
            get {
                return ResourceManager.GetString("MyHelpMySuccesseShare", resourceCulture);
            }
        }

        internal static string MyHelpMySuccessesShare {
            get {
                return ResourceManager.GetString("MyHelpMySuccessesShare", resourceCulture);
            }
        }

        internal static string MyHelpMySuccessesTitel {
            get {
                return ResourceManager.GetString("MyHelpMySuccessesTitel", resourceCulture);
            }
        }

        internal static string MyHelpMySuccesseTitel {
            get {
                return ResourceManager.GetString("MyHelpMySuccesseTitel", resourceCulture);
            }
        }

        internal static string MyHelpMySuccesseWasDelited {
            get {
                return ResourceManager.GetString("MyHelpMySuccesseWasDelited", resourceCulture);
            }
        }

        internal static string MyHelpMyWishes {
            get {
                return ResourceManager.GetString("MyHelpMyWishes", resourceCulture);
            }
        }

        internal static string MyHelpMyWishesCreate {
            get {
                return ResourceManager.GetString("MyHelpMyWishesCreate", resourceCulture);
            }
        }

        internal static string MyHelpMyWishesDialogDelite {
            get {
                return ResourceManager.GetString("MyHelpMyWishesDialogDelite", resourceCulture);
            }
        }

        internal static string MyHelpMyWishesDialogDeliteQuestion {
            get {
                return ResourceManager.GetString("MyHelpMyWishesDialogDeliteQuestion", resourceCulture);
            }
        }

        internal static string MyHelpMyWishesDialogWasDelited {
            get {
                return ResourceManager.GetString("MyHelpMyWishesDialogWasDelited", resourceCulture);
            }
        }

        internal static string MyHelpMyWishesEdit {
            get {
                return ResourceManager.GetString("MyHelpMyWishesEdit", resourceCulture);
            }
        }

        internal static string MyHelpMyWishesManual {
            get {
                return ResourceManager.GetString("MyHelpMyWishesManual", resourceCulture);
            }
        }

        internal static string MyHelpMyWishesMyWishes {
            get {
                return ResourceManager.GetString("MyHelpMyWishesMyWishes", resourceCulture);
            }
        }

        internal static string MyHelpMyWishesPlaceholder {
            get {
                return ResourceManager.GetString("MyHelpMyWishesPlaceholder", resourceCulture);
            }
        }

        internal static string MyHelpMyWishesShare {
            get {
                return ResourceManager.GetString("MyHelpMyWishesShare", resourceCulture);
            }
        }

        internal static string MyHelpMyWishesTitel {
            get {
                return ResourceManager.GetString("MyHelpMyWishesTitel", resourceCulture);
            }
        }

        internal static string MyJalbevik {
            get {
                return ResourceManager.GetString("MyJalbevik", resourceCulture);
            }
        }

        internal static string MyJalbevikBuyConfirmButton {
            get {
                return ResourceManager.GetString("MyJalbevikBuyConfirmButton", resourceCulture);
            }
        }
        
        internal static string MyJalbevikBuyConfirmTitle {
            get {
                return ResourceManager.GetString("MyJalbevikBuyConfirmTitle", resourceCulture);
            }
        }
        
        internal static string MyJalbevikBuyfailedText {
            get {
                return ResourceManager.GetString("MyJalbevikBuyfailedText", resourceCulture);
            }
        }
        
        internal static string MyJalbevikBuyfailedTitle {
            get {
                return ResourceManager.GetString("MyJalbevikBuyfailedTitle", resourceCulture);
            }
        }
        
        internal static string MyJalbevikBuyHasLicenseText {
            get {
                return ResourceManager.GetString("MyJalbevikBuyHasLicenseText", resourceCulture);
            }
        }
        
        internal static string MyJalbevikBuyHasLicenseTitle {
            get {
                return ResourceManager.GetString("MyJalbevikBuyHasLicenseTitle", resourceCulture);
            }
        }
        
        internal static string MyJalbevikBuyPriceText {
            get {
                return ResourceManager.GetString("MyJalbevikBuyPriceText", resourceCulture);
            }
        }
        
        internal static string MyJalbevikBuySuccessfullyText {
            get {
                return ResourceManager.GetString("MyJalbevikBuySuccessfullyText", resourceCulture);
            }
        }
        
        internal static string MyJalbevikBuySuccessfullyTitle {
            get {
                return ResourceManager.GetString("MyJalbevikBuySuccessfullyTitle", resourceCulture);
            }
        }
        
        internal static string MyJalbevikMyGoals {
            get {
                return ResourceManager.GetString("MyJalbevikMyGoals", resourceCulture);
            }
        }
        
        internal static string MyJalbevikMyHelpers {
            get {
                return ResourceManager.GetString("MyJalbevikMyHelpers", resourceCulture);
            }
        }
        
        internal static string MyJalbevikMyProgress {
            get {
                return ResourceManager.GetString("MyJalbevikMyProgress", resourceCulture);
            }
        }
        
        internal static string MyJalbevikMyTraining {
            get {
                return ResourceManager.GetString("MyJalbevikMyTraining", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDIntroductionText {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDIntroductionText", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep1Headline {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep1Headline", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep1Text1 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep1Text1", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep1Text2 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep1Text2", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep1Text3 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep1Text3", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep2Headline {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep2Headline", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep2Text1 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep2Text1", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep2Text2 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep2Text2", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep2Text3 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep2Text3", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep2Text4 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep2Text4", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep2Text5 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep2Text5", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep3Headline {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep3Headline", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep3Subtitle1 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep3Subtitle1", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep3Subtitle2 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep3Subtitle2", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep3Subtitle3 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep3Subtitle3", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep3Subtitle4 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep3Subtitle4", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep3Subtitle5 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep3Subtitle5", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep3Text1 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep3Text1", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep3Text2 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep3Text2", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep3Text3 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep3Text3", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep3Text4 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep3Text4", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep3Text5 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep3Text5", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep4Headline {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep4Headline", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep4Text1 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep4Text1", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDStep4Text2 {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDStep4Text2", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDSubtitle {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDSubtitle", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartCMDTitle {
            get {
                return ResourceManager.GetString("MyJalbevikStartCMDTitle", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossIntroductionText {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossIntroductionText", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep1Headline {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep1Headline", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep1Text1 {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep1Text1", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep1Text2 {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep1Text2", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep2Check1ResultHeadline {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep2Check1ResultHeadline", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep2Check1Text {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep2Check1Text", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep2Check2Text {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep2Check2Text", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep2Check3Text {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep2Check3Text", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep2Check4Text {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep2Check4Text", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep2Headline {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep2Headline", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep2Text1 {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep2Text1", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep2Text2 {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep2Text2", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep3Check1ResultText {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep3Check1ResultText", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep3Check2ResultHeadline {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep3Check2ResultHeadline", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep3Check2ResultText {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep3Check2ResultText", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep3Check3ResultHeadline {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep3Check3ResultHeadline", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep3Check3ResultText1 {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep3Check3ResultText1", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep3Check3ResultText2 {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep3Check3ResultText2", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep3Check4ResultHeadline {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep3Check4ResultHeadline", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep3Check4ResultText1 {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep3Check4ResultText1", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep3Check4ResultText2 {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep3Check4ResultText2", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep4Headline {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep4Headline", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep4Text {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep4Text", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep5Headline {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep5Headline", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep5Text1 {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep5Text1", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossStep5Text2 {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossStep5Text2", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossSubtitle {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossSubtitle", resourceCulture);
            }
        }
        
        internal static string MyJalbevikStartHearinglossTitle {
            get {
                return ResourceManager.GetString("MyJalbevikStartHearinglossTitle", resourceCulture);
            }
        }
    }
}
