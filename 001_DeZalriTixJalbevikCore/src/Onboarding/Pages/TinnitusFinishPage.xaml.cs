/*
 * Defines an onboarding page bound to TinnitusFinishViewModel via the anamnesis template base,
 * with a Root navigation attribute.
 */
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Pages.Base;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages;

[PageNavigation( NavigationType.Root, true )]
public partial class TinnitusFinishPage : BaseAnamnesisTemplatedPage<TinnitusFinishViewModel>
{
    public TinnitusFinishPage()
    {
        // Loads the controls declared in this page's XAML counterpart.
        InitializeComponent();
    }
}
