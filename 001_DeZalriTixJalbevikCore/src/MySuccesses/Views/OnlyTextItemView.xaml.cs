/*
 * Code-behind for a content view whose layout comes entirely from XAML, loaded at construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MySuccesses.Views
{
    public partial class OnlyTextItemView : ContentView
    {
        public OnlyTextItemView()
        {
            InitializeComponent();
        }
    }
}
