/*
 * Builds the four tiles of the overview page, each with a localized title and an icon path, and
 * collects them in Items. ItemSelectedCommand receives the tapped tile, checks which of the four
 * stored tile instances it is, and pushes the page that belongs to that tile.
 * MyAccountNavigationCommand pushes the account overview on its own, without any tile. The
 * constructor resolves both services from Splat's locator before it creates the commands and
 * tiles.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ReactiveUI.Fody.Helpers;
using System.Windows.Input;
using ReactiveUI;
using DynamicData;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyJalbevik.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels;
using Splat;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Login.Interfaces;
using De.ZalriTix.Jalbevik.Core.Styles;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyProgress.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.MyJalbevik.ViewModels
{
    public class MyJalbevikOverviewViewModel : BaseOverviewViewModel
    {
        // Fields
        public ObservableCollection<ImageTitleViewModel> Items;
        private readonly ISettingsService _settingsService;
        private readonly IBiometricAuthenticationService _authenticationService;

        // Properties
        [Reactive] public ICommand ItemSelectedCommand { get; set; }
        /// <summary>
        /// Set once in the constructor and not reactive, so assigning a new command later would not
        /// notify bindings.
        /// </summary>
        public ICommand MyAccountNavigationCommand { get; set; }

        /// <summary>
        /// These four references are what OnItemSelected compares against, so Items must contain
        /// these same instances; a tile swapped in later would match no branch.
        /// </summary>
        public ImageTitleViewModel MyTraining { get; set; }
        public ImageTitleViewModel MyGoals { get; set; }
        public ImageTitleViewModel MyHelpers { get; set; }
        public ImageTitleViewModel MyProgress { get; set; }

        // Constructor
        public MyJalbevikOverviewViewModel()
        {
            // Initialize service
            _settingsService = Locator.Current.GetService<ISettingsService>();
            _authenticationService = Locator.Current.GetService<IBiometricAuthenticationService>();

            // Initialize commands
            ItemSelectedCommand = ReactiveCommand.CreateFromTask<ImageTitleViewModel>(OnItemSelected);
            // ReactiveCommand keeps CanExecute false while the task runs, so repeated taps during
            // a push don't start a second navigation.
            MyAccountNavigationCommand = ReactiveCommand.CreateFromTask(OnMyAccountNavigationClickedAsync);

            // Initialize items
            MyTraining = new ImageTitleViewModel { Title = TextProvider.GetText("MyJalbevikMyTraining"), ImageSource = SharedValues.MyExercisesIconImagePath };
            MyHelpers = new ImageTitleViewModel { Title = TextProvider.GetText("MyJalbevikMyHelpers"), ImageSource = SharedValues.MyHelpIconImagePath };
            MyGoals = new ImageTitleViewModel { Title = TextProvider.GetText("MyJalbevikMyGoals"), ImageSource = SharedValues.MyGoalsIconImagePath };
            MyProgress = new ImageTitleViewModel { Title = TextProvider.GetText("MyJalbevikMyProgress"), ImageSource = SharedValues.MyProgressIconImagePath };

            // Initialize list of items
            Items = new ObservableCollection<ImageTitleViewModel>
            {
                MyTraining,
                MyHelpers,
                MyGoals,
                MyProgress
            };
        }

        /// <summary>
        /// Waits for the navigation push to finish, so the command stays busy until the account
        /// page has been pushed.
        /// </summary>
        async Task OnMyAccountNavigationClickedAsync()
        {
            // Navigate to "my account" page
            await NavigationService.PushAsync<MyAccountOverviewViewModel>();
        }

        /// <summary>
        /// Compares the passed tile against the four stored ones in turn; if it is null or any
        /// other instance, it matches no branch and the task completes without navigating.
        /// </summary>
        async Task OnItemSelected(ImageTitleViewModel item)
        {
            // Check which item has been selected
            if(item == MyTraining)
            {
                // Navigate to the modules overview
                await NavigationService.PushAsync<ModulesOverviewViewModel>();
            }
            else if (item == MyGoals)
            {
                // Navigate to my goals page
                await NavigationService.PushAsync<MyGoalsOverviewViewModel>();
            }
            else if (item == MyHelpers)
            {
                // Navigate to my help page
                await NavigationService.PushAsync<MyHelpOverviewViewModel>();
            }
            else if (item == MyProgress)
            {
                // Navigate to my progress page
                await NavigationService.PushAsync<MyProgressOverviewViewModel>();
            }
        }
    }
}
