/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace De.ZalriTix.Jalbevik.Core.MyGoals.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyGoalsDetailsHelpView : ContentView
    {
        public MyGoalsDetailsHelpView()
        {
            // Builds the XAML-defined content; without it the view stays empty.
            InitializeComponent();
        }
    }
}
