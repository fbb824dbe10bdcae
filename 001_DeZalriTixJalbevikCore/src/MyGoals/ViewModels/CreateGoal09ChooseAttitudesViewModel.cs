/*
 * Lets the user tick loaded attitudes and type new ones, as step 9 of goal creation. Items is the
 * single displayed list. Loaded attitudes go in first and are also tracked in Attitudes; free-text
 * entry cells follow and are also tracked in AttitudesEntry. Entry cells grow like the behavior
 * cells of step 7: completing the last one with text appends a blank, and completing any other
 * cell blank removes it. On continue, ticked texts and non-blank entry models go into NewGoal
 * before step 10 is pushed.
 */
namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
    using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
    using MyGoals.ViewModels.ItemViewModels;
    using ReactiveUI;
    using Splat;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Xamarin.Forms.Internals;

    public class CreateGoal09ChooseAttitudesViewModel : CreateGoalBaseViewModel
    {
        public ICommand ContinueCommand { get; }
        public IList<AttitudeViewModel> Attitudes { get; }
        public IList<AttitudeViewModel> AttitudesEntry { get; }
        public ObservableCollection<AttitudeViewModel> Items { get; }

        public CreateGoal09ChooseAttitudesViewModel()
        {
            Title = TextProvider.GetText("CreateGoalTitle");
            Step = "9/12";

            Attitudes = new List<AttitudeViewModel>();
            AttitudesEntry = new List<AttitudeViewModel>();
            Items = new ObservableCollection<AttitudeViewModel>();

            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);

            // Started without awaiting, so loaded items and the entry cell can appear after
            // construction has finished.
            InitData().ConfigureAwait(false);
        }

        private async Task InitData()
        {
            try
            {
                // A loading failure is only logged, and the entry cell is still created, so the
                // user can type attitudes even when none were loaded.
                await LoadData();
            }
            catch (System.Exception ex)
            {
                LogHost.Default.Error(ex, "Loading attitudes failed.");
            }
            await CreateCell();
        }

        private async Task LoadData()
        {
            var attitudesService = Locator.Current.GetService<De.ZalriTix.Jalbevik.Core.MyAttitudes.Interfaces.IAttitudesService>();
            var result = await attitudesService.LoadAllAsync();
            result.ForEach(attitude =>
            {
                var attitudeViewModel = new AttitudeViewModel { Model = attitude };
                Attitudes.Add(attitudeViewModel);
                Items.Add(attitudeViewModel);
            });
        }

        private async Task OnContinueClicked()
        {
            var selectedAttitudes = Attitudes.Where(attitude => attitude.IsChecked).Select(attitude => attitude.Model).ToList();
            // Loaded attitudes are stored by text, while new ones keep the whole model. For
            // example, ticking B of A, B and C, plus the entry "patient", gives Attitudes [B's
            // text] and NewAttitudes [the "patient" model].
            NewGoal.Attitudes = selectedAttitudes.Select(item => item.Text).ToList();

            NewGoal.NewAttitudes = new List<AttitudeModel>();
            foreach (var attitudeEntry in AttitudesEntry)
            {
                // Skips the trailing blank cell and any entry left blank.
                if (!string.IsNullOrWhiteSpace(attitudeEntry.Model.Text))
                {
                    NewGoal.NewAttitudes.Add(attitudeEntry.Model);
                }
            }

            await NavigationService.PushAsync<CreateGoal10ChooseStrengthsViewModel>(new NavigationParameters(NewGoal));
        }

        private async Task CreateCell()
        {
            AttitudeViewModel attitudeItem = new AttitudeViewModel { Model = new AttitudeModel() };
            attitudeItem.EditorCompletedCommand = ReactiveCommand.CreateFromTask(async () => await OnTextCompleted(attitudeItem));

            AttitudesEntry.Add(attitudeItem);
            Items.Add(attitudeItem);
        }

        private async Task OnTextCompleted(AttitudeViewModel attitudeItem)
        {
            if (attitudeItem != null)
            {
                if (string.IsNullOrWhiteSpace(attitudeItem.Model?.Text))
                {
                    if (!Equals(attitudeItem, AttitudesEntry[AttitudesEntry.Count - 1]))
                    {
                        // The cell is removed from both lists so the display and the continue step
                        // agree. The last entry cell is kept, so AttitudesEntry never becomes
                        // empty and its Count - 1 index stays valid.
                        AttitudesEntry.Remove(attitudeItem);
                        Items.Remove(attitudeItem);
                    }
                }
                else
                {
                    if (Equals(attitudeItem, AttitudesEntry[AttitudesEntry.Count - 1]))
                    {
                        await CreateCell();
                    }
                }
            }
        }
    }
}
