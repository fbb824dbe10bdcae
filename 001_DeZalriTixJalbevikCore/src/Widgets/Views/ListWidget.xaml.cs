/*
 * Code-behind for a XAML-defined widget view based on BaseWidgetView, with its markup compiled
 * ahead of time; construction only loads that markup.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Views;
using De.ZalriTix.Jalbevik.Core.Widgets.Templates;
using De.ZalriTix.Jalbevik.Core.Widgets.TemplateSelectors;
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListWidget : BaseWidgetView
    {
        public ListWidget()
        {
            // Builds the controls declared in the paired XAML, so named elements are unavailable
            // until this call returns.
            InitializeComponent();
        }
    }
}
