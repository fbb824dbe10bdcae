/*
 * Final screen of the sample chain, with commands that pop the navigation stack back to a chosen
 * view model type. The targets are each earlier screen, this screen itself, or
 * Sample6WithoutPageViewModel, which the push chain does not reach. Each command is wrapped by
 * HandleExceptions so that exceptions go to OnException tagged with the command's name.
 * OnException logs the error and then runs the base PopToRootCommand as a fallback.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Extensions;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.Sample.ViewModels
{
    public class Sample5ViewModel : BaseViewModel
    {
        public Sample5ViewModel()
        {
            // The lambda forwards any exception the extension reports, together with this
            // command's name, to OnException.
            PopToPage1Command = ReactiveCommand.CreateFromTask(OnPopToPage1)
                .HandleExceptions(ex => OnException(ex, nameof(PopToPage1Command)));

            PopToPage2Command = ReactiveCommand.CreateFromTask(OnPopToPage2)
                .HandleExceptions(ex => OnException(ex, nameof(PopToPage2Command)));

            PopToPage3Command = ReactiveCommand.CreateFromTask(OnPopToPage3)
                .HandleExceptions(ex => OnException(ex, nameof(PopToPage3Command)));

            PopToPage4Command = ReactiveCommand.CreateFromTask(OnPopToPage4)
                .HandleExceptions(ex => OnException(ex, nameof(PopToPage4Command)));

            PopToCurrentPageCommand = ReactiveCommand.CreateFromTask(OnPopToCurrentPage)
                .HandleExceptions(ex => OnException(ex, nameof(PopToCurrentPageCommand)));

            PopToNotAppearedPageCommand = ReactiveCommand.CreateFromTask(OnPopToNotAppearedPage)
                .HandleExceptions(ex => OnException(ex, nameof(PopToNotAppearedPageCommand)));
        }


        public ICommand PopToPage1Command { get; }

        public ICommand PopToPage2Command { get; }

        public ICommand PopToPage3Command { get; }

        public ICommand PopToPage4Command { get; }

        public ICommand PopToCurrentPageCommand { get; }

        public ICommand PopToNotAppearedPageCommand { get; }


        /// <summary>
        /// Logs first, then executes the base class's PopToRootCommand, which takes no parameter
        /// here.
        /// </summary>
        private void OnException(Exception ex, string executedCommandName)
        {
            ex.WriteExceptionLog();
            PopToRootCommand.Execute(null);
        }


        /// <summary>
        /// SampleViewModel starts the chain, so this pops every screen pushed after it.
        /// </summary>
        private async Task OnPopToPage1()
        {
            await NavigationService.PopToAsync<SampleViewModel>();
        }

        private async Task OnPopToPage2()
        {
            await NavigationService.PopToAsync<Sample2ViewModel>();
        }

        private async Task OnPopToPage3()
        {
            await NavigationService.PopToAsync<Sample3ViewModel>();
        }

        private async Task OnPopToPage4()
        {
            await NavigationService.PopToAsync<Sample4ViewModel>();
        }

        /// <summary>
        /// Pops to this view model's own type, which is on top of the stack.
        /// </summary>
        private async Task OnPopToCurrentPage()
        {
            await NavigationService.PopToAsync<Sample5ViewModel>();
        }

        /// <summary>
        /// Targets a type never pushed by the chain; any exception the pop raises ends up in
        /// OnException.
        /// </summary>
        private async Task OnPopToNotAppearedPage()
        {
            await NavigationService.PopToAsync<Sample6WithoutPageViewModel>();
        }
    }
}
