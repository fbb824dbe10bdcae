/*
 * Empty view model with no commands, used only as a pop target by Sample5ViewModel.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.Sample.ViewModels
{
    public class Sample6WithoutPageViewModel : BaseViewModel
    {
        public Sample6WithoutPageViewModel()
        {
        }
    }
}
