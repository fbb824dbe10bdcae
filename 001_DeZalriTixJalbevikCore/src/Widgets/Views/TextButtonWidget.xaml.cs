/*
 * Code-behind for a XAML-defined widget view, built from its markup when constructed.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class TextButtonWidget : BaseWidgetView
    {
        public TextButtonWidget()
        {
            // Loads the paired XAML; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
