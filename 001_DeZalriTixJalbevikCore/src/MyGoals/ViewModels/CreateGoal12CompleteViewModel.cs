/*
 * Final step of goal creation, which sets the title with the 12/12 counter inline and offers a
 * finish command. Finishing only executes the inherited PopToRootCommand, and nothing in this
 * class writes to NewGoal.
 */
namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Base.ViewModels;
    using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
    using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
    using ReactiveUI;
    using Splat;

    public class CreateGoal12CompleteViewModel : CreateGoalBaseViewModel
    {
        private readonly IMyGoalsService _myGoalsService;

        public CreateGoal12CompleteViewModel()
        {
            _myGoalsService = Locator.Current.GetService<IMyGoalsService>();

            // Unlike the earlier steps, Step is not set; the counter is appended to the title text
            // instead.
            Title = $"{TextProvider.GetText("CreateGoalTitle")} {"12/12"}";
            HeadlineText = TextProvider.GetText("CreateGoalStep12Text");
            DateSetInfo = "CreateGoalStep12Text5";
            ContinueText = "SharedFinish";

            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);
        }

        public ICommand ContinueCommand { get; }
        public string HeadlineText { get; }
        public string DateSetInfo { get; }
        public string ContinueText { get; }



        public override void Start()
        {
            base.Start();
        }

        public override void Stop()
        {
            base.Stop();
        }

        private async Task OnContinueClicked()
        {
            // The command is given no parameter.
            PopToRootCommand.Execute(null);
        }
    }
}
