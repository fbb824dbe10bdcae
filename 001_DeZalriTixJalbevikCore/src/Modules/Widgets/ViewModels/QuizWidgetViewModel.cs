/*
 * Runs a single-choice quiz. InitializeDataAsync resets the state and builds NumberValue1 answers,
 * whose text comes from TextProvider keys made of Text1 plus a one-based index. Selecting an
 * answer unchecks all the others and sets CheckAnswer. Checking colors the correct answer green
 * and a wrong selection red. Bool1 then becomes true, which locks any further selection or
 * checking.
 */
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class QuizWidgetViewModel : NewBaseWidgetViewModel
    {
        [Reactive]
        public bool CheckAnswer { get; set; }

        [Reactive]
        public ICommand CheckAnswerCommand { get; set; }

        [Reactive]
        public ObservableCollection<TextItemWithRadioButtonListItemViewModel> QuizAnswers { get; set; }

        public QuizWidgetViewModel()
        {
            Bool1 = false;
            CheckAnswer = false;
            QuizAnswers = new ObservableCollection<TextItemWithRadioButtonListItemViewModel>();
            CheckAnswerCommand = ReactiveCommand.Create(OnCheckAnswer);
        }

        protected override Task InitializeDataAsync()
        {
            // Clearing and resetting on each initialization stops answers being added twice and
            // unlocks the quiz again.
            QuizAnswers.Clear();
            Bool1 = false;
            CheckAnswer = false;
            GetTextItemsWithRadioButtons();
            return Task.CompletedTask;
        }

        private void GetTextItemsWithRadioButtons()
        {
            Text1 = WidgetModel.Text1;

            // For example, if Text1 is "Q" and NumberValue1 is 3, the keys are Q1, Q2 and Q3 and
            // the Ids are 0, 1 and 2.
            for (int i = 0; i < NumberValue1; i++)
            {
                string text = TextProvider.GetText($"{Text1}{i + 1}");
                QuizAnswers.Add(CreateTextItemWithRadioButton(i, text));
            }
        }

        private TextItemWithRadioButtonListItemViewModel CreateTextItemWithRadioButton(int itemId, string text)
        {
            return new TextItemWithRadioButtonListItemViewModel()
            {
                Id = itemId,
                Text = text,
                IsChecked = false,
                Color = Application.Current.Resources.TryGetValue<Color>("Black"),
                ItemSelectedCommand = ReactiveCommand.Create<TextItemWithRadioButtonListItemViewModel>(OnSelectItem)
            };
        }

        private void OnSelectItem(TextItemWithRadioButtonListItemViewModel itemViewModel)
        {
            // Bool1 is true once the answer has been checked, so the selection is frozen.
            if (Bool1)
            {
                return;
            }

            foreach (var quizAnswer in QuizAnswers)
            {
                // Answers are matched by Id, not by reference, so only the answer with the
                // selected Id stays checked.
                if (quizAnswer.Id != itemViewModel.Id)
                {
                    quizAnswer.IsChecked = false;
                }
            }

            itemViewModel.IsChecked = true;
            // CheckAnswer turns on once an answer is selected.
            CheckAnswer = true;
        }

        private void OnCheckAnswer()
        {
            if (Bool1)
            {
                return;
            }

            foreach (var quizAnswer in QuizAnswers)
            {
                // NumberValue2 is cast to int and compared with the zero-based Ids, so 1 marks the
                // second answer as correct.
                if (quizAnswer.Id == (int)NumberValue2)
                {
                    quizAnswer.Color = Application.Current.Resources.TryGetValue<Color>("Green");
                }

                // Only a selected answer that is wrong turns red. A correct selection stays green.
                if (quizAnswer.IsChecked && quizAnswer.Id != (int)NumberValue2)
                {
                    quizAnswer.Color = Application.Current.Resources.TryGetValue<Color>("Red");
                }
            }

            // Locks the quiz and clears CheckAnswer, so the check runs only once per
            // initialization.
            Bool1 = true;
            CheckAnswer = false;
        }
    }
}
