/*
 * Base for the items in the introduction exercise overview list, holding a headline, a text, an
 * image source and a navigation command. NavigationCommand runs whatever NavigationAction the
 * creator of the item has assigned, so items carry their target rather than knowing it.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels.Base
{
    public class BaseIntroductionExerciseOverviewItemViewModel :
        BaseItemViewModel
    {
        public ICommand NavigationCommand { get; }

        /// <summary>
        /// Set by whoever builds the item; NavigationCommand awaits it when it is invoked.
        /// </summary>
        public Func<Task> NavigationAction { get; set; }

        private string _Text;

        [Reactive]
        public string Text
        {
            get => this._Text;
            set => this.RaiseAndSetIfChanged(ref this._Text, value);
        }

        private string _Source;

        [Reactive]
        public string Source
        {
            get => this._Source;
            set => this.RaiseAndSetIfChanged(ref this._Source, value);
        }

        private string _Headline;

        [Reactive]
        public string Headline
        {
            get => this._Headline;
            set => this.RaiseAndSetIfChanged(ref this._Headline, value);
        }

        public BaseIntroductionExerciseOverviewItemViewModel()
        {
            this.NavigationCommand = ReactiveCommand.CreateFromTask(this.OnNavigationCommand);
        }

        private async Task OnNavigationCommand()
        {
            // With no action assigned, the command does nothing and completes at once.
            if (this.NavigationAction is null == false)
            {
                await this.NavigationAction.Invoke();
            }
        }
    }
}
