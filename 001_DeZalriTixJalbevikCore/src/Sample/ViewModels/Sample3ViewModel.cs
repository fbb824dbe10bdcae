/*
 * Third screen of the sample chain: a stateless view model whose NextCommand pushes
 * Sample4ViewModel onto the navigation stack.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.Sample.ViewModels
{
    public class Sample3ViewModel : BaseViewModel
    {
        public Sample3ViewModel()
        {
            // CreateFromTask awaits OnNext each time the command executes.
            NextCommand = ReactiveCommand.CreateFromTask(OnNext);
        }


        public ICommand NextCommand { get; }


        private async Task OnNext()
        {
            await NavigationService.PushAsync<Sample4ViewModel>();
        }
    }
}
