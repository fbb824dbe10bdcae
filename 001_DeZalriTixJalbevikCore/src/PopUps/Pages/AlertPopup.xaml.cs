/*
 * Code-behind for a popup page defined in XAML, which is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.PopUps.Pages
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class AlertPopup
    {
        public AlertPopup ()
        {
            // Creates the controls declared in the XAML; named elements are not set until this
            // runs.
            InitializeComponent ();
        }
    }
}
