/*
 * Drives the detail screen of one goal. Init receives the goal through NavigationParameters, turns
 * its useful-behavior texts into editable rows, and shows its strengths, attitudes and primers as
 * joined help texts. OnSavePressedCommand toggles an edit mode. Edited rows and the date stay in
 * the view model until edit mode is left, when they are copied into Model and passed to the goals
 * service. Closing while editing asks for confirmation and, on OK, reloads the stored goal,
 * throwing the in-memory edits away. Strength, attitude and primer choices come from checkbox
 * popups and go straight into Model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyAttitudes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyGoals.Views;
using De.ZalriTix.Jalbevik.Core.MyPrimers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyProgress.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.Interfaces;
using De.ZalriTix.Jalbevik.Core.Styles;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Rg.Plugins.Popup.Services;
using Splat;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    /// <summary>
    /// Until Init supplies a goal, Model is the empty MyGoalModel created by the constructor.
    /// </summary>
    public class MyGoalsDetailsViewModel : BaseViewModel<MyGoalsDetailsViewModel.NavigationParameters>
    {
        /// <summary>
        /// Carries the goal to show into Init, which throws ArgumentNullException when either this
        /// object or its MyGoalModel is null.
        /// </summary>
        public class NavigationParameters : Base.ViewModels.ViewModelNavigationParameters.BaseViewModelNavigationParameters
        {
            public NavigationParameters(MyGoalModel myGoalModel)
            {
                this.MyGoalModel = myGoalModel;
            }

            public MyGoalModel MyGoalModel { get; }
        }

        /// <summary>
        /// Saves the goal when edit mode is left and when achievement is toggled outside edit mode;
        /// reloads it when edits are discarded.
        /// </summary>
        private readonly IMyGoalsService _myGoalsService;
        /// <summary>
        /// Shows the congratulation popup when a goal becomes achieved.
        /// </summary>
        private readonly IPopUpService _popUpService;
        /// <summary>
        /// Shows the discard confirmation and the date picker.
        /// </summary>
        private readonly IUserDialogs _dialogs;

        /// <summary>
        /// Services come from Splat's Locator. The three help view models reuse the edit commands,
        /// so tapping a help section opens its selection popup.
        /// </summary>
        public MyGoalsDetailsViewModel()
        {
            this._myGoalsService = Locator.Current.GetService<IMyGoalsService>();
            this._dialogs = Locator.Current.GetService<IUserDialogs>();
            this._popUpService = Locator.Current.GetService<IPopUpService>();
            this.GoalAchievedCommand = ReactiveCommand.Create(OnGoalAchieved);
            this.OnClosePressedCommand = ReactiveCommand.Create(OnClosePressed);
            this.UsefulBehaviorsItems = new System.Collections.ObjectModel.ObservableCollection<MyGoalDetailsBehaviorItemViewModel>();
            this.OnSavePressedCommand = ReactiveCommand.Create(OnSwitchEditModePressed);
            // These three commands are task-based because each loads a catalog before showing its
            // popup.
            this.EditAttitudesCommand = ReactiveCommand.CreateFromTask(OnEditAttitudesClicked);
            this.EditPrimerCommand = ReactiveCommand.CreateFromTask(OnEditPrimerClicked);
            this.EditStrengthsCommand = ReactiveCommand.CreateFromTask(OnEditStrengthsClicked);
            this.OpenDatePickerCommand = ReactiveCommand.Create(OnOpenDatePicker);
            this.ItemSelectedCommand = ReactiveCommand.Create<MyGoalDetailsBehaviorItemViewModel>(OnItemSelected);
            this.StrengthsViewModel = new MyGoalsDetailsHelpViewModel { Command = EditStrengthsCommand };
            this.AttitudesViewModel = new MyGoalsDetailsHelpViewModel { Command = EditAttitudesCommand };
            this.PrimerViewModel = new MyGoalsDetailsHelpViewModel { Command = EditPrimerCommand };
            this.Model = new MyGoalModel();
            // Starting in view mode means rows created by InitItems start with editing disabled.
            this.EditModeActive = false;
        }

        #region Properties
        /// <summary>
        /// Replaced as a whole in Init and on discard; rows, help texts and date text are rebuilt
        /// from it only through InitItems.
        /// </summary>
        [Reactive]
        public MyGoalModel Model { get; set; }

        [Reactive]
        public MyGoalsDetailsHelpViewModel PrimerViewModel { get; set; }

        [Reactive]
        public MyGoalsDetailsHelpViewModel StrengthsViewModel { get; set; }

        [Reactive]
        public MyGoalsDetailsHelpViewModel AttitudesViewModel { get; set; }

        /// <summary>
        /// Set only by UpdateGoalAchievedImage from Model.IsAchieved.
        /// </summary>
        [Reactive]
        public string GoalAchievedImagePath { get; set; }

        /// <summary>
        /// OnClosePressed, OnGoalAchieved, OnItemSelected and OnOpenDatePicker read it to decide
        /// whether to confirm, save, show hints or open the picker; each row's EditingEnabled
        /// follows it.
        /// </summary>
        [Reactive]
        public bool EditModeActive { get; set; }

        /// <summary>
        /// One row per useful-behavior text plus a trailing empty row for adding the next one; the
        /// rows, not Model, hold edited texts until they are copied back on save.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<MyGoalDetailsBehaviorItemViewModel> UsefulBehaviorsItems { get; set; }

        /// <summary>
        /// Holds a date in the dd.MMMM.yyyy pattern, a dash, or the localized choose text; the
        /// saved date is parsed back from it, so it has to keep that pattern.
        /// </summary>
        [Reactive]
        public string DateText { get; set; }

        #endregion
        #region Commands
        public ICommand OnClosePressedCommand { get; set; }
        /// <summary>
        /// Works as an edit/save toggle, saving only when edit mode is being left.
        /// </summary>
        public ICommand OnSavePressedCommand { get; set; }
        public ICommand ItemSelectedCommand { get; set; }
        public ICommand GoalAchievedCommand { get; set; }
        public ICommand EditAttitudesCommand { get; set; }
        public ICommand EditStrengthsCommand { get; set; }
        /// <summary>
        /// The picker opens only while editing.
        /// </summary>
        public ICommand OpenDatePickerCommand { get; }
        public ICommand EditPrimerCommand { get; set; }
        #endregion

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);
            if (navigationParam is null)
            {
                throw new ArgumentNullException(nameof(navigationParam));
            }

            this.Model = navigationParam.MyGoalModel;
            if (this.Model is null)
            {
                throw new ArgumentNullException(nameof(Model));
            }
            // Rebuilds rows, help texts and date text from the new Model.
            InitItems();
        }

        private void InitItems()
        {
            // Clearing first lets this run again after a reload without duplicating rows.
            this.UsefulBehaviorsItems.Clear();
            foreach (string item in this.Model.UsefulBehaviors)
            {
                CreateUsefulBehaviorViewCell(item);
            }

            //create empty Viewcell for adding the next item
            CreateUsefulBehaviorViewCell(string.Empty);
            // The returned task is not awaited, so InitItems returns before the three catalogs are
            // read and the help texts are filled in later.
            InitDetailsHelperViewModels().ConfigureAwait(true);
            // A null date becomes 0, and DateTime.FromBinary(0) is DateTime.MinValue, so a goal
            // without a stored date falls to the dash branch.
            var memoryDate = DateTime.FromBinary(this.Model.MemoryDateInBinary.GetValueOrDefault());
            if (memoryDate > DateTime.MinValue)
            {
                // The month is written as a full name in the current culture;
                // UpdateBehaviorsAndDateTimeIfNecessary parses with the same pattern and culture.
                this.DateText = memoryDate.ToString("dd.MMMM.yyyy");
            }
            else
            {
                this.DateText = "-";
            }
        }

        public override void Start()
        {
            base.Start();
            // Sets the checkbox image from the achievement state that Init loaded.
            UpdateGoalAchievedImage();
        }

        /// <summary>
        /// Entering edit mode only flips the flag; leaving it first copies rows and date into Model
        /// and hands Model to the goals service.
        /// </summary>
        private void OnSwitchEditModePressed()
        {
            if (this.EditModeActive)
            {
                // Has to run before the save so the service gets the edited rows and date.
                UpdateBehaviorsAndDateTimeIfNecessary();
                this._myGoalsService.CreateOrUpdateGoal(this.Model);
            }

            // No discard here, so rows keep their edited texts and are only switched to read-only.
            ChangeEditMode(discardChanges: false).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Flips EditModeActive, then either switches the existing rows' editing on or off or, when
        /// discarding, replaces Model with the stored goal.
        /// </summary>
        private async Task ChangeEditMode(bool discardChanges = false)
        {
            this.EditModeActive = !this.EditModeActive;
            // A stored date keeps its text. Without one, the placeholder becomes the choose text
            // on entering edit mode and a dash on leaving. A null MemoryDateInBinary does not
            // compare greater than 0.
            this.DateText = this.Model.MemoryDateInBinary > 0 ? this.DateText : (this.EditModeActive ? TextProvider.GetText("SharedChoose") : "-");
            if (discardChanges)
            {
                // Taken from the in-memory model, which OnGoalAchieved may have toggled during
                // editing without saving.
                var wasAchieved = this.Model.IsAchieved;
                this.Model = await this._myGoalsService.LoadByIdWithChildrenAsync(this.Model.Id);
                // The flag is already off by now, so the rebuilt rows come up read-only.
                InitItems();
                UpdateGoalAchievedImage();
                // If achievement was toggled during the discarded edit, the stored value is
                // reported again. Example: stored false, toggled to true while editing, reload
                // gives false, so GoalAchieved(false) is sent.
                if (this.Model.IsAchieved != wasAchieved)
                {
                    await Locator.Current.GetService<IGlobalProgressService>().GoalAchieved(this.Model.IsAchieved);
                }
            }
            else
            {
                foreach (var uselfulBehaviorItem in UsefulBehaviorsItems)
                {
                    uselfulBehaviorItem.EditingEnabled = this.EditModeActive;
                }
            }
        }

        /// <summary>
        /// While editing, closing only opens the discard confirmation; on OK the page stays open in
        /// view mode with the reloaded goal.
        /// </summary>
        private async void OnClosePressed()
        {
            if (this.EditModeActive)
            {
                ShowConfirmDiscardChangesDialog();
            }
            else
            {
                await this.NavigationService.PopAsync(this);
            }
        }

        /// <summary>
        /// Invoked when the back button was pressed.
        /// </summary>
        public void OnHardwareBackButtonPressed()
        {
            // Shares the close-button path, so hardware back during editing asks to discard
            // instead of leaving.
            this.OnClosePressed();
        }

        /// <summary>
        /// Toggles achievement at once, reports it to the global progress service and refreshes the
        /// checkbox image.
        /// </summary>
        private async void OnGoalAchieved()
        {
            this.Model.IsAchieved = !this.Model.IsAchieved;
            var globalProgressService = Locator.Current.GetService<IGlobalProgressService>();
            await globalProgressService.GoalAchieved(this.Model.IsAchieved);
            UpdateGoalAchievedImage();
            if (this.Model.IsAchieved)
            {
                // If the resource is missing or not a string, the popup gets a null image path.
                Application.Current.Resources.TryGetValue("GoalAchievedPopupImagePath", out var imagePath);
                var popupText = TextProvider.GetText("MyGoalGoalCompleted");
                await this._popUpService.ShowPopUp(popupText, imagePath as string, null);
            }
            // While editing, the toggle is saved with the other edits when edit mode is left, or
            // undone by a discard.
            if (!this.EditModeActive)
            {
                await this._myGoalsService.CreateOrUpdateGoal(this.Model);
            }
        }

        private void UpdateGoalAchievedImage()
        {
            this.GoalAchievedImagePath = this.Model.IsAchieved ? SharedValues.CheckBoxCheckedImagePath : SharedValues.CheckBoxEmptyImagePath;
        }

        private void UpdateBehaviorsAndDateTimeIfNecessary()
        {
            // The date is taken back from DateText, so it is stored only when that text parses
            // with the format the date picker writes it in. The texts "-" and "choose" leave
            // MemoryDateInBinary unchanged.
            if (DateTime.TryParseExact(this.DateText, "dd.MMMM.yyyy", null,
                        System.Globalization.DateTimeStyles.None, out var memoryDateTime))
            {
                this.Model.MemoryDateInBinary = memoryDateTime.ToBinary();
            }
            // Rows with blank or null text are left out, including the trailing add-row.
            var usefulBehaviors = new List<UsefulBehaviorModel>();
            foreach (var uselfulBehaviorItem in UsefulBehaviorsItems)
            {
                if (!string.IsNullOrWhiteSpace(uselfulBehaviorItem.Model.UsefulBehaviorText))
                {
                    usefulBehaviors.Add(uselfulBehaviorItem.Model);
                }
            }

            // Model is replaced only when the non-blank texts differ in count or, position by
            // position, in content. Example: Model holds a and b, rows hold a, c and the empty
            // row; both counts are 2, index 1 differs, so Model becomes a, c.
            if (usefulBehaviors.Count != this.Model.UsefulBehaviors.Count)
            {
                // Only the texts survive; the copied models are dropped after the projection.
                this.Model.UsefulBehaviors = CopyUsefulBehaviorsContent(usefulBehaviors).Select(x => x.UsefulBehaviorText).ToList();
            }
            else
            {
                for (int i = 0; i < this.Model.UsefulBehaviors.Count; i++)
                {
                    if (usefulBehaviors[i].UsefulBehaviorText != this.Model.UsefulBehaviors[i])
                    {
                        this.Model.UsefulBehaviors = CopyUsefulBehaviorsContent(usefulBehaviors).Select(x => x.UsefulBehaviorText).ToList();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Somehow the UI behaves buggy when just assigning the retrieved models to the ViewModel
        /// So to avoid more ugly hacks, we just create a copy object and the UI seems to works
        /// </summary>
        /// <param name="usefulBehaviors"></param>
        /// <returns></returns>
        private List<UsefulBehaviorModel> CopyUsefulBehaviorsContent(IEnumerable<UsefulBehaviorModel> usefulBehaviors)
        {
            // Each copy carries only UsefulBehaviorText; no other property of the source model is
            // set on it.
            return usefulBehaviors.Select(usefulBehavior => new UsefulBehaviorModel
            {
                UsefulBehaviorText = usefulBehavior.UsefulBehaviorText
            })
            .ToList();
        }

        /// <summary>
        /// OK discards the edits through ChangeEditMode; cancel leaves edit mode and every edit in
        /// place.
        /// </summary>
        private void ShowConfirmDiscardChangesDialog()
        {
            var confirmConfig = new ConfirmConfig()
            {
                OkText = TextProvider.GetText("MyGoalHardwareBackDialogOk"),
                CancelText = TextProvider.GetText("SharedAbort"),
                Message = TextProvider.GetText("MyGoalHardwareBackDialogText"),
                OnAction = (bool okPressed) =>
                {
                    if (okPressed)
                    {
                        // The returned task is not awaited, so the reload finishes after this
                        // callback returns.
                        ChangeEditMode(discardChanges: true);
                    }
                }
            };
            this._dialogs.Confirm(confirmConfig);
        }

        /// <summary>
        /// Builds one checkbox item per stored attitude, pre-checked when its text is in
        /// Model.Attitudes, and shows them in a popup sorted by text.
        /// </summary>
        private async Task OnEditAttitudesClicked()
        {
            var attitudesService = Locator.Current.GetService<IAttitudesService>();
            var allAttitudeModels = await attitudesService.LoadAllAsync();
            var allAttitudesViewModels = new List<AttitudeViewModel>();
            var currentSelectedAttitudesTexts = this.Model.Attitudes;
            // Collects only current texts that still exist in the catalog; the popup result is
            // compared against this baseline.
            var newSelectedAttitudesTexts = new List<string>();
            foreach (var attitude in allAttitudeModels)
            {
                var viewModel = new AttitudeViewModel
                {
                    Model = attitude
                };
                allAttitudesViewModels.Add(viewModel);
                if (currentSelectedAttitudesTexts.Any(x => x == attitude.Text))
                {
                    viewModel.ToggleChecked();
                    newSelectedAttitudesTexts.Add(attitude.Text);
                }
            }
            var items = new System.Collections.ObjectModel.ObservableCollection<BaseToggleableItemViewModel>(allAttitudesViewModels.OrderBy(x => x.Text).ToList());
            var viewModel1 = new PopupCheckboxListViewModel
            {
                Items = items,
                TitleText = TextProvider.GetText("MyGoalsDetailsPopupAttitudesTitle"),
                CancelText = TextProvider.GetText("SharedAbort"),
                OkText = TextProvider.GetText("SharedOkText"),
            };
            viewModel1.OkCommand = ReactiveCommand.Create(() =>
                {
                    // Closing is started without waiting; the selection is read from viewModel1
                    // straight after.
                    PopupNavigation.PopAsync(true);
                    var selectedAttitudes = viewModel1.GetSelectedAs<AttitudeViewModel>().Select(x => x.Model).ToList();
                    var selectedAttitudesTexts = selectedAttitudes.Select(x => x.Text).ToList();
                    // The comparison uses the catalog-matched baseline, not Model.Attitudes.
                    // Example: Model holds X and Y but the catalog only X; keeping X checked
                    // compares X with X, so Model keeps Y.
                    if (EnumerablesOfStringsAreDifferent(selectedAttitudesTexts, newSelectedAttitudesTexts))
                    {
                        // Only the in-memory Model changes; it reaches the service through a later
                        // save in OnSwitchEditModePressed or OnGoalAchieved.
                        this.Model.Attitudes = selectedAttitudes.Select(x => x.Text).ToList();
                        UpdateDetailsHelpViewModel(selectedAttitudesTexts, this.AttitudesViewModel);
                    }
                });

            await PopupNavigation.PushAsync(new PopupCheckboxListPage
            {
                ViewModel = viewModel1
            }, true);
        }

        /// <summary>
        /// Same flow as OnEditAttitudesClicked, applied to primers and PrimerViewModel.
        /// </summary>
        private async Task OnEditPrimerClicked()
        {
            var primersService = Locator.Current.GetService<IPrimersService>();
            var allPrimerModels = await primersService.LoadAllAsync();
            var allPrimersViewModels = new List<PrimerViewModel>();
            var currentSelectedPrimersTexts = this.Model.Primers;
            var newSelectedPrimersTexts = new List<string>();
            foreach (var primer in allPrimerModels)
            {
                var viewModel = new PrimerViewModel
                {
                    Model = primer
                };
                allPrimersViewModels.Add(viewModel);
                if (currentSelectedPrimersTexts.Any(x => x == primer.Text))
                {
                    viewModel.ToggleChecked();
                    newSelectedPrimersTexts.Add(primer.Text);
                }
            }
            var items = new System.Collections.ObjectModel.ObservableCollection<BaseToggleableItemViewModel>(allPrimersViewModels.OrderBy(x => x.Text).ToList());
            var viewModel2 = new PopupCheckboxListViewModel
            {
                Items = items,
                TitleText = TextProvider.GetText("MyGoalsDetailsPopupPrimerTitle"),
                CancelText = TextProvider.GetText("SharedAbort"),
                OkText = TextProvider.GetText("SharedOkText"),
            };
            viewModel2.OkCommand = ReactiveCommand.Create(() =>
            {
                PopupNavigation.PopAsync(true);
                var selectedPrimers = viewModel2.GetSelectedAs<PrimerViewModel>().Select(x => x.Model).ToList();
                var selectedPrimersTexts = selectedPrimers.Select(x => x.Text).ToList();
                // As with attitudes, primer texts absent from the catalog are not in the baseline
                // and remain in Model when the checked set matches it.
                if (EnumerablesOfStringsAreDifferent(selectedPrimersTexts, newSelectedPrimersTexts))
                {
                    this.Model.Primers = selectedPrimers.Select(x => x.Text).ToList();
                    UpdateDetailsHelpViewModel(selectedPrimersTexts, this.PrimerViewModel);

                }
            });

            await PopupNavigation.PushAsync(new PopupCheckboxListPage
            {
                ViewModel = viewModel2,
            }, true);
        }

        /// <summary>
        /// Same flow as OnEditAttitudesClicked, applied to strengths and StrengthsViewModel.
        /// </summary>
        private async Task OnEditStrengthsClicked()
        {
            var strengthsService = Locator.Current.GetService<IStrengthsService>();
            var allStrengthModels = await strengthsService.LoadAllAsync();
            var allStrengthsViewModels = new List<StrengthItemViewModel>();
            var currentSelectedStrengthsTexts = this.Model.Strengths;
            var newSelectedStrengthsTexts = new List<string>();
            foreach (var strength in allStrengthModels)
            {
                var viewModel = new StrengthItemViewModel
                {
                    Model = strength
                };
                allStrengthsViewModels.Add(viewModel);
                if (currentSelectedStrengthsTexts.Any(x => x == strength.Text))
                {
                    viewModel.ToggleChecked();
                    newSelectedStrengthsTexts.Add(strength.Text);
                }
            }
            var items = new System.Collections.ObjectModel.ObservableCollection<BaseToggleableItemViewModel>(allStrengthsViewModels.OrderBy(x => x.Text).ToList());
            var viewModel3 = new PopupCheckboxListViewModel
            {
                Items = items,
                TitleText = TextProvider.GetText("MyGoalsDetailsPopupStrengthsTitle"),
                CancelText = TextProvider.GetText("SharedAbort"),
                OkText = TextProvider.GetText("SharedOkText"),
            };
            viewModel3.OkCommand = ReactiveCommand.Create(() =>
            {
                PopupNavigation.PopAsync(true);
                var selectedStrengths = viewModel3.GetSelectedAs<StrengthItemViewModel>().Select(x => x.Model).ToList();
                var selectedStrengthsTexts = selectedStrengths.Select(x => x.Text).ToList();
                if (EnumerablesOfStringsAreDifferent(selectedStrengthsTexts, newSelectedStrengthsTexts))
                {
                    this.Model.Strengths = selectedStrengths.Select(x => x.Text).ToList();
                    UpdateDetailsHelpViewModel(selectedStrengthsTexts, this.StrengthsViewModel);
                }
            });

            await PopupNavigation.PushAsync(new PopupCheckboxListPage
            {
                ViewModel = viewModel3,
            }, true);
        }

        /// <summary>
        /// With equal lengths, order is ignored and only membership is checked. Example: a, b
        /// against b, a gives false; a, a against a, b also gives false, because each item of c1 is
        /// found in c2.
        /// </summary>
        private bool EnumerablesOfStringsAreDifferent(IEnumerable<string> c1, IEnumerable<string> c2)
        {
            var c1Array = c1.ToArray();
            var c2Array = c2.ToArray();
            // A length difference alone counts as a change.
            if (c1Array.Length != c2Array.Length)
            {
                return true;
            }
            foreach (var text1 in c1Array)
            {
                if (!c2Array.Contains(text1))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each text gets a newline before and after it, so A and B give a newline, A, two
        /// newlines, B, a newline, leaving a blank line between entries; empty input gives an empty
        /// string.
        /// </summary>
        private void UpdateDetailsHelpViewModel(IEnumerable<string> helperTexts, MyGoalsDetailsHelpViewModel viewModel)
        {
            var resultText = "";
            foreach (var helperText in helperTexts)
            {
                resultText += $"\n{helperText}\n";
            }
            viewModel.Text = resultText;
        }

        /// <summary>
        /// Loads the three catalogs one after another. For each, it shows the entries whose text is
        /// in the matching Model list, in catalog order; Model texts with no catalog entry are not
        /// shown.
        /// </summary>
        private async Task InitDetailsHelperViewModels()
        {
            // Strengths
            var strengthsService = Locator.Current.GetService<IStrengthsService>();
            var allStrengths = await strengthsService.LoadAllAsync();
            var selectedStrengths = allStrengths.Where(x => this.Model.Strengths.Contains(x.Text)).ToList();
            UpdateDetailsHelpViewModel(selectedStrengths.Select(x => x.Text), this.StrengthsViewModel);

            // Attitudes
            var attitudesService = Locator.Current.GetService<IAttitudesService>();
            var allAttitudes = await attitudesService.LoadAllAsync();
            var selectedAttitudes = allAttitudes.Where(x => this.Model.Attitudes.Contains(x.Text)).ToList();
            UpdateDetailsHelpViewModel(selectedAttitudes.Select(x => x.Text), this.AttitudesViewModel);

            // Primers
            var primersService = Locator.Current.GetService<IPrimersService>();
            var allPrimers = await primersService.LoadAllAsync();
            var selectedPrimers = allPrimers.Where(x => this.Model.Primers.Contains(x.Text)).ToList();
            UpdateDetailsHelpViewModel(selectedPrimers.Select(x => x.Text), this.PrimerViewModel);
        }

        /// <summary>
        /// Outside edit mode, selecting a row does nothing.
        /// </summary>
        private void OnItemSelected(MyGoalDetailsBehaviorItemViewModel itemViewModel)
        {
            if (this.EditModeActive)
            {
                itemViewModel.ShowHint = true;
            }
        }

        /// <summary>
        /// Runs for the row whose entry was completed; which row that is comes from the closure
        /// built in CreateUsefulBehaviorViewCell.
        /// </summary>
        private async Task OnUsefulBehaviorTextCompleted(MyGoalDetailsBehaviorItemViewModel userfulBehaviorItem)
        {
            // Entry was completed because a new text was entered and the user pressed the return button
            if (string.IsNullOrWhiteSpace(userfulBehaviorItem.Model.UsefulBehaviorText))
            {
                // User cleared the whole row -> remove it from list
                // Exception is the last row which is empty anyway and needed for adding rows.
                if (!Equals(userfulBehaviorItem, this.UsefulBehaviorsItems[this.UsefulBehaviorsItems.Count - 1]))
                {
                    DeleteUsefulBehavior(userfulBehaviorItem);
                }
            }
            else
            {
                // add empty row at end of list
                if (Equals(userfulBehaviorItem, this.UsefulBehaviorsItems[this.UsefulBehaviorsItems.Count - 1]))
                {
                    // Typing into the trailing row turns it into a regular entry, so a fresh row
                    // with null text is appended to keep one for adding.
                    CreateUsefulBehaviorViewCell(null);
                }
            }

            // The hint is hidden in either case once the entry is completed.
            userfulBehaviorItem.ShowHint = false;
        }

        private async Task OnUsefulBehaviorEditorFocused(MyGoalDetailsBehaviorItemViewModel userfulBehaviorItem)
        {
            // Pairs with OnUsefulBehaviorTextCompleted, which hides the hint again.
            userfulBehaviorItem.ShowHint = true;
        }

        /// <summary>
        /// Creates a new CellViewModel for the UsefulBehavior ListView
        /// </summary>
        /// <param name="behaviorText"> text of the model usefulBehavior</param>
        private void CreateUsefulBehaviorViewCell(string behaviorText)
        {
            var behaviorItemViewModel = new MyGoalDetailsBehaviorItemViewModel()
            {
                Model = new UsefulBehaviorModel()
                {
                    UsefulBehaviorText = behaviorText
                }
            };
            // The lambdas capture this row's view model, so each row's commands act only on that
            // row.
            behaviorItemViewModel.EntryCompletedCommand = ReactiveCommand.CreateFromTask(async () => await OnUsefulBehaviorTextCompleted(behaviorItemViewModel));
            behaviorItemViewModel.EntryFocusedCommand = ReactiveCommand.CreateFromTask(async () => await OnUsefulBehaviorEditorFocused(behaviorItemViewModel));
            // Rows take the current mode, so rows added while editing are editable and rows
            // rebuilt after a discard are not.
            behaviorItemViewModel.EditingEnabled = this.EditModeActive;
            UsefulBehaviorsItems.Add(behaviorItemViewModel);
        }

        /// <summary>
        /// Removes the desired UsefulBehavior from the list and the model
        /// </summary>
        /// <param name="userfulBehaviorItem">viewmodel containing the text</param>
        private void DeleteUsefulBehavior(MyGoalDetailsBehaviorItemViewModel userfulBehaviorItem)
        {
            UsefulBehaviorsItems.Remove(userfulBehaviorItem);
            // Changes Model before any save; a discard reloads the goal and brings the text back.
            // With duplicate texts, one matching entry is removed.
            Model.UsefulBehaviors.Remove(userfulBehaviorItem.Model.UsefulBehaviorText);
        }

        /// <summary>
        /// Outside edit mode the command does nothing.
        /// </summary>
        private void OnOpenDatePicker()
        {
            if (this.EditModeActive)
            {
                var datePromptConfig = new DatePromptConfig
                {
                    IsCancellable = true,
                    OkText = TextProvider.GetText("SharedOkText"),
                    CancelText = TextProvider.GetText("SharedAbort"),
                    iOSPickerStyle = iOSPickerStyle.Inline,
                };
                datePromptConfig.OnAction = result =>
                {
                    if (result.Ok)
                    {
                        // Written in the pattern that UpdateBehaviorsAndDateTimeIfNecessary
                        // parses, so the picked date is stored on the next save; cancelling leaves
                        // DateText as it was.
                        this.DateText = result.Value.ToString("dd.MMMM.yyyy");
                    }
                };
                this._dialogs.DatePrompt(datePromptConfig);
            }
        }
    }
}
