/*
 * Code-behind for a widget view whose layout is declared entirely in its paired XAML markup.
 */
using De.ZalriTix.Jalbevik.Core.Sound.Styles;
using De.ZalriTix.Jalbevik.Core.Utils.Converters;
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class MeditationWidget : BaseWidgetView
    {
        public MeditationWidget()
        {
            // Loads the XAML-declared content into this view.
            InitializeComponent();
        }
    }
}
