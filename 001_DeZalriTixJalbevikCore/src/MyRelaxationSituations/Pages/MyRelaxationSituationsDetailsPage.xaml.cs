/*
 * Code-behind for a details page typed to MyRelaxationSituationsDetailsViewModel and placed in the
 * MyJalbevikTab tab for tabbed navigation.
 */
namespace De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Pages;

using Base.Pages;
using Navigation.CustomAttributes;
using Navigation.Enums;
using ViewModels;

[PageNavigation(NavigationType.Tabbed, true), PageTab(TabType.MyJalbevikTab)]
public partial class MyRelaxationSituationsDetailsPage : BasePage<MyRelaxationSituationsDetailsViewModel>
{
    public MyRelaxationSituationsDetailsPage()
    {
        // Builds the controls declared in the page's XAML markup, so the page shows nothing
        // without this call.
        this.InitializeComponent();
    }
}
