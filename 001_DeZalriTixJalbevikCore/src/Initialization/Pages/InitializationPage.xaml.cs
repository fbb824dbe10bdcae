/*
 * Code-behind for a XAML page that binds the initialization view model through its generic base
 * page.
 */
namespace De.ZalriTix.Jalbevik.Core.Initialization.Pages
{
   public partial class InitializationPage : global::De.ZalriTix.Jalbevik.Core.Base.Pages.BasePage<global::De.ZalriTix.Jalbevik.Core.Initialization.ViewModels.InitializationViewModel>
   {
      public InitializationPage()
      {
         // Builds the controls declared in this page's XAML markup.
         InitializeComponent();
      }
   }
}
