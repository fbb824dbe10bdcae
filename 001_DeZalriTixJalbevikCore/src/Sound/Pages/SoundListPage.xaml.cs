/*
 * Lists sounds by binding the list view directly to the page view model's Sounds collection when
 * the page is built.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Sound.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.SoundTab)]
    public partial class SoundListPage : BasePage<SoundListViewModel>
    {

        public SoundListPage ()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates SoundListView from the XAML.
            this.SoundListView.ItemsSource = this.ViewModel.Sounds;
        }
    }
}
