/*
 * Second screen of the sample chain. It receives a SampleModel through its nested parameter class
 * and holds it in Model. Its NextCommand pushes Sample3ViewModel.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Sample.Model;
using ReactiveUI.Fody.Helpers;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.Sample.ViewModels
{
    public class Sample2ViewModel : BaseViewModel<Sample2ViewModel.NavigationParameters>
    {
        public Sample2ViewModel()
        {
            NextCommand = ReactiveCommand.CreateFromTask(OnNext);
        }

        /// <summary>
        /// [Reactive] raises change notifications, so bound views refresh when Init assigns the
        /// model.
        /// </summary>
        [Reactive] public SampleModel Model { get; set; }

        /// <summary>
        /// Base Init runs before the null check, so the base receives the parameter even when
        /// ArgumentNullException follows.
        /// </summary>
        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            if (navigationParam == null)
                throw new ArgumentNullException(nameof(navigationParam));

            Model = navigationParam.SampleModel;
        }

        public ICommand NextCommand { get; }

        public override void Start()
        {
            base.Start();
        }

        public override void Stop()
        {
            base.Stop();
        }

        private async Task OnNext()
        {
            await NavigationService.PushAsync<Sample3ViewModel>();
        }

        /// <summary>
        /// Carries the model from the pushing view model; it is fixed at construction and cannot be
        /// replaced.
        /// </summary>
        public class NavigationParameters : BaseViewModelNavigationParameters
        {
            public NavigationParameters(SampleModel sampleModel)
            {
                SampleModel = sampleModel;
            }

            public SampleModel SampleModel { get; }
        }
    }
}
