/*
 * First screen of the sample chain. DoSomethingCommand asks the sample service for a SampleModel
 * after a short delay. It then pushes Sample2ViewModel with that model as its navigation
 * parameter.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Sample.Interfaces;
using De.ZalriTix.Jalbevik.Core.Sample.Model;
using ReactiveUI;
using Splat;
using DynamicData;
using DynamicData.Binding;
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Shared.Collections;

namespace De.ZalriTix.Jalbevik.Core.Sample.ViewModels
{
    public class SampleViewModel : BaseViewModel
    {
        private readonly ISampleService _sampleService;

        public SampleViewModel()
        {
            // Resolved from Splat's locator at construction, so ISampleService must be registered
            // first; otherwise GetService returns null.
            _sampleService = Locator.Current.GetService<ISampleService>();
            DoSomethingCommand = ReactiveCommand.CreateFromTask(OnDoSomething);
            
        }


        public ICommand DoSomethingCommand { get; }

        public override void Start()
        {
            base.Start();
        }

        public override void Stop()
        {
            base.Stop();
        }

        private async Task OnDoSomething()
        {
            // With SampleService this waits 10 ms and returns the same model instance, which
            // Sample2ViewModel then receives.
            var result = await _sampleService.DoSomething<SampleModel>(10,
                new SampleModel {Property1 = "AnyStringValue1", Property2 = 1234});
            await NavigationService.PushAsync<Sample2ViewModel>(
                new Sample2ViewModel.NavigationParameters(result));
        }




    }
}
