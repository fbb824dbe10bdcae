/*
 * Builds the list of introduction exercise cards shown on an overview screen and keeps each card's
 * progress and enabled state current. Init records whether the screen is shown inside tabs and
 * starts InitItemsAsync. That method fills Items with fixed cards and symptom-dependent cards,
 * then sets IsInitialized. Start awaits UpdateItems, which first waits for IsInitialized, so the
 * two may finish in either order. Each progress card carries a navigation delegate that pushes
 * pages up to the saved progress, and a go card may be put at the top once the cards are done or
 * the start course is finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using DynamicData;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Introduction.Helper;
using System.Threading.Tasks;
using Splat;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Introduction.Interfaces;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using System.Collections.ObjectModel;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces;
using System.Windows.Input;
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;

namespace De.ZalriTix.Jalbevik.Core.Introduction.ViewModels
{
    public class IntroductionExerciseOverviewViewModel : BaseViewModel<IntroductionExerciseOverviewViewModel.NavigationParameters>
    {
        private readonly IIntroductionProgressService _introductionProgressService;
        private readonly IntroductionViewModelStackTypesHelper _introductionViewModelStackTypesHelper;
        private readonly IAnamnesisService _anamnesisService;
        private readonly ISettingsService _settingsService;
        private readonly IPaymentService _paymentService;
        /// <summary>
        /// Set only from the navigation parameters in Init and false until then; it decides the
        /// account icon, the long description, whether the go card appears and how pages are
        /// pushed.
        /// </summary>
        private bool _isPresentingInTabs;

        /// <summary>
        /// Filled wholesale by InitItemsAsync; index 0 may later hold the go card, and every other
        /// entry is a progress card in the order it was built.
        /// </summary>
        public ObservableCollection<BaseIntroductionExerciseOverviewItemViewModel> Items { get; }
        public ICommand MyAccountNavigationCommand { get; set; }

        [Reactive]
        public bool MyAccountIconVisible { get; set; }

        /// <summary>
        /// Private reactive flag observed by UpdateItems; it is set to true only at the very end of
        /// InitItemsAsync, after Items has been filled.
        /// </summary>
        [Reactive]
        private bool IsInitialized { get; set; }

        [Reactive]
        public string DescriptionText { get; set; }

        public IntroductionExerciseOverviewViewModel()
        {
            // Shown by default; Init hides it again when the screen is presented in tabs.
            MyAccountIconVisible = true;

            _introductionProgressService = Locator.Current.GetService<IIntroductionProgressService>();
            _introductionViewModelStackTypesHelper = new IntroductionViewModelStackTypesHelper();
            _anamnesisService = Locator.Current.GetService<IAnamnesisService>();
            _settingsService = Locator.Current.GetService<ISettingsService>();
            _paymentService = Locator.Current.GetService<IPaymentService>();

            Items = new ObservableCollection<BaseIntroductionExerciseOverviewItemViewModel>();
            MyAccountNavigationCommand = ReactiveCommand.CreateFromTask(OnMyAccountNavigationClickedAsync);

            DescriptionText = TextProvider.GetText("MyJalbevikStartIntroductionText");
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            // A null parameter leaves _isPresentingInTabs at its previous value, which is false on
            // the first call.
            if (navigationParam != null)
            {
                _isPresentingInTabs = navigationParam.IsPresentingInTabs;
            }

            if (_isPresentingInTabs)
            {
                MyAccountIconVisible = false;
            }

            // The task is not awaited, so Init returns at once; Start learns that loading has
            // completed through IsInitialized rather than through this call.
            InitItemsAsync().ConfigureAwait(true);
        }

        /// <summary>
        /// As async void, Start cannot be awaited by its caller; the card refresh runs after the
        /// base start logic.
        /// </summary>
        public override async void Start()
        {
            base.Start();

            await UpdateItems();
        }

        /// <summary>
        /// Builds one progress card with localized texts and an image path looked up in the
        /// application resources by key, then binds the given navigation function to that card.
        /// </summary>
        private IntroductionExerciseOverviewProgressItemViewModel CreateIntroductionExerciseProgressItemViewModel(string headlineKey, string textKey, string sourceKey, IntroductionProgressKey progress, Func<IntroductionExerciseOverviewProgressItemViewModel, Task> navigationAction)
        {
            var itemViewModel = new IntroductionExerciseOverviewProgressItemViewModel()
            {
                Headline = TextProvider.GetText(headlineKey),
                Text = TextProvider.GetText(textKey),
                ProgressKey = progress,
                Source = Application.Current.Resources.TryGetValue<string>(sourceKey)
            };

            // The closure captures the finished card, so the navigation function later receives
            // the card it belongs to and can read its ProgressKey.
            itemViewModel.NavigationAction = () => navigationAction(itemViewModel);

            return itemViewModel;
        }

        private async Task UpdateItems()
        {
            // WhenAnyValue emits the current value first, so this continues at once if loading is
            // already done; otherwise it waits for the first true value.
            await this.WhenAnyValue(x => x.IsInitialized).FirstAsync(isInitialized => isInitialized);

            // Snapshot of the progress cards only, leaving out a go card at index 0; comparing its
            // count with Items.Count shows whether a go card is already present.
            var items = Items.OfType<IntroductionExerciseOverviewProgressItemViewModel>().ToList();

            var hasFinishedJalbevikStart = await _settingsService.HasJalbevikStartFinished();
            if (hasFinishedJalbevikStart && !_isPresentingInTabs)
            {
                DescriptionText = TextProvider.GetText("MyJalbevikStartIntroductionTextLong");
            }

            // Before the start course is finished, each card is refreshed and then the first card
            // that is not completed is enabled. Example: Knowledge and Sound completed, Relax not:
            // SkipWhile passes the first two and Relax becomes enabled, while later incomplete
            // cards stay disabled.
            if (!hasFinishedJalbevikStart)
            {
                foreach (var item in items)
                {
                    await UpdateProgressItem(item);
                }

                var nextStep = items.SkipWhile(item => item.IsCompleted).FirstOrDefault();

                if (nextStep != null)
                {
                    nextStep.IsEnabled = true;
                }

                // The count check holds only while no go card is in Items, so the card is
                // requested only after every progress card is completed.
                if (items.All(x => x.IsCompleted) && items.Count == Items.Count)
                {
                    await AddJalbevikGoCard();
                }
            }
            else
            {
                // After the start course is finished, every card is enabled whatever its
                // completion; UpdateProgressItem is not called here, so Progress and Current are
                // not computed in this branch.
                foreach (var progress in items)
                {
                    if (progress != null)
                    {
                        progress.IsEnabled = true;
                    }
                }

                if (!_isPresentingInTabs)
                {
                    await AddJalbevikGoCard();
                }
            }
        }

        private async Task AddJalbevikGoCard()
        {
            // The go card is only ever put at index 0, so this check keeps repeated UpdateItems
            // calls from adding it twice.
            if (Items.Count > 0 && Items[0] is IntroductionExerciseOverviewJalbevikGoItemViewModel)
            {
                return;
            }

            var itemViewModel = new IntroductionExerciseOverviewJalbevikGoItemViewModel()
            {
                Headline = TextProvider.GetText("MyJalbevikStartTryJalbevikGoIntroductionTitle"),
                Text = TextProvider.GetText("MyJalbevikStartTryJalbevikGoIntroductionText"),
                NavigationAction = GetJalbevikGoNavigation,
                Source = Application.Current.Resources.TryGetValue<string>("JalbevikGoCardImagePath")
            };

            // The headline is changed if either the stored setting says the go course is finished
            // or the payment service reports that the plus product can be bought.
            var isJalbevikGoFinished = await _settingsService.HasJalbevikGoFinished();
            if (!isJalbevikGoFinished)
            {
                isJalbevikGoFinished = await _paymentService.CanPurchaseJalbevikPlus();
            }

            if (isJalbevikGoFinished)
            {
                string replaceKey = TextProvider.GetText("MyJalbevikStartTryJalbevikGoStep1Title");
                string replaceValue = TextProvider.GetText("PurchaseProductsJalbevikPlusTitle");
                // Swaps the localized step-1 title text inside the headline for the plus product
                // title; a headline that does not contain that text stays unchanged.
                itemViewModel.Headline = itemViewModel.Headline.Replace(replaceKey, replaceValue);
            }

            // Index 0 places the card above all progress cards, which is also the position the
            // duplicate check above looks at.
            Items.Insert(0, itemViewModel);
        }

        private async Task GetJalbevikGoNavigation()
        {
            await NavigationService.PushAsync<SelectPurchaseTypeViewModel>(new SelectPurchaseTypeViewModel.NavigationParameters(_isPresentingInTabs, true));
        }

        private async Task UpdateProgressItem(IntroductionExerciseOverviewProgressItemViewModel progressItemViewModel)
        {
            // The maximum is read synchronously, while the finished flag and the stored value come
            // from asynchronous calls.
            var maxItems = _introductionProgressService.GetIntroductionProgressMaxValue(progressItemViewModel.ProgressKey);
            var isFinished = await _introductionProgressService.GetIntroductionProgressFinishedAsync(progressItemViewModel.ProgressKey);

            int progressValue = 0;

            // A finished course shows the maximum whatever value is stored. Example: maximum 5 and
            // finished gives "5/5 " plus the watched text; not finished with stored value 2 gives
            // "2/5 " and leaves IsCompleted as it was.
            if (isFinished)
            {
                progressItemViewModel.IsCompleted = true;
                progressValue = maxItems;
            }
            else
            {
                progressValue = await _introductionProgressService.GetIntroductionProgressValueAsync(progressItemViewModel.ProgressKey);
            }

            progressItemViewModel.Progress = $"{progressValue}/{maxItems} " + TextProvider.GetText("IntroductionWatched");
            progressItemViewModel.Current = progressValue;
            // Only completed cards are enabled here; UpdateItems then enables the one next card
            // the user may open.
            progressItemViewModel.IsEnabled = progressItemViewModel.IsCompleted;
        }

        private async Task InitItemsAsync()
        {
            // Clearing first keeps a second call from appending a second set of cards.
            Items.Clear();

            // Cards are collected locally so their icon sides can be set before any of them
            // reaches Items.
            var tempItems = new List<IntroductionExerciseOverviewProgressItemViewModel>();

            // The knowledge, sound and relaxation cards always come first, in this order.
            tempItems.Add(CreateIntroductionExerciseProgressItemViewModel("MyJalbevikStartKnowledgeTitle", "MyJalbevikStartKnowledgeIntroductionText", "KnowledgeCardImagePath", IntroductionProgressKey.KnowledgeProgress, itemViewModel => PushStackWithGivenViewModelTypes(itemViewModel, _introductionViewModelStackTypesHelper.GetIntroductionKnowledgeViewModelTypes())));
            tempItems.Add(CreateIntroductionExerciseProgressItemViewModel("MyJalbevikStartSoundTitle", "MyJalbevikStartSoundIntroductionText", "SoundCardImagePath", IntroductionProgressKey.SoundProgress, itemViewModel => PushStackWithGivenViewModelTypes(itemViewModel, _introductionViewModelStackTypesHelper.GetIntroductionSoundViewModelTypes())));
            tempItems.Add(CreateIntroductionExerciseProgressItemViewModel("MyJalbevikStartRelaxTitle", "MyJalbevikStartRelaxIntroductionText", "RelaxCardImagePath", IntroductionProgressKey.RelaxationProgress, itemViewModel => PushStackWithGivenViewModelTypes(itemViewModel, _introductionViewModelStackTypesHelper.GetIntroductionRelaxationViewModelTypes())));

            // Symptom cards are only considered when an anamnesis record exists and the start
            // course is not yet finished.
            var userAnamnesis = await _anamnesisService.LoadFirstOrDefaultAsync();

            var finishedJalbevikStart = await _settingsService.HasJalbevikStartFinished();
            if (userAnamnesis != null && !finishedJalbevikStart)
            {
                // Symptoms is turned into text and searched for the name of a Symptom member, so a
                // card is added when that name appears in the text.
                if (userAnamnesis.Symptoms
                    .ToString().Contains(Symptom.Geraeuscheempfindlich.ToString()))
                {
                    tempItems.Add(CreateIntroductionExerciseProgressItemViewModel("MyJalbevikStartHyperakusisTitle", "MyJalbevikStartHyperakusisIntroductionText", "HyperakusisCardImagePath", IntroductionProgressKey.HyperacusisProgress, itemViewModel => PushStackWithGivenViewModelTypes(itemViewModel, _introductionViewModelStackTypesHelper.GetIntroductionHyperacusisViewModelTypes())));
                }

                if (userAnamnesis.Symptoms
                    .ToString().Contains(Symptom.Kiefergelenksprobleme.ToString()))
                {
                    tempItems.Add(CreateIntroductionExerciseProgressItemViewModel("MyJalbevikStartCMDTitle", "MyJalbevikStartCMDIntroductionText", "CMDCardImagePath", IntroductionProgressKey.CMDProgress, itemViewModel => PushStackWithGivenViewModelTypes(itemViewModel, _introductionViewModelStackTypesHelper.GetIntroductionCMDViewModelTypes())));
                }

                if (userAnamnesis.Symptoms
                    .ToString().Contains(Symptom.HoereSchlecter.ToString()))
                {
                    tempItems.Add(CreateIntroductionExerciseProgressItemViewModel("MyJalbevikStartHearinglossTitle", "MyJalbevikStartHearinglossIntroductionText", "HearingLossCardImagePath", IntroductionProgressKey.HearingLossProgress, itemViewModel => PushStackWithGivenViewModelTypes(itemViewModel, _introductionViewModelStackTypesHelper.GetIntroductionHearingLossViewModelTypes())));
                }

                if (userAnamnesis.Symptoms
                    .ToString().Contains(Symptom.SchlafeSchlechter.ToString()))
                {
                    tempItems.Add(CreateIntroductionExerciseProgressItemViewModel("MyJalbevikStartSleepDisorderTitle", "MyJalbevikStartSleepDisorderIntroductionText", "SleepDisorderCardImagePath", IntroductionProgressKey.SleepDisorderProgress, itemViewModel => PushStackWithGivenViewModelTypes(itemViewModel, _introductionViewModelStackTypesHelper.GetIntroductionSleepDisorderViewModelTypes())));
                }
            }

            // Once the start course is finished, all four optional cards are added whatever the
            // anamnesis says, in the same order as above.
            if (finishedJalbevikStart)
            {
                tempItems.Add(CreateIntroductionExerciseProgressItemViewModel("MyJalbevikStartHyperakusisTitle", "MyJalbevikStartHyperakusisIntroductionText", "HyperakusisCardImagePath", IntroductionProgressKey.HyperacusisProgress, itemViewModel => PushStackWithGivenViewModelTypes(itemViewModel, _introductionViewModelStackTypesHelper.GetIntroductionHyperacusisViewModelTypes())));
                tempItems.Add(CreateIntroductionExerciseProgressItemViewModel("MyJalbevikStartCMDTitle", "MyJalbevikStartCMDIntroductionText", "CMDCardImagePath", IntroductionProgressKey.CMDProgress, itemViewModel => PushStackWithGivenViewModelTypes(itemViewModel, _introductionViewModelStackTypesHelper.GetIntroductionCMDViewModelTypes())));
                tempItems.Add(CreateIntroductionExerciseProgressItemViewModel("MyJalbevikStartHearinglossTitle", "MyJalbevikStartHearinglossIntroductionText", "HearingLossCardImagePath", IntroductionProgressKey.HearingLossProgress, itemViewModel => PushStackWithGivenViewModelTypes(itemViewModel, _introductionViewModelStackTypesHelper.GetIntroductionHearingLossViewModelTypes())));
                tempItems.Add(CreateIntroductionExerciseProgressItemViewModel("MyJalbevikStartSleepDisorderTitle", "MyJalbevikStartSleepDisorderIntroductionText", "SleepDisorderCardImagePath", IntroductionProgressKey.SleepDisorderProgress, itemViewModel => PushStackWithGivenViewModelTypes(itemViewModel, _introductionViewModelStackTypesHelper.GetIntroductionSleepDisorderViewModelTypes())));
            }

            // The next-steps card is always the last progress card.
            tempItems.Add(CreateIntroductionExerciseProgressItemViewModel("MyJalbevikStartNextStepTitle", "MyJalbevikStartNextStepIntroductionText", "NextStepsCardImagePath", IntroductionProgressKey.NextStepsProgress, itemViewModel => PushStackWithGivenViewModelTypes(itemViewModel, _introductionViewModelStackTypesHelper.GetIntroductionNextStepsViewModelTypes())));

            // Every second card, starting with the first, gets its icon on the left. Example with
            // four cards: indices 0 and 2 are left, 1 and 3 are not. A go card inserted later
            // shifts these positions but does not change the flags.
            for (var index = 0; index < tempItems.Count; index = index + 2)
            {
                tempItems[index].IconIsOnTheLeft = true;
            }

            Items.AddRange(tempItems);

            // Raising the flag only after AddRange means UpdateItems never works on a partly built
            // list.
            IsInitialized = true;
        }

        /// <summary>
        /// Pushes the first pages of the card's page sequence as one stack, so the user lands on
        /// the page matching the stored progress.
        /// </summary>
        private async Task PushStackWithGivenViewModelTypes(IntroductionExerciseOverviewProgressItemViewModel itemViewModel, IList<Type> pageTypes)
        {
            var progress = await _introductionProgressService.GetIntroductionProgressValueAsync(itemViewModel.ProgressKey);
            var maxItems = _introductionProgressService.GetIntroductionProgressMaxValue(itemViewModel.ProgressKey);

            // No progress, or progress already equal to the maximum, restarts at the first page.
            // Example: maximum 6 and progress 3 pushes three pages; progress 6 pushes only the
            // first page. Take also stops at the end of the type list.
            if (progress < 1 || progress == maxItems)
            {
                progress = 1;
            }

            // In tab mode, pages are pushed into the MyJalbevik tab. Otherwise the configuration is
            // null.
            var pushConfiguration = _isPresentingInTabs ? new PushConfiguration(NavigationType.Tabbed, TabType.MyJalbevikTab) : null;
            // Every page in the stack gets the same push configuration and its own parameters
            // object carrying the tab flag.
            var stackConfigurations = pageTypes.Take(progress).Select(pageType => new PushStackConfiguration(pageType, pushConfiguration, new BaseIntroductionTemplatedViewModel.NavigationParameters(_isPresentingInTabs))).ToList();

            await NavigationService.PushStackAsync(stackConfigurations);
        }

        /// <summary>
        /// Target of MyAccountNavigationCommand; pushes the account overview without parameters.
        /// </summary>
        private async Task OnMyAccountNavigationClickedAsync()
        {
            await NavigationService.PushAsync<MyAccountOverviewViewModel>();
        }

        /// <summary>
        /// Carries the tab flag that Init reads; it is the only value this view model takes from
        /// its parameters.
        /// </summary>
        public class NavigationParameters : Core.Base.ViewModels.ViewModelNavigationParameters.BaseViewModelNavigationParameters
        {
            public bool IsPresentingInTabs { get; }

            public NavigationParameters(bool isPresentingInTabs)
            {
                IsPresentingInTabs = isPresentingInTabs;
            }
        }
    }
}
