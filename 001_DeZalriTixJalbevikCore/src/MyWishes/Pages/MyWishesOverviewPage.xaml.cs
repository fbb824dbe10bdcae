/*
 * Code-behind for a page whose attributes register it for tabbed navigation under the
 * MyJalbevikTab tab; its constructor only loads the XAML layout.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyWishes.ViewModels;
using System.Reactive.Disposables;

using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyWishes.Pages
{
  [PageNavigation(NavigationType.Tabbed, true)]
  [PageTab(TabType.MyJalbevikTab)]
  public partial class MyWishesOverviewPage
  {
    public MyWishesOverviewPage()
    {
      
      // Builds the page's controls from its XAML markup; elements named there stay null until this
      // call runs.
      this.InitializeComponent();
    }
  }
}
