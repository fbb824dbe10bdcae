/*
 * Lists movement habits and sends each list action to another screen. Selecting an item opens the
 * details view, create opens the edit-or-create view with a fresh model, edit opens that view with
 * the chosen model in edit mode, and delete goes through a confirmation dialog. The constructor
 * sets up the CRUD service, the localized texts and the ReactiveUI commands that the base overview
 * class exposes.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Models;
using Splat;
using System;
using ReactiveUI;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;

namespace De.ZalriTix.Jalbevik.Core.MyMovementHabits.ViewModels
{
    public class MyMovementHabitsOverviewViewModel : BaseMyHelpOverviewViewModel<MovementHabitModel>
    {
        public MyMovementHabitsOverviewViewModel()
        {
            // This is resolved through Splat, so the CRUD service stays null if no movement habit
            // service is registered.
            CrudService = Locator.Current.GetService<IMovementHabitsService>();

            Title = TextProvider.GetText("MyHelpMyMovementHabits");
            EditOptionText = TextProvider.GetText("MyHelpMyMovementHabitsEdit");
            DeleteOptionText = TextProvider.GetText("MyHelpMyMovementHabitsDelite");
            ShareOptionText = TextProvider.GetText("MyHelpMyMovementHabitsShare");

            ItemSelectedCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnSelect);
            CreateCommand = ReactiveCommand.CreateFromTask(OnCreate);
            OptionsDeleteCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnDelete);
            OptionsEditCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnEdit);
        }

        private async Task OnSelect(MyHelpItemViewModel viewModel)
        {
            // The as cast gives null when the item holds a different model type, and that null is
            // passed on to the details view as it is.
            var model = viewModel.Model as MovementHabitModel;
            await NavigationService.PushAsync<MyMovementHabitsDetailsViewModel>(
                new BaseViewModelNavigationParameters<MovementHabitModel>(model));
        }

        private async Task OnCreate()
        {
            // Create mode gets a new, empty model with false as the edit flag.
            await NavigationService.PushAsync<MyMovementHabitsEditOrCreateViewModel>(
                new BaseMyHelpEditOrCreateViewModel<MovementHabitModel>.NavigationParameters(new MovementHabitModel(), false));
        }

        private async Task OnEdit(MyHelpItemViewModel viewModel)
        {
            var model = viewModel.Model as MovementHabitModel;
            await NavigationService.PushAsync<MyMovementHabitsEditOrCreateViewModel>(
                new BaseMyHelpEditOrCreateViewModel<MovementHabitModel>.NavigationParameters(model, true));
        }

        private async Task OnDelete(MyHelpItemViewModel viewModel)
        {
            // This hands the item, two localized texts and three fixed button labels to the base
            // class's delete dialog helper.
            DisplayDeleteConfirmationDialogAndDelete(viewModel, TextProvider.GetText("MyHelpMyMovementHabitsDeliteQuestion"), TextProvider.GetText("MyHelpMyMovementHabitsWasDelited"), "JA", "ABBRECHEN", "RÜCKGÄNGIG");
        }
    }
}
