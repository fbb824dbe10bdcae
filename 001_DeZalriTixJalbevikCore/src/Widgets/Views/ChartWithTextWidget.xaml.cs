/*
 * Code-behind for a widget view built on BaseWidgetView; it adds no behaviour beyond loading its
 * markup.
 */
using System.Reactive.Linq;
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using System.Reactive.Concurrency;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class ChartWithTextWidget : BaseWidgetView
    {
        public ChartWithTextWidget()
        {
            // Loads the paired XAML layout; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
