/*
 * Code-behind for a widget view derived from BaseWidgetView, with its XAML layout compiled at
 * build time.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AudioWidget : BaseWidgetView
    {
        public AudioWidget()
        {
            // Builds the elements declared in the paired XAML; named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
