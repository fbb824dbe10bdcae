/*
 * Edit-or-create screen for a strength, built on the shared base with the strengths CRUD service
 * resolved through Splat. It sets its title by mode, opens the icon picker for the current Model,
 * and allows saving only when the entry has text.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyStrengths.ViewModels
{
    public class MyStrengthsEditOrCreateViewModel : BaseMyHelpEditOrCreateViewModel<StrengthModel>
    {
         public ICommand ChangeIconCommand { get; }
        
        public MyStrengthsEditOrCreateViewModel()
            : base(Locator.Current.GetService<IStrengthsService>())
        {
            ChangeIconCommand = ReactiveCommand.CreateFromTask(OnChangeIcon);
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);
            // Runs after base.Init so that IsEditMode already reflects the navigation parameters
            // when the title is chosen.
            Title = IsEditMode ? TextProvider.GetText("MyHelpMyStrengthEdit") : TextProvider.GetText("MyHelpMyStrengthCreate");
        }
        
        /// <summary>
        /// The picker gets the Model itself and writes the chosen icon onto it, so this screen
        /// needs no result back.
        /// </summary>
        private async Task OnChangeIcon()
        {
            await NavigationService.PushAsync<MyStrengthsIconPickerViewModel>(
                new BaseViewModelNavigationParameters<StrengthModel>(Model));
        }
        
        public override void CheckSaveEnabled(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var model = Model;
            // CanSave is false for a null Model and for blank text; for example, Text "  " gives
            // false and "Run" gives true.
            CanSave = !string.IsNullOrWhiteSpace(model?.Text);
        }
    }
}
