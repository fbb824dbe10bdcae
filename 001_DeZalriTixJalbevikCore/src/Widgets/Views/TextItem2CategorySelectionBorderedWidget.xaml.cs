/*
 * Code-behind for a bordered widget view built on BaseWidgetView; its layout comes from the XAML
 * markup.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;

using Splat;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItem2CategorySelectionBorderedWidget : BaseWidgetView
    {
        #region Construction

        public TextItem2CategorySelectionBorderedWidget()
        {
            // Builds the XAML-declared elements, which stay unset until this runs.
            InitializeComponent();
        }

        #endregion
    }
}
