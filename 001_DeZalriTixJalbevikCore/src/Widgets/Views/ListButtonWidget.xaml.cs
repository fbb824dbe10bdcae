/*
 * XAML code-behind for a widget view based on BaseWidgetView; construction only loads its markup.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using ReactiveUI;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class ListButtonWidget:BaseWidgetView
    {
        public ListButtonWidget()
        {
            // Loads the paired XAML; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
