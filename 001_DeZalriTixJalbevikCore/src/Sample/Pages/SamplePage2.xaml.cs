using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Sample.ViewModels;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Sample.Pages
{
    public partial class SamplePage2 : BasePage<Sample2ViewModel>
    {
        public SamplePage2()
        {
            // Loads SamplePage2.xaml; without it the page has no controls or bindings.
            this.InitializeComponent();
        }
    }
}
