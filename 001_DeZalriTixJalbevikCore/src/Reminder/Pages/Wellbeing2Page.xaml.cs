/*
 * Declares a XAML-compiled page that is typed to Wellbeing2ViewModel through BasePage and is
 * tagged for modal navigation by the PageNavigation attribute.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Modal, true)]
    public partial class Wellbeing2Page : BasePage<Wellbeing2ViewModel>
    {
        public Wellbeing2Page()
        {
            // Builds the controls from the page's compiled XAML, so none of them exist before this
            // call.
            InitializeComponent();
        }
    }
}
