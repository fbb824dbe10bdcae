namespace De.ZalriTix.Jalbevik.Core.Resources.Localization {
    internal partial class AppLocalization {
        
        internal static string ReminderHyperacusisCheckboxText {
            get {
                return ResourceManager.GetString("ReminderHyperacusisCheckboxText", resourceCulture);
            }
        }
        
        internal static string ReminderHyperacusisRadioButton1 {
            get {
                return ResourceManager.GetString("ReminderHyperacusisRadioButton1", resourceCulture);
            }
        }
        
        internal static string ReminderHyperacusisRadioButton2 {
            get {
                return ResourceManager.GetString("ReminderHyperacusisRadioButton2", resourceCulture);
            }
        }
        
        internal static string ReminderHyperacusisRadioButton3 {
            get {
                return ResourceManager.GetString("ReminderHyperacusisRadioButton3", resourceCulture);
            }
        }
        
        internal static string ReminderHyperacusisRadioButton4 {
            get {
                return ResourceManager.GetString("ReminderHyperacusisRadioButton4", resourceCulture);
            }
        }
        
        internal static string ReminderHyperacusisRadioButton5 {
            get {
                return ResourceManager.GetString("ReminderHyperacusisRadioButton5", resourceCulture);
            }
        }
        
        internal static string ReminderHyperacusisRadioButton6 {
            get {
                return ResourceManager.GetString("ReminderHyperacusisRadioButton6", resourceCulture);
            }
        }
        
        internal static string ReminderHyperacusisRadioButton7 {
            get {
                return ResourceManager.GetString("ReminderHyperacusisRadioButton7", resourceCulture);
            }
        }
        
        internal static string ReminderHyperacusisText1 {
            get {
                return ResourceManager.GetString("ReminderHyperacusisText1", resourceCulture);
            }
        }
        
        internal static string ReminderHyperacusisText2 {
            get {
                return ResourceManager.GetString("ReminderHyperacusisText2", resourceCulture);
            }
        }
        
        internal static string ReminderHyperacusisTitle {
            get {
                return ResourceManager.GetString("ReminderHyperacusisTitle", resourceCulture);
            }
        }
        
        internal static string ReminderItemDay0 {
            get {
                return ResourceManager.GetString("ReminderItemDay0", resourceCulture);
            }
        }
        
        internal static string ReminderItemDay1 {
            get {
                return ResourceManager.GetString("ReminderItemDay1", resourceCulture);
            }
        }
        
        internal static string ReminderItemDay2 {
            get {
                return ResourceManager.GetString("ReminderItemDay2", resourceCulture);
            }
        }
        
        internal static string ReminderItemDay3 {
            get {
                return ResourceManager.GetString("ReminderItemDay3", resourceCulture);
            }
        }
        
        internal static string ReminderItemDay4 {
            get {
                return ResourceManager.GetString("ReminderItemDay4", resourceCulture);
            }
        }
        
        internal static string ReminderItemDay5 {
            get {
                return ResourceManager.GetString("ReminderItemDay5", resourceCulture);
            }
        }
        
        internal static string ReminderItemDay6 {
            get {
                return ResourceManager.GetString("ReminderItemDay6", resourceCulture);
            }
        }
        
        internal static string ReminderLicenseDoNotRemind {
            get {
                return ResourceManager.GetString("ReminderLicenseDoNotRemind", resourceCulture);
            }
        }
        
        internal static string ReminderLicenseHint {
            get {
                return ResourceManager.GetString("ReminderLicenseHint", resourceCulture);
            }
        }
        
        internal static string ReminderLicenseText {
            get {
                return ResourceManager.GetString("ReminderLicenseText", resourceCulture);
            }
        }
        
        internal static string ReminderLicenseTitle {
            get {
                return ResourceManager.GetString("ReminderLicenseTitle", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationCMDText {
            get {
                return ResourceManager.GetString("ReminderNotificationCMDText", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationCMDTitel {
            get {
                return ResourceManager.GetString("ReminderNotificationCMDTitel", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationGoalText {
            get {
                return ResourceManager.GetString("ReminderNotificationGoalText", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationGoalTitel {
            get {
                return ResourceManager.GetString("ReminderNotificationGoalTitel", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationHearingLossText {
            get {
                return ResourceManager.GetString("ReminderNotificationHearingLossText", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationHearingLossTitel {
            get {
                return ResourceManager.GetString("ReminderNotificationHearingLossTitel", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationHyperacusisText {
            get {
                return ResourceManager.GetString("ReminderNotificationHyperacusisText", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationHyperacusisTitel {
            get {
                return ResourceManager.GetString("ReminderNotificationHyperacusisTitel", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationRelaxationText {
            get {
                return ResourceManager.GetString("ReminderNotificationRelaxationText", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationRelaxationTitel {
            get {
                return ResourceManager.GetString("ReminderNotificationRelaxationTitel", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationSleepDisorderText {
            get {
                return ResourceManager.GetString("ReminderNotificationSleepDisorderText", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationSleepDisorderTitel {
            get {
                return ResourceManager.GetString("ReminderNotificationSleepDisorderTitel", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationStageUnlockedText {
            get {
                return ResourceManager.GetString("ReminderNotificationStageUnlockedText", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationStageUnlockedTitel {
            get {
                return ResourceManager.GetString("ReminderNotificationStageUnlockedTitel", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationWellbeing2Text {
            get {
                return ResourceManager.GetString("ReminderNotificationWellbeing2Text", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationWellbeing2Titel {
            get {
                return ResourceManager.GetString("ReminderNotificationWellbeing2Titel", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationWellbeingText {
            get {
                return ResourceManager.GetString("ReminderNotificationWellbeingText", resourceCulture);
            }
        }
        
        internal static string ReminderNotificationWellbeingTitel {
            get {
                return ResourceManager.GetString("ReminderNotificationWellbeingTitel", resourceCulture);
            }
        }
        
        internal static string ReminderOverviewCreateConfirm {
            get {
                return ResourceManager.GetString("ReminderOverviewCreateConfirm", resourceCulture);
            }
        }
        
        internal static string ReminderOverviewDeleteQuestion {
            get {
                return ResourceManager.GetString("ReminderOverviewDeleteQuestion", resourceCulture);
            }
        }
        
        internal static string ReminderSleepDisorderCheckbox1 {
            get {
                return ResourceManager.GetString("ReminderSleepDisorderCheckbox1", resourceCulture);
            }
        }
        
        internal static string ReminderSleepDisorderCheckbox2 {
            get {
                return ResourceManager.GetString("ReminderSleepDisorderCheckbox2", resourceCulture);
            }
        }
        
        internal static string ReminderSleepDisorderCheckbox3 {
            get {
                return ResourceManager.GetString("ReminderSleepDisorderCheckbox3", resourceCulture);
            }
        }
        
        internal static string ReminderSleepDisorderCheckbox4 {
            get {
                return ResourceManager.GetString("ReminderSleepDisorderCheckbox4", resourceCulture);
            }
        }
        
        internal static string ReminderSleepDisorderCheckbox5 {
            get {
                return ResourceManager.GetString("ReminderSleepDisorderCheckbox5", resourceCulture);
            }
        }
        
        internal static string ReminderSleepDisorderCheckbox6 {
            get {
                return ResourceManager.GetString("ReminderSleepDisorderCheckbox6", resourceCulture);
            }
        }
        
        internal static string ReminderSleepDisorderRadioButton1 {
            get {
                return ResourceManager.GetString("ReminderSleepDisorderRadioButton1", resourceCulture);
            }
        }
        
        internal static string ReminderSleepDisorderRadioButton2 {
            get {
                return ResourceManager.GetString("ReminderSleepDisorderRadioButton2", resourceCulture);
            }
        }
        
        internal static string ReminderSleepDisorderText1 {
            get {
                return ResourceManager.GetString("ReminderSleepDisorderText1", resourceCulture);
            }
        }
        
        internal static string ReminderSleepDisorderText2 {
            get {
                return ResourceManager.GetString("ReminderSleepDisorderText2", resourceCulture);
            }
        }
        
        internal static string ReminderSleepDisorderTitle {
            get {
                return ResourceManager.GetString("ReminderSleepDisorderTitle", resourceCulture);
            }
        }
        
        internal static string ReminderText {
            get {
                return ResourceManager.GetString("ReminderText", resourceCulture);
            }
        }
        
        internal static string ReminderWellbeing2Text {
            get {
                return ResourceManager.GetString("ReminderWellbeing2Text", resourceCulture);
            }
        }
        
        internal static string ReminderWellbeing2Title {
            get {
                return ResourceManager.GetString("ReminderWellbeing2Title", resourceCulture);
            }
        }
        
        internal static string ReminderWellbeingText {
            get {
                return ResourceManager.GetString("ReminderWellbeingText", resourceCulture);
            }
        }
        
        internal static string ReminderWellbeingTitle {
            get {
                return ResourceManager.GetString("ReminderWellbeingTitle", resourceCulture);
            }
        }
        
        internal static string RemoveFromDailylist {
            get {
                return ResourceManager.GetString("RemoveFromDailylist", resourceCulture);
            }
        }
        
        internal static string RemoveFromWatchlist {
            get {
                return ResourceManager.GetString("RemoveFromWatchlist", resourceCulture);
            }
        }
        
        internal static string SelectDate {
            get {
                return ResourceManager.GetString("SelectDate", resourceCulture);
            }
        }
        
        internal static string SelectPurchaseBackToJalbevikStartText {
            get {
                return ResourceManager.GetString("SelectPurchaseBackToJalbevikStartText", resourceCulture);
            }
        }
        
        internal static string SelectPurchaseDiGAText {
            get {
                return ResourceManager.GetString("SelectPurchaseDiGAText", resourceCulture);
            }
        }
        
        internal static string SelectPurchaseStartJalbevikGoText {
            get {
                return ResourceManager.GetString("SelectPurchaseStartJalbevikGoText", resourceCulture);
            }
        }
        
        internal static string SendButtonText {
            get {
                return ResourceManager.GetString("SendButtonText", resourceCulture);
            }
        }
        
        internal static string SendLogFileAlertText {
            get {
                return ResourceManager.GetString("SendLogFileAlertText", resourceCulture);
            }
        }
        
        internal static string SendLogFileAlertTitle {
            get {
                return ResourceManager.GetString("SendLogFileAlertTitle", resourceCulture);
            }
        }
        
        internal static string SendLogFileBody {
            get {
                return ResourceManager.GetString("SendLogFileBody", resourceCulture);
            }
        }
        
        internal static string SendLogFileSubject {
            get {
                return ResourceManager.GetString("SendLogFileSubject", resourceCulture);
            }
        }
        
        internal static string SessionExpired {
            get {
                return ResourceManager.GetString("SessionExpired", resourceCulture);
            }
        }
        
        internal static string SettingNewsletterSubscribeText {
            get {
                return ResourceManager.GetString("SettingNewsletterSubscribeText", resourceCulture);
            }
        }
        
        internal static string SettingNewsletterUnsubscribeText {
            get {
                return ResourceManager.GetString("SettingNewsletterUnsubscribeText", resourceCulture);
            }
        }
        
        internal static string SettingsAboAutoRenewFalseText {
            get {
                return ResourceManager.GetString("SettingsAboAutoRenewFalseText", resourceCulture);
            }
        }
        
        internal static string SettingsAboAutoRenewTrueText {
            get {
                return ResourceManager.GetString("SettingsAboAutoRenewTrueText", resourceCulture);
            }
        }
        
        internal static string SettingsAboPriceFreeText {
            get {
                return ResourceManager.GetString("SettingsAboPriceFreeText", resourceCulture);
            }
        }
        
        internal static string SettingsAutorenewaliOSText {
            get {
                return ResourceManager.GetString("SettingsAutorenewaliOSText", resourceCulture);
            }
        }
        
        internal static string SharedAbort {
            get {
                return ResourceManager.GetString("SharedAbort", resourceCulture);
            }
        }
        
        internal static string SharedAccessPictures {
            get {
                return ResourceManager.GetString("SharedAccessPictures", resourceCulture);
            }
        }
        
        internal static string SharedAppReviewButton {
            get {
                return ResourceManager.GetString("SharedAppReviewButton", resourceCulture);
            }
        }
        
        internal static string SharedAppReviewText {
            get {
                return ResourceManager.GetString("SharedAppReviewText", resourceCulture);
            }
        }
        
        internal static string SharedAppVersionText {
            get {
                return ResourceManager.GetString("SharedAppVersionText", resourceCulture);
            }
        }
        
        internal static string SharedAttitude {
            get {
                return ResourceManager.GetString("SharedAttitude", resourceCulture);
            }
        }
        
        internal static string SharedBack {
            get {
                return ResourceManager.GetString("SharedBack", resourceCulture);
            }
        }
        
        internal static string SharedBullseye {
            get {
                return ResourceManager.GetString("SharedBullseye", resourceCulture);
            }
        }
        
        internal static string SharedChange {
            get {
                return ResourceManager.GetString("SharedChange", resourceCulture);
            }
        }
        
        internal static string SharedCheckUpdate {
            get {
                return ResourceManager.GetString("SharedCheckUpdate", resourceCulture);
            }
        }
        
        internal static string SharedChoose {
            get {
                return ResourceManager.GetString("SharedChoose", resourceCulture);
            }
        }
        
        internal static string SharedContinue {
            get {
                return ResourceManager.GetString("SharedContinue", resourceCulture);
            }
        }
        
        internal static string SharedDatePickerPlaceholder {
            get {
                return ResourceManager.GetString("SharedDatePickerPlaceholder", resourceCulture);
            }
        }
        
        internal static string SharedDialogDeliteImage {
            get {
                return ResourceManager.GetString("SharedDialogDeliteImage", resourceCulture);
            }
        }
        
        internal static string SharedDialogDeliteImageQuestion {
            get {
                return ResourceManager.GetString("SharedDialogDeliteImageQuestion", resourceCulture);
            }
        }
        
        internal static string SharedDialogImageWasDelited {
            get {
                return ResourceManager.GetString("SharedDialogImageWasDelited", resourceCulture);
            }
        }
        
        internal static string SharedDialogIOSDownloadImage {
            get {
                return ResourceManager.GetString("SharedDialogIOSDownloadImage", resourceCulture);
            }
        }
        
        internal static string SharedDialogLocationGallery {
            get {
                return ResourceManager.GetString("SharedDialogLocationGallery", resourceCulture);
            }
        }
        
        internal static string SharedDialogSetAsBackground {
            get {
                return ResourceManager.GetString("SharedDialogSetAsBackground", resourceCulture);
            }
        }
        
        internal static string SharedEmailaddress {
            get {
                return ResourceManager.GetString("SharedEmailaddress", resourceCulture);
            }
        }
        
        internal static string SharedErrorMessage {
            get {
                return ResourceManager.GetString("SharedErrorMessage", resourceCulture);
            }
        }
        
        internal static string SharedErrorTitle {
            get {
                return ResourceManager.GetString("SharedErrorTitle", resourceCulture);
            }
        }
        
        internal static string SharedFinish {
            get {
                return ResourceManager.GetString("SharedFinish", resourceCulture);
            }
        }
        
        internal static string SharedGreatRedy {
            get {
                return ResourceManager.GetString("SharedGreatRedy", resourceCulture);
            }
        }
        
        internal static string SharedIf {
            get {
                return ResourceManager.GetString("SharedIf", resourceCulture);
            }
        }
        
        internal static string SharedIfBig {
            get {
                return ResourceManager.GetString("SharedIfBig", resourceCulture);
            }
        }
        
        internal static string SharedImageLocationCam {
            get {
                return ResourceManager.GetString("SharedImageLocationCam", resourceCulture);
            }
        }
        
        internal static string SharedImageLocationDeviceFolder {
            get {
                return ResourceManager.GetString("SharedImageLocationDeviceFolder", resourceCulture);
            }
        }
        
        internal static string SharedImageLocationDownload {
            get {
                return ResourceManager.GetString("SharedImageLocationDownload", resourceCulture);
            }
        }
        
        internal static string SharedImageLocationJalbevik {
            get {
                return ResourceManager.GetString("SharedImageLocationJalbevik", resourceCulture);
            }
        }
        
        internal static string SharedLetsGoText {
            get {
                return ResourceManager.GetString("SharedLetsGoText", resourceCulture);
            }
        }
        
        internal static string SharedLevel {
            get {
                return ResourceManager.GetString("SharedLevel", resourceCulture);
            }
        }
        
        internal static string SharedLevelSmall {
            get {
                return ResourceManager.GetString("SharedLevelSmall", resourceCulture);
            }
        }
        
        internal static string SharedLogin {
            get {
                return ResourceManager.GetString("SharedLogin", resourceCulture);
            }
        }
        
        internal static string SharedMyFeedback {
            get {
                return ResourceManager.GetString("SharedMyFeedback", resourceCulture);
            }
        }
        
        internal static string SharedNext {
            get {
                return ResourceManager.GetString("SharedNext", resourceCulture);
            }
        }
        
        internal static string SharedNo {
            get {
                return ResourceManager.GetString("SharedNo", resourceCulture);
            }
        }
        
        internal static string SharedNoUserInputPopup {
            get {
                return ResourceManager.GetString("SharedNoUserInputPopup", resourceCulture);
            }
        }
        
        internal static string SharedOkayText {
            get {
                return ResourceManager.GetString("SharedOkayText", resourceCulture);
            }
        }
        
        internal static string SharedOkText {
            get {
                return ResourceManager.GetString("SharedOkText", resourceCulture);
            }
        }
        
        internal static string SharedPassword {
            get {
                return ResourceManager.GetString("SharedPassword", resourceCulture);
            }
        }
        
        internal static string SharedPlayPause {
            get {
                return ResourceManager.GetString("SharedPlayPause", resourceCulture);
            }
        }
        
        internal static string SharedPlus {
            get {
                return ResourceManager.GetString("SharedPlus", resourceCulture);
            }
        }
        
        internal static string SharedPrimer {
            get {
                return ResourceManager.GetString("SharedPrimer", resourceCulture);
            }
        }
        
        internal static string SharedRedy {
            get {
                return ResourceManager.GetString("SharedRedy", resourceCulture);
            }
        }
        
        internal static string SharedRegister {
            get {
                return ResourceManager.GetString("SharedRegister", resourceCulture);
            }
        }
        
        internal static string SharedReminderDater {
            get {
                return ResourceManager.GetString("SharedReminderDater", resourceCulture);
            }
        }
        
        internal static string SharedRemove {
            get {
                return ResourceManager.GetString("SharedRemove", resourceCulture);
            }
        }
        
        internal static string SharedSave {
            get {
                return ResourceManager.GetString("SharedSave", resourceCulture);
            }
        }
        
        internal static string SharedSaveChamgesQuestion {
            get {
                return ResourceManager.GetString("SharedSaveChamgesQuestion", resourceCulture);
            }
        }
        
        internal static string SharedSaveGreat {
            get {
                return ResourceManager.GetString("SharedSaveGreat", resourceCulture);
            }
        }
        
        internal static string SharedSearchBarTitel {
            get {
                return ResourceManager.GetString("SharedSearchBarTitel", resourceCulture);
            }
        }
        
        internal static string SharedSendFeedback {
            get {
                return ResourceManager.GetString("SharedSendFeedback", resourceCulture);
            }
        }
        
        internal static string SharedShare {
            get {
                return ResourceManager.GetString("SharedShare", resourceCulture);
            }
        }
        
        internal static string SharedStepFeedbackHeadline {
            get {
                return ResourceManager.GetString("SharedStepFeedbackHeadline", resourceCulture);
            }
        }
        
        internal static string SharedStepFeedbackText1 {
            get {
                return ResourceManager.GetString("SharedStepFeedbackText1", resourceCulture);
            }
        }
        
        internal static string SharedStepFeedbackText2 {
            get {
                return ResourceManager.GetString("SharedStepFeedbackText2", resourceCulture);
            }
        }
        
        internal static string SharedStepFeedbackText3 {
            get {
                return ResourceManager.GetString("SharedStepFeedbackText3", resourceCulture);
            }
        }
        
        internal static string SharedStepFeedbackText4 {
            get {
                return ResourceManager.GetString("SharedStepFeedbackText4", resourceCulture);
            }
        }
        
        internal static string SharedStrength {
            get {
                return ResourceManager.GetString("SharedStrength", resourceCulture);
            }
        }
        
        internal static string SharedTextItemPositiveNegativeWidgetNegativeText {
            get {
                return ResourceManager.GetString("SharedTextItemPositiveNegativeWidgetNegativeText", resourceCulture);
            }
        }
        
        internal static string SharedTextItemPositiveNegativeWidgetPositiveText {
            get {
                return ResourceManager.GetString("SharedTextItemPositiveNegativeWidgetPositiveText", resourceCulture);
            }
        }
        
        internal static string SharedThen {
            get {
                return ResourceManager.GetString("SharedThen", resourceCulture);
            }
        }
        
        internal static string SharedThenBig {
            get {
                return ResourceManager.GetString("SharedThenBig", resourceCulture);
            }
        }
        
        internal static string SharedYes {
            get {
                return ResourceManager.GetString("SharedYes", resourceCulture);
            }
        }
        
        internal static string ShowArticlesWatchlist {
            get {
                return ResourceManager.GetString("ShowArticlesWatchlist", resourceCulture);
            }
        }
        
        internal static string Sound {
            get {
                return ResourceManager.GetString("Sound", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle1 {
            get {
                return ResourceManager.GetString("SoundItemTitle1", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle10 {
            get {
                return ResourceManager.GetString("SoundItemTitle10", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle11 {
            get {
                return ResourceManager.GetString("SoundItemTitle11", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle12 {
            get {
                return ResourceManager.GetString("SoundItemTitle12", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle13 {
            get {
                return ResourceManager.GetString("SoundItemTitle13", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle14 {
            get {
                return ResourceManager.GetString("SoundItemTitle14", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle15 {
            get {
                return ResourceManager.GetString("SoundItemTitle15", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle16 {
            get {
                return ResourceManager.GetString("SoundItemTitle16", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle17 {
            get {
                return ResourceManager.GetString("SoundItemTitle17", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle18 {
            get {
                return ResourceManager.GetString("SoundItemTitle18", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle19 {
            get {
                return ResourceManager.GetString("SoundItemTitle19", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle2 {
            get {
                return ResourceManager.GetString("SoundItemTitle2", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle3 {
            get {
                return ResourceManager.GetString("SoundItemTitle3", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle4 {
            get {
                return ResourceManager.GetString("SoundItemTitle4", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle5 {
            get {
                return ResourceManager.GetString("SoundItemTitle5", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle6 {
            get {
                return ResourceManager.GetString("SoundItemTitle6", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle7 {
            get {
                return ResourceManager.GetString("SoundItemTitle7", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle8 {
            get {
                return ResourceManager.GetString("SoundItemTitle8", resourceCulture);
            }
        }
        
        internal static string SoundItemTitle9 {
            get {
                return ResourceManager.GetString("SoundItemTitle9", resourceCulture);
            }
        }
        
        internal static string SoundList_AddToFavorite {
            get {
                return ResourceManager.GetString("SoundList_AddToFavorite", resourceCulture);
            }
        }
        
        internal static string SoundList_RemoveFromFavorite {
            get {
                return ResourceManager.GetString("SoundList_RemoveFromFavorite", resourceCulture);
            }
        }
        
        internal static string SoundList_Share {
            get {
                return ResourceManager.GetString("SoundList_Share", resourceCulture);
            }
        }
        
        internal static string SoundTimerResetText {
            get {
                return ResourceManager.GetString("SoundTimerResetText", resourceCulture);
            }
        }
        
        internal static string SoundTimerStopsAtText {
            get {
                return ResourceManager.GetString("SoundTimerStopsAtText", resourceCulture);
            }
        }
        
        internal static string SoundTimerText {
            get {
                return ResourceManager.GetString("SoundTimerText", resourceCulture);
            }
        }
        
        internal static string StartMeditation {
            get {
                return ResourceManager.GetString("StartMeditation", resourceCulture);
            }
        }
        
        internal static string StartRelaxation {
            get {
                return ResourceManager.GetString("StartRelaxation", resourceCulture);
            }
        }
        
        internal static string Step_Closing_User_Info {
            get {
                return ResourceManager.GetString("Step_Closing_User_Info", resourceCulture);
            }
        }
        
        internal static string StoragePermissionFailText {
            get {
                return ResourceManager.GetString("StoragePermissionFailText", resourceCulture);
            }
        }
        
        internal static string StoragePermissionFailTitle {
            get {
                return ResourceManager.GetString("StoragePermissionFailTitle", resourceCulture);
            }
        }
        
        internal static string StoragePermissionReadFailText {
            get {
                return ResourceManager.GetString("StoragePermissionReadFailText", resourceCulture);
            }
        }
        
        internal static string SubscribeKlickNewsletter {
            get {
                return ResourceManager.GetString("SubscribeKlickNewsletter", resourceCulture);
            }
        }
        
        internal static string SynchronizationFailedText {
            get {
                return ResourceManager.GetString("SynchronizationFailedText", resourceCulture);
            }
        }
        
        internal static string TabbedMain_Knowledge {
            get {
                return ResourceManager.GetString("TabbedMain_Knowledge", resourceCulture);
            }
        }
        
        internal static string TabbedMain_MyJalbevik {
            get {
                return ResourceManager.GetString("TabbedMain_MyJalbevik", resourceCulture);
            }
        }
        
        internal static string TabbedMain_Sound {
            get {
                return ResourceManager.GetString("TabbedMain_Sound", resourceCulture);
            }
        }
        
        internal static string ToAppSettingsButtonText {
            get {
                return ResourceManager.GetString("ToAppSettingsButtonText", resourceCulture);
            }
        }
        
        internal static string Wellbeing0HelpText {
            get {
                return ResourceManager.GetString("Wellbeing0HelpText", resourceCulture);
            }
        }
        
        internal static string Wellbeing1HelpText {
            get {
                return ResourceManager.GetString("Wellbeing1HelpText", resourceCulture);
            }
        }
        
        internal static string Wellbeing2HelpText {
            get {
                return ResourceManager.GetString("Wellbeing2HelpText", resourceCulture);
            }
        }
        
        internal static string Wellbeing3HelpText {
            get {
                return ResourceManager.GetString("Wellbeing3HelpText", resourceCulture);
            }
        }
        
        internal static string Wellbeing4HelpText {
            get {
                return ResourceManager.GetString("Wellbeing4HelpText", resourceCulture);
            }
        }
    }
}
