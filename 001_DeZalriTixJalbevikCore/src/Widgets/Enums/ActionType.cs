namespace De.ZalriTix.Jalbevik.Core.Widgets.Enums
{
    /// <summary>
    /// What a widget does when it is tapped or changed. None means the widget only shows its texts.
    /// </summary>
    public enum ActionType
    {
        None,
        CanContinueOnSliderChange,
        DownloadRingtone,
        GetPicturesFromDevice,
        RateApp,
        SendInvitations,
        SetAsBackground,
        SetIcon,
        SetRating,
        ShowAcceptanceFeelingsBodyScheme,
        ShowAcceptanceFeelingsBodySchemeReadOnly,
        ShowAudioPlayModalPage,
        ShowAwarenessSortingList,
        ShowDatePicker,
        ShowFeelingsBodyScheme,
        ShowScrollableOkDialog,
        ShowStrengthsBodyScheme,
        ShowStrengthsIconBodyScheme,
        SwitchCheckbox,
        SwitchForPageNavigation
    }
}
