/*
 * Code-behind for a settings page typed to SettingsViewModel through BasePage, with an attribute
 * that registers it for modal navigation.
 */
using System.Runtime.CompilerServices;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    public partial class SettingsPage : BasePage<SettingsViewModel>
    {
        public SettingsPage()
        {
            // Builds the controls declared in the matching XAML, so the constructor must call it
            // before those controls are used.
            this.InitializeComponent();
        }
    }
}
