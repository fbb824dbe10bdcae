using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Sample.ViewModels;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Sample.Pages
{
    public partial class SamplePage : BasePage<SampleViewModel>
    {
        public SamplePage()
        {
        }
    }
}
