/*
 * Sixth step, pairing each inner resistance from step five with a then-text. Start rebuilds the
 * rows from the keys and values of NewGoal's resistance dictionary. Continue writes each row's
 * then-text back under its if-text before pushing the useful behaviors step, so NewGoal carries
 * the completed pairs onward.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    public class CreateGoal06IfThenSentencesViewModel : CreateGoalBaseViewModel
    {
        private readonly IMyGoalsService _myGoalsService;
        public ObservableCollection<InnerResistanceIfThenItemViewModel> InnerResistancesIfThen { get; }

        public ICommand ContinueCommand { get; }

        public string IfThenDiscriptionText { get; }
        public string IfThenDiscriptionText2 { get; }
        public string ContinueText { get; }
        public string IfText { get; }
        public string ThenText { get; }
        public string ThenHelpText { get; }
        public string ResistanceOneText { get; }
        public string ResistanceTwoText { get; }

        public CreateGoal06IfThenSentencesViewModel()
        {
            _myGoalsService = Locator.Current.GetService<IMyGoalsService>();

            Title = TextProvider.GetText("CreateGoalTitle");
            Step = "6/12";
            IfThenDiscriptionText = TextProvider.GetText("CreateGoalStep6Text");
            IfThenDiscriptionText2 = TextProvider.GetText("CreateGoalStep6Text2");
            IfText = TextProvider.GetText("CreateGoalIf");
            ThenText = TextProvider.GetText("CreateGoalThen");
            ThenHelpText = TextProvider.GetText("CreateGoalPage6Manual");
            ContinueText = TextProvider.GetText("CreateGoalContinue");

            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);
            InnerResistancesIfThen = new ObservableCollection<InnerResistanceIfThenItemViewModel>();
        }

        public override void Start()
        {
            base.Start();
            // Rows are rebuilt on every start, after base.Start, from whatever NewGoal holds at
            // that moment.
            CreateCell();
        }

        public override void Stop()
        {
            base.Stop();
        }

        async Task OnContinueClicked()
        {
            foreach (var resistanceIfThen in InnerResistancesIfThen)
            {
                // The indexer overwrites the value for an existing key and adds an entry for a key
                // not yet present. For example, {"no time": ""} with then-text "plan it" becomes
                // {"no time": "plan it"}.
                NewGoal.InnerRessistences[resistanceIfThen.InnerResistanceIfThen.ResistanceIfText] = resistanceIfThen.InnerResistanceIfThen.ResistanceThenText;
            }

            await NavigationService.PushAsync<CreateGoal07UsefulBehaviorsViewModel>(new NavigationParameters(NewGoal));
        }

        async Task CreateCell()
        {
            // Clearing first keeps repeated starts from duplicating rows, since each start adds
            // one row per dictionary entry.
            InnerResistancesIfThen.Clear();

            foreach (var resistance in NewGoal.InnerRessistences)
            {
                InnerResistanceIfThenItemViewModel item = null;
                // Each row copies the shared labels and takes the key as its if-text and the
                // stored value as its then-text, which is empty right after step five.
                item = new InnerResistanceIfThenItemViewModel
                {
                    IfText = IfText,
                    ThenText = ThenText,
                    ThenHelpText = ThenHelpText,
                    InnerResistanceIfThen = new InnerResistanceIfThenModel()
                    {
                        ResistanceIfText = resistance.Key,
                        ResistanceThenText = resistance.Value
                    }
                };

                InnerResistancesIfThen.Add(item);
            }

            await Task.CompletedTask;
        }
    }
}
