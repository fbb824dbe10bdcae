/*
 * Code-behind for a page built on the introduction template with its own view model; it loads its
 * XAML and stops list taps from leaving a row highlighted.
 */
using De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionHearingLoss2Page : Introduction.Pages.Base.BaseIntroductionTemplatedPage<IntroductionHearingLoss2ViewModel>
    {
        public IntroductionHearingLoss2Page()
        {
            InitializeComponent();
        }

        void ListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem != null && sender is ListView listView)
            {
                // Clearing the selection raises ItemSelected again with a null item, which the
                // check above ignores, so the handler does not loop.
                listView.SelectedItem = null;
            }
        }
    }
}
