/*
 * Backs one content widget on a module step through a fixed set of bindable slots: texts, numbers,
 * flags, images and a color, whose meaning depends on the widget's data type and visual type.
 * Start copies the widget model into the slots, then InitializeDataAsync fills them from the
 * widget data, progress and body schema services. StopAndSave writes number, flag and image slots
 * back to the model, and FinishDataAsync persists the user's input and may rewrite the step's
 * next-step id. ActionCommand dispatches button actions such as dialogs, pickers, navigation and
 * mail. Every property change except IsInputComplete reruns the can-continue validator while a
 * shared flag allows it.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using ViewModelNavigationParameters = De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.MyGoals;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp;
using De.ZalriTix.Jalbevik.Core.MyHelp.Enums;
using De.ZalriTix.Jalbevik.Core.MyHelp.EventArgs;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyProgress.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyStrengths.ViewModels;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Models;
using De.ZalriTix.Jalbevik.Core.MyWishes.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Dtos;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.WidgetData.Enum;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base
{
    /// <summary>
    /// Base for widget view models. Subclasses can override InitializeDataAsync, FinishDataAsync,
    /// StopAndSave and the action handler, and can read _isInitialized and _shouldUpdate to
    /// coordinate with the loading done here. Every service comes from the Splat locator in the
    /// parameterless constructor, so each one must be registered before any widget is created.
    /// </summary>
    public class NewBaseWidgetViewModel : BaseViewModel
    {
        protected readonly ITextProvider _localization;

        private readonly IWallpaperService _wallpaperService;

        private readonly IStorageService _storageService;

        protected readonly IWidgetDataService _widgetDataService;
        
        private readonly IChooseImageService _chooseImageService;

        private readonly INavigationService _navigationService;

        protected readonly IModuleService _moduleService;

        private readonly IUserDialogs _dialogs;

        private readonly IBodySchemaItemsService _bodySchemaItemsService;

        /// <summary>
        /// Static, so one single-slot semaphore is shared by every widget instance.
        /// ShowMissingInputAlert tries to take it without waiting, so at most one missing-input
        /// alert is open at a time across all widgets. A request made while one is open is dropped,
        /// not queued.
        /// </summary>
        private static readonly Semaphore _alertSemaphore = new Semaphore(1, 1);

        protected readonly IWidgetCanContinueValidator _widgetCanContinueValidator;

        private readonly IGlobalProgressService _globalProgressService;

        /// <summary>
        /// False from the first line of InitializeDataAsync until its last. Start doesn't await
        /// that task, so this flag is the signal that the slots have been filled from the data
        /// services.
        /// </summary>
        protected bool _isInitialized;
        
        /// <summary>
        /// Gates both Start and StopAndSave. While it is false the widget neither loads its values
        /// nor persists them.
        /// </summary>
        protected bool _shouldUpdate = true;
        
        /// <summary>
        /// Lets the PropertyChanged hook skip validation. It is switched off only around the
        /// assignments that put the -1 sentinel into the number slots, so those paired writes don't
        /// each trigger a validation of a half-set state.
        /// </summary>
        private bool _validatorShouldListOnProperties = true;

        /// <summary>
        /// Resolves every service before wiring the commands and the property hook, because those
        /// handlers use the services. A service that isn't registered leaves its field null, and
        /// the failure shows only when the field is first used.
        /// </summary>
        public NewBaseWidgetViewModel()
        {
            _widgetDataService = Locator.Current.GetService<IWidgetDataService>();
            _localization = Locator.Current.GetService<ITextProvider>();
            _wallpaperService = Locator.Current.GetService<IWallpaperService>();
            _storageService = Locator.Current.GetService<IStorageService>();
            _chooseImageService = Locator.Current.GetService<IChooseImageService>();
            _moduleService = Locator.Current.GetService<IModuleService>();
            _dialogs = Locator.Current.GetService<IUserDialogs>();
            _bodySchemaItemsService = Locator.Current.GetService<IBodySchemaItemsService>();
            _widgetCanContinueValidator = Locator.Current.GetService<IWidgetCanContinueValidator>();
            _globalProgressService = Locator.Current.GetService<IGlobalProgressService>();
            _navigationService = Locator.Current.GetService<INavigationService>();
            
            // Both commands take their parameter as a string. For ActionType.SetRating that string
            // is parsed as the rating value; EntryCompletedCommand ignores it.
            ActionCommand = ReactiveCommand.Create<string>(OnActionCommandCalledAsync);
            EntryCompletedCommand = ReactiveCommand.Create<string>(OnEntryCompleted);
            // Each property change reruns the validator, so the continue state follows user input
            // live. Changes to IsInputComplete are excluded, so changing that flag never starts
            // another validation pass. The whole hook is muted while
            // _validatorShouldListOnProperties is false.
            PropertyChanged += (sender, e) =>
            {
                if (_validatorShouldListOnProperties && e.PropertyName != nameof(IsInputComplete))
                {
                    _widgetCanContinueValidator.Validate(this);
                }
            };
        }

        [Reactive]
        public int Id { get; set; }
        
        [Reactive]
        public WidgetModel WidgetModel { get; set; }
        
        /// <summary>
        /// Set to true by SetRating when a rating arrives. It is the only property whose changes
        /// the PropertyChanged hook ignores.
        /// </summary>
        [Reactive]
        public bool IsInputComplete { get; set; }
        
        /// <summary>
        /// Text1 to Text5 are generic slots. LoadValues fills them with localized widget texts, and
        /// InitializeDataAsync may then overwrite one with stored user data. Displayed items mostly
        /// use Text1 and text entries mostly use Text3, which is also the slot FinishDataAsync
        /// saves for entries.
        /// </summary>
        [Reactive]
        public string Text1 { get; set; }

        [Reactive]
        public string Text2 { get; set; }
        
        [Reactive]
        public string Text3 { get; set; }
        
        [Reactive]
        public string Text4 { get; set; }
        
        [Reactive]
        public string Text5 { get; set; }

        /// <summary>
        /// The popup title and message are localized in LoadValues and shown together by
        /// ShowOkPopup when the action type asks for a scrollable OK dialog.
        /// </summary>
        [Reactive]
        public string PopupTextTitle { get; set; }
        
        [Reactive]
        public string PopupTextMessage { get; set; }

        /// <summary>
        /// String forms of NumberValue1 and NumberValue2, kept current by WhenAnyValue
        /// subscriptions in the slider branches. A negative value such as the -1 sentinel is shown
        /// as "0", so -1 displays "0" and 42 displays "42".
        /// </summary>
        [Reactive]
        public string NormalizedNumberValue1 { get; set; }
        
        [Reactive]
        public string NormalizedNumberValue2 { get; set; }

        /// <summary>
        /// Numeric slots for slider positions, star ratings and percentages. Some branches also
        /// read the model-supplied value as an input key before loading: a 1-based top-three index,
        /// or an awkward-feeling attitude number.
        /// </summary>
        [Reactive]
        public double NumberValue1 { get; set; }
        
        [Reactive]
        public double NumberValue2 { get; set; }

        /// <summary>
        /// Flag slots. Depending on the widget type, Bool1 is a checkbox, an "image chosen" marker
        /// or the selector between two display variants. Bool2 is only read by the percent smiley
        /// branch, where it inverts Bool1.
        /// </summary>
        [Reactive]
        public bool Bool1 { get; set; }
        
        [Reactive]
        public bool Bool2 { get; set; }
        
        [Reactive]
        public string ImageOrIconSource1 { get; set; }
        
        [Reactive]
        public string ImageOrIconSource2 { get; set; }
        
        /// <summary>
        /// Set only by HandleGoalInitializeData for colored bordered items, from named application
        /// resources.
        /// </summary>
        [Reactive]
        public Color Color { get; set; }

        /// <summary>
        /// The setter ignores null, empty or whitespace values, so a binding that pushes an empty
        /// value can't clear the model's source. The getter reads straight through, so WidgetModel
        /// must be assigned first.
        /// </summary>
        public string VideoSource
        {
            get => WidgetModel.VideoSource;
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    WidgetModel.VideoSource = value;
                }
            }
        }

        /// <summary>
        /// Same rule as VideoSource. DownloadRingtone reads this path and converts it to the
        /// platform-specific sound path before copying.
        /// </summary>
        public string AudioSource
        {
            get => WidgetModel.AudioSource;
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    WidgetModel.AudioSource = value;
                }
            }
        }

        /// <summary>
        /// Null-safe, so it reports false before a WidgetModel is assigned. ActionType below
        /// dereferences WidgetModel directly and has no such fallback.
        /// </summary>
        public bool IsUserContent => WidgetModel?.WidgetListType.IsUserContentList() ?? false;
        
        public ActionType ActionType => WidgetModel.ActionType;

        public ICommand ActionCommand { get; set; }
        
        public ICommand EntryCompletedCommand { get; set; }

        /// <summary>
        /// The entry text is ignored. Finishing an entry only revalidates the whole widget, which
        /// PropertyChanged may already have done for the same edit.
        /// </summary>
        private void OnEntryCompleted(string entryText)
        {
            _widgetCanContinueValidator.Validate(this);
        }
        
        /// <summary>
        /// Copies the model into the bindable slots. The texts go through the localization
        /// provider, so the slots hold display text while WidgetModel keeps the raw values. Several
        /// InitializeDataAsync branches copy those raw values back over the localized text.
        /// </summary>
        private void LoadValues()
        {
            NumberValue1 = WidgetModel.NumberValue1;
            NumberValue2 = WidgetModel.NumberValue2;
            Bool1 = WidgetModel.Bool1;
            Bool2 = WidgetModel.Bool2;
            ImageOrIconSource1 = WidgetModel.ImageOrIconSource1;
            ImageOrIconSource2 = WidgetModel.ImageOrIconSource2;
            Text1 = _localization.GetText(WidgetModel.Text1);
            Text2 = _localization.GetText(WidgetModel.Text2);
            Text3 = _localization.GetText(WidgetModel.Text3);
            Text4 = _localization.GetText(WidgetModel.Text4);
            Text5 = _localization.GetText(WidgetModel.Text5);
            PopupTextTitle = _localization.GetText(WidgetModel.PopupTextTitle);
            PopupTextMessage = _localization.GetText(WidgetModel.PopupTextMessage);
        }

        /// <summary>
        /// Only numbers, flags and images are written back. Text slots never reach WidgetModel
        /// here, so typed text survives only through the data-service calls in FinishDataAsync.
        /// </summary>
        private void SaveValues()
        {
            WidgetModel.NumberValue1 = NumberValue1;
            WidgetModel.NumberValue2 = NumberValue2;
            WidgetModel.Bool1 = Bool1;
            WidgetModel.Bool2 = Bool2;
            WidgetModel.ImageOrIconSource1 = ImageOrIconSource1;
            WidgetModel.ImageOrIconSource2 = ImageOrIconSource2;
        }

        /// <summary>
        /// The order matters. LoadValues must fill the slots before InitializeDataAsync runs,
        /// because several branches read NumberValue1, Bool1, Bool2 or Text1 as loaded from the
        /// model. The returned task isn't awaited, so Start returns while loading may still be
        /// running.
        /// </summary>
        public override void Start()
        {
            if (_shouldUpdate)
            {
                base.Start();
                LoadValues();
                InitializeDataAsync().ConfigureAwait(true);
            }
        }
        
        /// <summary>
        /// Mirror of Start. It flushes the slots into WidgetModel first, then lets FinishDataAsync
        /// persist them by data type. The whole step is skipped while _shouldUpdate is false.
        /// </summary>
        public virtual async Task StopAndSave()
        {
            if (_shouldUpdate)
            {
                SaveValues();
                await FinishDataAsync();
            }
        }

        /// <summary>
        /// Switches on the data type and, in most cases, on the widget type to decide which slot
        /// gets stored data. A combination not listed leaves the slots as LoadValues set them.
        /// After the switch, numbered widget types get their raw Text1 back and the validator runs
        /// once before _isInitialized becomes true. If an awaited call throws, the rest is skipped
        /// and _isInitialized stays false.
        /// </summary>
        protected virtual async Task InitializeDataAsync()
        {
            _isInitialized = false;
            // Step counters show the raw model text instead of the localized text that LoadValues
            // set.
            if (WidgetModel.Type == WidgetType.StepCounter)
            {
                Text1 = WidgetModel.Text1;
            }
            
            double initValue;
            switch (WidgetModel.WidgetDataType)
            {
                case WidgetDataType.AttitudeSlider:
                    // The attitude value for the widget's iteration goes into NumberValue1.
                    // FinishDataAsync later saves NumberValue1 under the same iteration.
                    initValue = await _widgetDataService.GetMyAttitudesTowardsTinnitus(WidgetModel.AttitudesEnum, WidgetModel.Iteration);
                    NumberValue1 = initValue;
                    // 50 is the pivot. With NumberValue1 at 72, Bool1 becomes the opposite of
                    // Bool2; at 30 it equals Bool2. Exactly 50 counts as not above.
                    if (WidgetModel.Type == WidgetType.TextItemPercentSmiley)
                    {
                        const double percentThreshold = 50;
                        Bool1 = NumberValue1 > percentThreshold ? !Bool2 : Bool2;
                    }
                    // Compare sliders also load the iteration-0 value into NumberValue2, so the
                    // first recorded value is shown beside the current one. Only NumberValue1 is
                    // saved back.
                    if (WidgetModel.Type == WidgetType.TextItemCompareNumericSlider)
                    {
                        initValue = await _widgetDataService.GetMyAttitudesTowardsTinnitus(WidgetModel.AttitudesEnum, 0);
                        NumberValue2 = initValue;
                    }
                    break;
                case WidgetDataType.CommitmentSentence:
                    // A bordered item shows the commitment sentence in Text1, and a text entry
                    // pre-fills Text3 with it. Only the TextEntry variant is saved back in
                    // FinishDataAsync.
                    if (WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        Text1 = _widgetDataService.GetCommitmentSentence();
                    }
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = _widgetDataService.GetCommitmentSentence();
                    }
                    break;
                case WidgetDataType.AwarenessGoal:
                    if (WidgetModel.Type == WidgetType.CheckboxTextItem)
                    {
                        // The checkbox is ticked when a stored awareness goal has exactly the
                        // displayed Text1, which is the same text FinishDataAsync adds or removes.
                        var goals = await _widgetDataService.GetAwarenessGoals();
                        Bool1 = goals.Any(x => x.Text == Text1);
                    }
                    if (WidgetModel.Type == WidgetType.TextItemTextEntry)
                    {
                        // This branch writes during loading rather than saving. It passes Text1
                        // and Text5 to the service in their localized form from LoadValues.
                        await _widgetDataService.SetGlobalAwarenessGoalsIfThenSentence(Text1, Text5);
                    }
                    break;
                case WidgetDataType.AcceptanceGoal:
                    if (WidgetModel.Type == WidgetType.CheckboxTextItem)
                    {
                        // Goals are stored as a localized prefix, a space, then Text1, so the
                        // comparison rebuilds exactly that string. FinishDataAsync composes it the
                        // same way; changing only one side would make saved checkboxes load
                        // unticked.
                        var goals = await _widgetDataService.GetGoalsFromType(GoalType.Acceptance);
                        Bool1 = goals.Any(x => x.Text == _localization.GetText("Level4Etappe1Subtitle") + " " + Text1);
                    }
                    break;
                case WidgetDataType.ChosenJalbevikImage:
                    // The image is loaded for every widget type. Content image widgets also show
                    // the latest wish text: the awareness wish when Iteration is 2, the plain wish
                    // otherwise.
                    ImageOrIconSource1 = _widgetDataService.GetChosenJalbevikImage(WidgetModel.Iteration);
                    if (WidgetModel.Type == WidgetType.ContentImageTextItem)
                    {
                        var latestType = MyLatestType.MyWish;
                        if (WidgetModel.Iteration == 2)
                        {
                            latestType = MyLatestType.MyAwarenessWish;
                        }
                        
                        var wish = await _widgetDataService.GetMyLatest<WishModel>(latestType);
                        Text1 = wish.Text;
                    }
                    break;
                case WidgetDataType.ImportantMotive:
                    if (WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        // Both the display and the entry read the motive for the widget's
                        // iteration. FinishDataAsync saves the entry under that same iteration.
                        Text1 = _widgetDataService.GetImportantMotive(WidgetModel.Iteration);
                    }
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = _widgetDataService.GetImportantMotive(WidgetModel.Iteration);
                    }
                    break;
                case WidgetDataType.AwkwardFeelingAttitudes:
                    if (WidgetModel.Type == WidgetType.TextItemBorderedCheckmark)
                    {
                        // NumberValue1 from the model acts as the attitude number here. The cast
                        // truncates, so 3.0 looks up attitude 3, and saving uses the same cast.
                        Bool1 = _widgetDataService.IsMyAwkwardFeelingAttitudeSet((int) NumberValue1);
                    }
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = _widgetDataService.GetAwkwardFeelingAttitude();
                    }
                    if (WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        Text1 = _widgetDataService.GetAwkwardFeelingAttitude();
                    }
                    break;
                case WidgetDataType.AwkwardFeeling:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = _widgetDataService.GetAwkwardFeeling();
                    }
                    break;
                case WidgetDataType.AwkwardFeelingMistake:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = _widgetDataService.GetAwkwardFeelingMistake();
                    }
                    break;
                case WidgetDataType.MyWish:
                    // The wish cases share one pattern. Bordered or content image items show the
                    // latest text in Text1, and text entries pre-fill Text3, with an empty string
                    // in place of null. FinishDataAsync saves only the TextEntry variant under the
                    // same latest type.
                    var wish1 = await _widgetDataService.GetMyLatest<WishModel>(MyLatestType.MyWish);
                    if (WidgetModel.Type == WidgetType.TextItemBordered || WidgetModel.Type == WidgetType.ContentImageTextItem)
                    {
                        Text1 = wish1.Text;
                    }
                    else if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = wish1.Text ?? string.Empty;
                    }
                    break;
                case WidgetDataType.MyAwarenessWish:
                    var wish2 = await _widgetDataService.GetMyLatest<WishModel>(MyLatestType.MyAwarenessWish);
                    if (WidgetModel.Type == WidgetType.TextItemBordered || WidgetModel.Type == WidgetType.ContentImageTextItem)
                    {
                        Text1 = wish2.Text;
                    }
                    else if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = wish2.Text ?? string.Empty;
                    }
                    break;
                case WidgetDataType.MyMotiveWish:
                    var wish3 = await _widgetDataService.GetMyLatest<WishModel>(MyLatestType.MyMotiveWish);
                    if (WidgetModel.Type == WidgetType.TextItemBordered || WidgetModel.Type == WidgetType.ContentImageTextItem)
                    {
                        Text1 = wish3.Text;
                    }
                    else if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = wish3.Text ?? string.Empty;
                    }
                    break;
                case WidgetDataType.MySocialMotiveWish:
                    var wish4 = await _widgetDataService.GetMyLatest<WishModel>(MyLatestType.MySocialMotiveWish);
                    if (WidgetModel.Type == WidgetType.TextItemBordered || WidgetModel.Type == WidgetType.ContentImageTextItem)
                    {
                        Text1 = wish4.Text;
                    }
                    else if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = wish4.Text ?? string.Empty;
                    }
                    break;
                case WidgetDataType.MyNewAttitudeWish:
                    var wish5 = await _widgetDataService.GetMyLatest<WishModel>(MyLatestType.MyNewAttitudeWish);
                    if (WidgetModel.Type == WidgetType.TextItemBordered || WidgetModel.Type == WidgetType.ContentImageTextItem)
                    {
                        Text1 = wish5.Text;
                    }
                    else if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = wish5.Text ?? string.Empty;
                    }
                    break;
                case WidgetDataType.MyAcceptanceWish:
                    var wish6 = await _widgetDataService.GetMyLatest<WishModel>(MyLatestType.MyAcceptanceWish);
                    if (WidgetModel.Type == WidgetType.TextItemBordered || WidgetModel.Type == WidgetType.ContentImageTextItem)
                    {
                        Text1 = wish6.Text;
                    }
                    else if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = wish6.Text ?? string.Empty;
                    }
                    break;
                case WidgetDataType.MyAcceptanceAttitude:
                    // The attitude cases follow the wish pattern, but only bordered items show
                    // Text1, except the new rating attitude, which also accepts content image
                    // items. The Text1 branches don't replace null.
                    var attitude1 = await _widgetDataService.GetMyLatest<AttitudeModel>(MyLatestType.MyAcceptanceAttitude);
                    if (WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        Text1 = attitude1.Text;
                    }
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = attitude1.Text ?? string.Empty;
                    }
                    break;
                case WidgetDataType.MyCommitmentAttitude:
                    var attitude2 = await _widgetDataService.GetMyLatest<AttitudeModel>(MyLatestType.MyCommitmentAttitude);
                    if (WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        Text1 = attitude2.Text;
                    }
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = attitude2.Text ?? string.Empty;
                    }
                    break;
                case WidgetDataType.MySelfEfficacyBeliefAttitude:
                    var attitude3 = await _widgetDataService.GetMyLatest<AttitudeModel>(MyLatestType.MyLatesSelfEfficacyBeliefAttitude);
                    if (WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        Text1 = attitude3.Text;
                    }
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = attitude3.Text ?? string.Empty;
                    }
                    break;
                case WidgetDataType.MyMotiveAttitude:
                    var attitude4 = await _widgetDataService.GetMyLatest<AttitudeModel>(MyLatestType.MyMotiveAttitude);
                    if (WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        Text1 = attitude4.Text;
                    }
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = attitude4.Text ?? string.Empty;
                    }
                    break;
                case WidgetDataType.MyNewRatingAttitude:
                    var attitude5 = await _widgetDataService.GetMyLatest<AttitudeModel>(MyLatestType.MyNewRatingAttitude);
                    if (WidgetModel.Type == WidgetType.TextItemBordered || WidgetModel.Type == WidgetType.ContentImageTextItem)
                    {
                        Text1 = attitude5.Text;
                    }
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = attitude5.Text ?? string.Empty;
                    }
                    break;
                case WidgetDataType.MyNewAcceptanceAttitude:
                    var attitude6 = await _widgetDataService.GetMyLatest<AttitudeModel>(MyLatestType.MyNewAcceptanceAttitude);
                    if (WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        Text1 = attitude6.Text;
                    }
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = attitude6.Text ?? string.Empty;
                    }
                    break;
                case WidgetDataType.ReactionToTinitus:
                    if (WidgetModel.Type == WidgetType.TextItemBorderedCheckmark)
                    {
                        // The checkmark is ticked when a stored reaction equals Text1 exactly.
                        // FinishDataAsync adds or removes that same text depending on Bool1.
                        var reactions = await _widgetDataService.GetReactionsToTinitus();
                        Bool1 = reactions.Any(x => x.Text == Text1);
                    }
                    break;
                case WidgetDataType.MyRelaxationWish:
                    var relaxationWish = await _widgetDataService.GetMyLatest<WishModel>(MyLatestType.MyRelaxationWish);
                    if (WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        Text1 = relaxationWish.Text;
                    }
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = relaxationWish.Text ?? string.Empty;
                    }
                    break;
                case WidgetDataType.MyTop10FunThings:
                    // The raw WidgetModel.Text1, not the localized value, is the lookup key for
                    // the top-ten entry, and the stored value goes to Text2. Numbered types then
                    // get the raw key back in Text1 after the switch, so the item shows its key
                    // beside the stored text.
                    var top10Value = await _widgetDataService.GetTop10ValueByNumber(WidgetModel.Text1);
                    Text2 = top10Value.Text ?? string.Empty;
                    if (WidgetModel.Type == WidgetType.TextItemNumberedCheckmark)
                    {
                        Bool1 = await _widgetDataService.IsFunnyThingAnAttentionDrawer(Text2);
                    }
                    break;
                case WidgetDataType.CharacteristicsSlider:
                    // Loads the slider position for the characteristic. FinishDataAsync stores it
                    // back and also derives a strength or weakness from the side of 50 it sits on.
                    NumberValue1 = _widgetDataService.GetCharacteriticValue(WidgetModel.CharacteristicsEnum);
                    break;
                case WidgetDataType.AttitudeTarget:
                    var target = await _widgetDataService.GetMyAttitudeTarget();
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = target.Text ?? string.Empty;
                    }
                    if (WidgetModel.Type == WidgetType.TextItemSliderPositiveNegative || WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        Text1 = target.Text ?? string.Empty;
                    }
                    // A negative positive feeling marks a target that hasn't been rated. The
                    // negative value isn't checked, and both sliders get the -1 sentinel. A target
                    // saved from the text entry is stored with -1 and -1, so it loads as
                    // sentinels; a stored 60 and 25 load as 60 and 25.
                    var positive = Convert.ToDouble(target.PositiveFeeling);
                    var negative = Convert.ToDouble(target.NegativeFeeling);
                    if (positive < 0)
                    {
                        _validatorShouldListOnProperties = false;
                        NumberValue1 = -1;
                        NumberValue2 = -1;
                        _validatorShouldListOnProperties = true;
                    }
                    else
                    {
                        NumberValue1 = positive;
                        NumberValue2 = negative;
                    }
                    // ReactiveUI's WhenAnyValue emits the current value on subscribe, so the
                    // normalized strings are correct right away and then follow every slider move.
                    this.WhenAnyValue(x => x.NumberValue1).Subscribe(x => { NormalizedNumberValue1 = x < 0 ? "0" : x.ToString(); });
                    this.WhenAnyValue(x => x.NumberValue2).Subscribe(x => { NormalizedNumberValue2 = x < 0 ? "0" : x.ToString(); });
                    break;
                case WidgetDataType.AddStrength:
                    if (WidgetModel.Type == WidgetType.CheckboxTextItem || WidgetModel.Type == WidgetType.TextItemBorderedCheckmark)
                    {
                        // Passes false to GetMyStrengths. The checkbox is ticked if a returned
                        // strength text equals Text1, which FinishDataAsync adds or removes by the
                        // same text.
                        var strengths = await _widgetDataService.GetMyStrengths(false);
                        Bool1 = strengths.Any(x => x.Text == Text1);
                    }
                    break;
                case WidgetDataType.GetTop3Strength:
                    // The model-supplied NumberValue1 picks which of the top three strengths this
                    // widget shows, counting from 1.
                    await HandleTopStrength((int)NumberValue1);
                    break;
                case WidgetDataType.ChosenSuccessImage:
                    var sucessImage = _widgetDataService.GetChosenSuccessImage();
                    // With no stored success image, the image editor clears Bool1 and shows the
                    // model's second image as a placeholder. Otherwise Bool1 is true and the
                    // stored image is shown. A plain content image shows the stored value even
                    // when it is empty.
                    if (WidgetModel.Type == WidgetType.EditImage)
                    {
                        if (string.IsNullOrWhiteSpace(sucessImage))
                        {
                            Bool1 = false;
                            ImageOrIconSource1 = WidgetModel.ImageOrIconSource2;
                        }
                        else
                        {
                            Bool1 = true;
                            ImageOrIconSource1 = sucessImage;
                        }
                    }
                    if (WidgetModel.Type == WidgetType.ContentImage)
                    {
                        ImageOrIconSource1 = sucessImage;
                    }
                    break;
                case WidgetDataType.MyAwarenessSuccess:
                    string currentChosenAwarenessSuccessImage = await _widgetDataService.GetSuccessImage(MyLatestType.MyAwarenessSuccess);
                    var awarenessSuccess = await _widgetDataService.GetMyLatest<SuccessModel>(MyLatestType.MyAwarenessSuccess);
                    switch (WidgetModel.Type)
                    {
                        // For an image editor with an entry, the success text goes to Text3. The
                        // stored success image is used only when the model supplied no image, so a
                        // model image wins. Bool1 then records whether any image is present, the
                        // same rule OnImageChosen applies after a pick.
                        case WidgetType.EditImageWithEntry:
                            Text3 = awarenessSuccess.Text;
                            if (string.IsNullOrWhiteSpace(ImageOrIconSource1))
                            {
                                ImageOrIconSource1 = currentChosenAwarenessSuccessImage;
                            }
                            Bool1 = !string.IsNullOrWhiteSpace(ImageOrIconSource1);
                            break;
                        case WidgetType.TextItemBordered:
                            Text1 = awarenessSuccess.Text;
                            break;
                        case WidgetType.ContentImage:
                            ImageOrIconSource1 = currentChosenAwarenessSuccessImage;
                            break;
                    }
                    break;
                case WidgetDataType.MyAcceptanceSuccess:
                    string currentChosenAcceptanceSuccessImage = await _widgetDataService.GetSuccessImage(MyLatestType.MyAcceptanceSuccess);
                    var acceptanceSuccess = await _widgetDataService.GetMyLatest<SuccessModel>(MyLatestType.MyAcceptanceSuccess);
                    switch (WidgetModel.Type)
                    {
                        case WidgetType.EditImageWithEntry:
                            Text3 = acceptanceSuccess.Text;
                            if (string.IsNullOrWhiteSpace(ImageOrIconSource1))
                            {
                                ImageOrIconSource1 = currentChosenAcceptanceSuccessImage;
                            }
                            Bool1 = !string.IsNullOrWhiteSpace(ImageOrIconSource1);
                            break;
                        case WidgetType.TextItemBordered:
                            Text1 = acceptanceSuccess.Text;
                            break;
                        case WidgetType.ContentImage:
                            ImageOrIconSource1 = currentChosenAcceptanceSuccessImage;
                            break;
                    }
                    break;
                case WidgetDataType.MyMotiveSuccess:
                    string motivSuccessImage = await _widgetDataService.GetSuccessImage(MyLatestType.MyMotiveSuccess);
                    var motivSuccess = await _widgetDataService.GetMyLatest<SuccessModel>(MyLatestType.MyMotiveSuccess);
                    switch (WidgetModel.Type)
                    {
                        case WidgetType.EditImageWithEntry:
                            Text3 = motivSuccess.Text;
                            if (string.IsNullOrWhiteSpace(ImageOrIconSource1))
                            {
                                ImageOrIconSource1 = motivSuccessImage;
                            }
                            Bool1 = !string.IsNullOrWhiteSpace(ImageOrIconSource1);
                            break;
                        case WidgetType.TextItemBordered:
                            Text1 = motivSuccess.Text;
                            break;
                        case WidgetType.ContentImage:
                            ImageOrIconSource1 = motivSuccessImage;
                            break;
                    }
                    break;
                case WidgetDataType.MovementPattern:
                    // The movement habit may be null. The null-conditional reads then leave the
                    // text slots null and put 0 into the rating.
                    var movementPattern = await _widgetDataService.GetMyMovementHabit();
                    switch (WidgetModel.Type)
                    {
                        case WidgetType.TextEntry:
                            Text3 = movementPattern?.Text;
                            break;
                        case WidgetType.TextItemBordered:
                            Text1 = movementPattern?.Text;
                            break;
                        case WidgetType.TextItemRatingInline:
                            Text1 = movementPattern?.Text;
                            NumberValue1 = movementPattern?.StarRating ?? 0;
                            break;
                    }
                    break;
                case WidgetDataType.MovementPatternRating:
                    var defaultRating = 2.0;
                    var rating = await _widgetDataService.GetMyMovementHabit();
                    Text1 = rating?.Text;
                    // A missing habit, a null rating and a rating of 0 or less all fall back to
                    // 2.0, because comparing null with 0 is false. A stored 4 loads as 4. The text
                    // entry saves its rating as -1, so a habit saved there loads with 2.0.
                    NumberValue1 = rating?.StarRating > 0 ? rating.StarRating : defaultRating;
                    break;
                case WidgetDataType.FeelingsBalanceCurrent:
                    FeelingsBalance currentFeelingsBalance = _widgetDataService.GetMyCurrentFeelingsBalance();
                    
                    // Unlike the attitude target, either negative value triggers the sentinel.
                    // Positive 60 with negative -1 loads as -1 and -1.
                    if (currentFeelingsBalance.PositiveFeelingsValue < 0 || currentFeelingsBalance.NegativeFeelingsValue < 0)
                    {
                        _validatorShouldListOnProperties = false;
                        NumberValue1 = -1;
                        NumberValue2 = -1;
                        _validatorShouldListOnProperties = true;
                    }
                    else
                    {
                        NumberValue1 = currentFeelingsBalance.PositiveFeelingsValue;
                        NumberValue2 = currentFeelingsBalance.NegativeFeelingsValue;
                    }
                    this.WhenAnyValue(x => x.NumberValue1).Subscribe(x => { NormalizedNumberValue1 = x < 0 ? "0" : x.ToString(); });
                    this.WhenAnyValue(x => x.NumberValue2).Subscribe(x => { NormalizedNumberValue2 = x < 0 ? "0" : x.ToString(); });
                    break;
                case WidgetDataType.FeelingsBalanceWhenTargetReached:
                    FeelingsBalance targetReachedFeelingsBalance = _widgetDataService.GetMyFeelingsBalanceWhenTargetReached();
                    
                    if (targetReachedFeelingsBalance.PositiveFeelingsValue < 0 || targetReachedFeelingsBalance.NegativeFeelingsValue < 0)
                    {
                        _validatorShouldListOnProperties = false;
                        NumberValue1 = -1;
                        NumberValue2 = -1;
                        _validatorShouldListOnProperties = true;
                    }
                    else
                    {
                        NumberValue1 = targetReachedFeelingsBalance.PositiveFeelingsValue;
                        NumberValue2 = targetReachedFeelingsBalance.NegativeFeelingsValue;
                    }
                    this.WhenAnyValue(x => x.NumberValue1).Subscribe(x => { NormalizedNumberValue1 = x < 0 ? "0" : x.ToString(); });
                    this.WhenAnyValue(x => x.NumberValue2).Subscribe(x => { NormalizedNumberValue2 = x < 0 ? "0" : x.ToString(); });
                    break;
                case WidgetDataType.TargetReachedFeeling:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = _widgetDataService.GetTargetReachedFeeling();
                    }
                    break;
                case WidgetDataType.UsedHelp:
                    // The flag comes straight from the stored help value for this widget's help
                    // enum and is saved back unchanged by Bool1.
                    Bool1 = _widgetDataService.GetUsedHelpValue(WidgetModel.UsedHelpEnum);
                    break;
                case WidgetDataType.MyHelpfulAttitude:
                    var myHelpFulAttitude = await _widgetDataService.GetMyLatest<AttitudeModel>(MyLatestType.MyHelpfulAttitude);
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = myHelpFulAttitude.Text;
                    }
                    if (WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        Text1 = myHelpFulAttitude.Text;
                    }
                    break;
                case WidgetDataType.MyGoal:
                    var myGoal = await _widgetDataService.GetMyLatest<MyGoalModel>(MyLatestType.MyGoal);
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = myGoal.Text;
                    }
                    if (WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        Text1 = myGoal.Text;
                    }
                    break;
                case WidgetDataType.MyRelaxationGoal:
                    // The three goal types delegate to HandleGoalInitializeData, and their save
                    // counterparts use HandleGoalStoreData with the same latest type.
                    await HandleGoalInitializeData(MyLatestType.MyRelaxationGoal);
                    break;
                case WidgetDataType.MyMotiveGoal:
                    await HandleGoalInitializeData(MyLatestType.MyMotiveGoal);
                    break;
                case WidgetDataType.MySocialMotiveGoal:
                    await HandleGoalInitializeData(MyLatestType.MySocialMotiveGoal);
                    break;
                case WidgetDataType.MyMemoryDate:
                    if (WidgetModel.Type == WidgetType.ListButton)
                    {
                        // The general goal's memory date is read here. A default DateTime, which
                        // ShowDatePicker stores on cancel, leaves Text2 as it was loaded.
                        var goalDate = await _widgetDataService.GetMemoryDate(MyLatestType.MyGoal);
                        if (goalDate != default)
                        {
                            Text2 = goalDate.ToString("dd.MM.yyyy");
                        }
                    }
                    break;
                case WidgetDataType.PlaceOfRetreat:
                    Text3 = _widgetDataService.GetPlaceOfRetreat();
                    break;
                case WidgetDataType.EnoughPositiveFeelingsDecision:
                    // Runs during loading, not saving. The step's next step is first set to option
                    // 2 and stored. The first idea whose positive value parses to at least 70 and
                    // whose negative value parses to at most 30 switches it to option 1 and ends
                    // the loop. Values "75" and "20" select option 1; "65" and "20", or a
                    // non-numeric value, leave option 2.
                    if (WidgetModel.ActionType == ActionType.SwitchForPageNavigation)
                    {
                        var model = await _widgetDataService.GetStepModel(WidgetModel.Id);
                        model.CustomNextStepId = WidgetModel.SwitchStepNavigationOption2;
                        _moduleService.InsertOrReplaceStepModel(model);
                        var minimumPositiveFeelingPercentage = 70;
                        var maximumNegativeFeelingPercentage = 30;
                        var ideasAboutPictures = await _widgetDataService.GetIdeasAboutPicture(WidgetModel.Iteration);
                        foreach (var ideaAboutPicture in ideasAboutPictures)
                        {
                            if (int.TryParse(ideaAboutPicture.GetIdeasAboutPicture["PositiveValue"], out var positiveValue) && int.TryParse(ideaAboutPicture.GetIdeasAboutPicture["NegativeValue"], out var negativeValue) && positiveValue >= minimumPositiveFeelingPercentage && negativeValue <= maximumNegativeFeelingPercentage)
                            {
                                model.CustomNextStepId = WidgetModel.SwitchStepNavigationOption1;
                                _moduleService.InsertOrReplaceStepModel(model);
                                break;
                            }
                        }
                    }
                    break;
                case WidgetDataType.FeedbackText:
                    Text3 = await _widgetDataService.GetFeedbackValue(WidgetModel.WidgetDataType);
                    break;
                case WidgetDataType.FeedbackStarRating1:
                case WidgetDataType.FeedbackStarRating2:
                    var rValue = await _widgetDataService.GetFeedbackValue(WidgetModel.WidgetDataType);
                    // An empty stored value loads as 0. Otherwise the string is converted using
                    // the current culture, so "4" becomes 4.0. FinishDataAsync saves the value
                    // back with ToString.
                    NumberValue1 = rValue == string.Empty ? 0 : Convert.ToDouble(rValue);
                    break;
                case WidgetDataType.WidgetDataItem:
                    // Each widget id has one stored item, and the widget type decides which of its
                    // fields is shown. FinishDataAsync writes the text, the selection and the
                    // truncated NumberValue1 back together.
                    var item = await _widgetDataService.GetWidgetItemValue(WidgetModel.Id);
                    if (WidgetModel.Type == WidgetType.CheckboxTextItem)
                    {
                        Bool1 = item.IsSelected;
                    }
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = item.Text;
                    }
                    if (WidgetModel.Type == WidgetType.TextItemNumericSlider)
                    {
                        NumberValue1 = item.Probability;
                    }
                    break;
                case WidgetDataType.CommitmentReservation:
                    var commitmentText = await _widgetDataService.GetWidgetItemValue(WidgetModel.Id);
                    Text3 = commitmentText.Text;
                    break;
                case WidgetDataType.CompletedRelaxations:
                    if (WidgetModel.Type == WidgetType.TextItemNumbered)
                    {
                        // Only numbered text items show progress counters. The count is written as
                        // a plain integer string.
                        var v = await _globalProgressService.GetGlobalProgress();
                        Text1 = v.NumberOfCompletedRelaxation.ToString();
                    }
                    break;
                case WidgetDataType.CompletedMeditations:
                    if (WidgetModel.Type == WidgetType.TextItemNumbered)
                    {
                        var v = await _globalProgressService.GetGlobalProgress();
                        Text1 = v.NumberOfCompletedMeditations.ToString();
                    }
                    break;
                case WidgetDataType.SoundHours:
                    if (WidgetModel.Type == WidgetType.TextItemNumbered)
                    {
                        var v = await _globalProgressService.GetGlobalProgress();
                        // Total hours are shown with one decimal: 5400 seconds gives 1.5, shown as
                        // "1.5", with the decimal separator taken from the current culture.
                        Text1 = $"{v.CompletedSoundsTime.TotalHours:0.0}";
                    }
                    break;
                case WidgetDataType.ExerciseHours:
                    if (WidgetModel.Type == WidgetType.TextItemNumbered)
                    {
                        var v = await _globalProgressService.GetGlobalProgress();
                        Text1 = $"{v.CompletedModulesTime.TotalHours:0.0}";
                    }
                    break;
                case WidgetDataType.TopThreeFeelings:
                    // The model-supplied NumberValue1 is the 1-based index into the top three. The
                    // flag selects general feelings (false) or acceptance feelings (true).
                    await HandleTopFeelings((int)NumberValue1, false);
                    break;
                case WidgetDataType.TopThreeAcceptanceFeelings:
                    await HandleTopFeelings((int)NumberValue1, true);
                    break;
                case WidgetDataType.TinitusBurdenValue:
                    // Burden values are stored as fractions and shown as percentages, so 0.45
                    // becomes 45. A compare slider then puts the previous iteration into
                    // NumberValue2 and the current one into NumberValue1. At iteration 3, stored
                    // values of 0.6 for iteration 2 and 0.4 for iteration 3 give 60 and 40.
                    var burdenValue = await _widgetDataService.GetTinitusBurdenValue(WidgetModel.Iteration - 1);
                    NumberValue1 = burdenValue * 100;
                    if (WidgetModel.Type == WidgetType.TextItemCompareNumericSlider)
                    {
                        burdenValue = await _widgetDataService.GetTinitusBurdenValue(WidgetModel.Iteration - 1);
                        NumberValue2 = burdenValue * 100;
                        burdenValue = await _widgetDataService.GetTinitusBurdenValue(WidgetModel.Iteration);
                        NumberValue1 = burdenValue * 100;
                    }
                    break;

                case WidgetDataType.MyAwarenessAttitude:
                    var myAwarenesAttitude = await _widgetDataService.GetMyLatest<AttitudeModel>(MyLatestType.MyAwarenessAttitude);
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = myAwarenesAttitude.Text;
                    }
                    if (WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        Text1 = myAwarenesAttitude.Text;
                    }
                    break;
                case WidgetDataType.MyRatingAttitude:
                    var myratingAttitude = _widgetDataService.GetMyRatingAttitude();
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        Text3 = myratingAttitude;
                    }
                    if (WidgetModel.Type == WidgetType.TextItemBordered)
                    {
                        Text1 = myratingAttitude;
                    }
                    break;
                case WidgetDataType.NegativeSelfEfficacyBelief:
                    // Shows the first text of the list, or null when the list is empty.
                    var ns = await _widgetDataService.GetListTextItems(WidgetListType.NegativeSelfEfficacyBeliefs);
                    Text1 = ns.FirstOrDefault()?.Text;
                    break;
            }

            // These numbered types always end with the raw model Text1. It replaces both the
            // localized text from LoadValues and any Text1 the switch set above.
            if (WidgetModel.Type == WidgetType.TextItemNumberedRed ||
                WidgetModel.Type == WidgetType.TextEntryNumbered ||
                WidgetModel.Type == WidgetType.TextItemNumbered ||
                WidgetModel.Type == WidgetType.TextItemNumberedCheckmark)
            {
                Text1 = WidgetModel.Text1;
            }

            // Validates once after all slots have settled, because the sentinel writes were made
            // with validation muted.
            _widgetCanContinueValidator.Validate(this);
            
            _isInitialized = true;
        }

        /// <summary>
        /// The number is 1-based. Asking for number 3 with only two stored feelings returns early
        /// and leaves the slots as loaded. Otherwise Id becomes the feeling's item id, which the
        /// body schema actions pass on, and a checkmark is ticked when the feeling already has a
        /// body schema text position.
        /// </summary>
        private async Task HandleTopFeelings(int number, bool isAcceptanceFeeling)
        {
            var feelings = await _widgetDataService.GetMyTopThreeFeelings(isAcceptanceFeeling);
            if (feelings.Count < number)
            {
                return;
            }
            var chosenFeeling = feelings[number - 1];
            Text1 = chosenFeeling.Text;
            Id = chosenFeeling.ItemId;
            var item = await _bodySchemaItemsService.GetFeelingItem(Id);
            if (WidgetModel.Type == WidgetType.TextItemBorderedCheckmark)
            {
                Bool1 = item.BodySchemaTextPosition != BodySchemaPosition.None;
            }
        }
        
        /// <summary>
        /// When there are too few strengths, a missing-input alert is shown with fixed level 1,
        /// stage 5 and steps 4 and 5, and the method returns. A strength with an empty icon falls
        /// back to the "StrengthStarImagePath" resource. Id is then set for the body schema
        /// actions.
        /// </summary>
        private async Task HandleTopStrength(int number)
        {
            var strengths = await _widgetDataService.GetMyStrengthsTop3();
            if (strengths.Count < number)
            {
                await ShowMissingInputAlert(1, 5, new[] { 4, 5 });
                return;
            }
            var chosenStrength = strengths[number - 1];
            Text1 = chosenStrength.Text;
            ImageOrIconSource1 = string.IsNullOrWhiteSpace(chosenStrength.Icon) ? Application.Current.Resources.TryGetValue<string>("StrengthStarImagePath") : chosenStrength.Icon;
            Id = chosenStrength.ItemId;
            var item = await _bodySchemaItemsService.GetStrengthItem(Id);
            // Each widget type reads a different position: bordered checkmarks use the strength
            // position, and image buttons use the icon position.
            if (WidgetModel.Type == WidgetType.TextItemBorderedCheckmark)
            {
                Bool1 = item.BodySchemaStrengthPosition != BodySchemaPosition.None;
            }

            if (WidgetModel.Type == WidgetType.ImageButton)
            {
                Bool1 = item.BodySchemaStrengthIconPosition != BodySchemaPosition.None;
            }

            // This runs for every widget type. Without an icon position, "_selected" is removed
            // from the path so the unselected variant shows; "star_selected.png" becomes
            // "star.png".
            if (item.BodySchemaStrengthIconPosition == BodySchemaPosition.None)
            {
                ImageOrIconSource1 = ImageOrIconSource1.Replace("_selected", "");
            }
        }
        
        /// <summary>
        /// Fills the slots for one of the three goal types. Text slots follow the same pattern as
        /// the wish cases. The sliders, colored text and date button read further fields of the
        /// stored goal.
        /// </summary>
        private async Task HandleGoalInitializeData(MyLatestType latestType)
        {
            var goal = await _widgetDataService.GetMyGoal(latestType);
            if (WidgetModel.Type == WidgetType.TextItemBordered)
            {
                Text1 = goal.Text;
            }

            if (WidgetModel.Type == WidgetType.TextEntry)
            {
                Text3 = goal.Text ?? string.Empty;
            }

            if (WidgetModel.Type == WidgetType.TextItemSliderPositiveNegative)
            {
                // Either negative feeling marks the goal as unrated, and both sliders get the -1
                // sentinel with validation muted.
                var positive = Convert.ToDouble(goal.PositiveFeeling);
                var negative = Convert.ToDouble(goal.NegativeFeeling);
                if (positive < 0 || negative < 0)
                {
                    _validatorShouldListOnProperties = false;
                    NumberValue1 = -1;
                    NumberValue2 = -1;
                    _validatorShouldListOnProperties = true;
                }
                else
                {
                    NumberValue1 = positive;
                    NumberValue2 = negative;
                }
                this.WhenAnyValue(x => x.NumberValue1).Subscribe(x => { NormalizedNumberValue1 = x < 0 ? "0" : x.ToString(); });
                this.WhenAnyValue(x => x.NumberValue2).Subscribe(x => { NormalizedNumberValue2 = x < 0 ? "0" : x.ToString(); });
            }

            if (WidgetModel.Type == WidgetType.TextItemSliderPercent)
            {
                // A negative probability puts the -1 sentinel into NumberValue1 only. NumberValue2
                // stays as LoadValues set it.
                var probability = Convert.ToDouble(goal.Probability);
                if (probability < 0)
                {
                    _validatorShouldListOnProperties = false;
                    NumberValue1 = -1;
                    _validatorShouldListOnProperties = true;
                }
                else
                {
                    NumberValue1 = probability;
                }
                this.WhenAnyValue(x => x.NumberValue1).Subscribe(x => { NormalizedNumberValue1 = x < 0 ? "0" : x.ToString(); });
            }

            // Text1, as localized by LoadValues, is used as a composite format string, so its {0}
            // placeholder receives a value. Bool1 chooses that value. When it is true, the
            // negative feeling is shown, green when 30 or less and red above, so 25 is green and
            // 31 is red. Otherwise the probability is shown in the "MiddleBlue2" color.
            if (WidgetModel.Type == WidgetType.TextItemBorderedColored)
            {
                if (Bool1)
                {
                    Text1 = string.Format(Text1, goal.NegativeFeeling);
                    if (goal.NegativeFeeling <= 30)
                    {
                        Color = Application.Current.Resources.TryGetValue<Color>("Green");
                    }
                    else
                    {
                        Color = Application.Current.Resources.TryGetValue<Color>("Red");
                    }
                }
                else
                {
                    Text1 = string.Format(Text1, goal.Probability);
                    Color = Application.Current.Resources.TryGetValue<Color>("MiddleBlue2");
                }
            }

            if (WidgetModel.Type == WidgetType.ListButton)
            {
                // Shows the date stored for this goal type. A default DateTime keeps the loaded
                // label.
                var date = await _widgetDataService.GetMemoryDate(latestType);
                if (date != default)
                {
                    Text2 = date.ToString("dd.MM.yyyy");
                }
            }
        }

        /// <summary>
        /// Persists the slots by data type. Several cases also rewrite the step's CustomNextStepId
        /// through GetStepModel and InsertOrReplaceStepModel, setting it to Guid.Empty or to one of
        /// the widget's two switch options. Some service setters here are synchronous and are
        /// called without await.
        /// </summary>
        protected virtual async Task FinishDataAsync()
        {
            switch (WidgetModel.WidgetDataType)
            {
                case WidgetDataType.AttitudeSlider:
                    await _widgetDataService.SetMyAttitudesTowardsTinnitus(WidgetModel.AttitudesEnum, NumberValue1, WidgetModel.Iteration);
                    break;
                case WidgetDataType.FeedbackStarRating1:
                case WidgetDataType.FeedbackStarRating2:
                    await _widgetDataService.SetFeedbackValue(WidgetModel.WidgetDataType, NumberValue1.ToString());
                    break;
                case WidgetDataType.WidgetDataItem:
                    // The text, the flag and the truncated number are written together whatever
                    // the widget type, so 72.8 is saved as 72.
                    await _widgetDataService.SetWidgetItemValue(WidgetModel.Id, Text3, Bool1, (int)NumberValue1);
                    break;
                case WidgetDataType.CommitmentReservation:
                    await _widgetDataService.SetWidgetItemValue(WidgetModel.Id, Text3, Bool1, (int)NumberValue1);
                    // Whitespace-only or empty Text3 sets the next step to Guid.Empty. Any text
                    // selects option 1.
                    var rModel = await _widgetDataService.GetStepModel(WidgetModel.Id);
                    if (string.IsNullOrWhiteSpace(Text3))
                    {
                        rModel.CustomNextStepId = Guid.Empty;
                    }
                    else
                    {
                        rModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption1;
                    }
                    _moduleService.InsertOrReplaceStepModel(rModel);
                    break;
                case WidgetDataType.AwarenessGoal:
                    if (WidgetModel.Type == WidgetType.CheckboxTextItem)
                    {
                        if (Bool1)
                        {
                            await _widgetDataService.SetAwarenessGoal(Text1);
                        }
                        else
                        {
                            await _widgetDataService.RemoveAwarenessGoal(Text1);
                        }
                    }
                    if (WidgetModel.Type == WidgetType.TextItemNumericSlider)
                    {
                        var model = await _widgetDataService.GetStepModel(WidgetModel.Id);
                        // Both values are truncated before the compare. 25 gives Guid.Empty, 85
                        // gives option 2, and 30 through 70 inclusive give option 1. So 29.9
                        // truncates to 29 and gives Guid.Empty, and 70.9 truncates to 70 and gives
                        // option 1.
                        if (30 > (int) NumberValue1)
                        {
                            model.CustomNextStepId = Guid.Empty;
                        }
                        else if (70 < (int) NumberValue1)
                        {
                            model.CustomNextStepId = WidgetModel.SwitchStepNavigationOption2;
                        }
                        else
                        {
                            model.CustomNextStepId = WidgetModel.SwitchStepNavigationOption1;
                        }
                        _moduleService.InsertOrReplaceStepModel(model);
                    }
                    break;
                case WidgetDataType.AcceptanceGoal:
                    if (WidgetModel.Type == WidgetType.CheckboxTextItem)
                    {
                        // Built exactly as in the loading check, so the text that ticks the
                        // checkbox is the same text added or removed here.
                        var goalText = _localization.GetText("Level4Etappe1Subtitle") + " " + Text1;
                        if (Bool1)
                        {
                            await _widgetDataService.SetGoalWithType(goalText, GoalType.Acceptance);
                        }
                        else
                        {
                            await _widgetDataService.RemoveGoalsType(goalText);
                        }
                    }
                    break;
                case WidgetDataType.ImportantMotive:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        _widgetDataService.SetImportantMotive(Text3, WidgetModel.Iteration);
                    }
                    break;
                case WidgetDataType.CommitmentSentence:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        _widgetDataService.SetCommitmentSentence(Text3);
                    }
                    break;
                case WidgetDataType.MyAwarenessSuccess:
                    if (WidgetModel.Type == WidgetType.EditImageWithEntry)
                    {
                        // The success text is always saved. The image is saved only when one is
                        // set, so an empty image slot leaves the stored image unchanged.
                        await _widgetDataService.SetMyLatest<SuccessModel>(Text3, MyLatestType.MyAwarenessSuccess);
                        if (!string.IsNullOrWhiteSpace(ImageOrIconSource1))
                        {
                            await _widgetDataService.SetSuccessImage(ImageOrIconSource1, MyLatestType.MyAwarenessSuccess);
                        }
                    }
                    break;
                case WidgetDataType.MyAcceptanceSuccess:
                    if (WidgetModel.Type == WidgetType.EditImageWithEntry)
                    {
                        await _widgetDataService.SetMyLatest<SuccessModel>(Text3, MyLatestType.MyAcceptanceSuccess);
                        if (!string.IsNullOrWhiteSpace(ImageOrIconSource1))
                        {
                            await _widgetDataService.SetSuccessImage(ImageOrIconSource1, MyLatestType.MyAcceptanceSuccess);
                        }
                    }
                    break;
                case WidgetDataType.MyMotiveSuccess:
                    if (WidgetModel.Type == WidgetType.EditImageWithEntry)
                    {
                        await _widgetDataService.SetMyLatest<SuccessModel>(Text3, MyLatestType.MyMotiveSuccess);
                        if (!string.IsNullOrWhiteSpace(ImageOrIconSource1))
                        {
                            await _widgetDataService.SetSuccessImage(ImageOrIconSource1, MyLatestType.MyMotiveSuccess);
                        }
                    }
                    break;
                case WidgetDataType.AwkwardFeelingAttitudes:
                    if (WidgetModel.Type == WidgetType.TextItemBorderedCheckmark)
                    {
                        // Bool1 is saved under the attitude number held in NumberValue1, using the
                        // same truncating cast as loading.
                        _widgetDataService.SetMyAwkwardFeelingAttitude((int)NumberValue1, Bool1);
                    }
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        _widgetDataService.SetAwkwardFeelingAttitude(Text3);
                    }
                    break;
                case WidgetDataType.AwkwardFeeling:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        _widgetDataService.SetAwkwardFeeling(Text3);
                    }
                    break;
                case WidgetDataType.AwkwardFeelingMistake:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        _widgetDataService.SetAwkwardFeelingMistake(Text3);
                    }
                    break;
                case WidgetDataType.FeedbackText:
                    await _widgetDataService.SetFeedbackValue(WidgetModel.WidgetDataType, Text3);
                    break;
                case WidgetDataType.MyWish:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<WishModel>(Text3, MyLatestType.MyWish);
                    }
                    break;
                case WidgetDataType.MyAwarenessWish:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<WishModel>(Text3, MyLatestType.MyAwarenessWish);
                    }
                    break;
                case WidgetDataType.MyMotiveWish:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<WishModel>(Text3, MyLatestType.MyMotiveWish);
                    }
                    break;
                case WidgetDataType.MySocialMotiveWish:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<WishModel>(Text3, MyLatestType.MySocialMotiveWish);
                    }
                    break;
                case WidgetDataType.MyNewAttitudeWish:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<WishModel>(Text3, MyLatestType.MyNewAttitudeWish);
                    }
                    break;
                case WidgetDataType.MyAcceptanceWish:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<WishModel>(Text3, MyLatestType.MyAcceptanceWish);
                    }
                    break;
                case WidgetDataType.MyAcceptanceAttitude:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<AttitudeModel>(Text3, MyLatestType.MyAcceptanceAttitude);
                    }
                    break;
                case WidgetDataType.MyCommitmentAttitude:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<AttitudeModel>(Text3, MyLatestType.MyCommitmentAttitude);
                    }
                    break;
                case WidgetDataType.MyMotiveAttitude:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<AttitudeModel>(Text3, MyLatestType.MyMotiveAttitude);
                    }
                    break;
                case WidgetDataType.MySelfEfficacyBeliefAttitude:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<AttitudeModel>(Text3, MyLatestType.MyLatesSelfEfficacyBeliefAttitude);
                    }
                    break;
                case WidgetDataType.MyNewAcceptanceAttitude:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<AttitudeModel>(Text3, MyLatestType.MyNewAcceptanceAttitude);
                    }
                    break;
                case WidgetDataType.MyNewRatingAttitude:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<AttitudeModel>(Text3, MyLatestType.MyNewRatingAttitude);
                    }
                    break;
                case WidgetDataType.ReactionToTinitus:
                    if (WidgetModel.Type == WidgetType.TextItemBorderedCheckmark)
                    {
                        if (Bool1)
                        {
                            await _widgetDataService.SetReactionToTinitus(Text1);
                        }
                        else
                        {
                            await _widgetDataService.RemoveReactionToTinitus(Text1);
                        }
                    }
                    break;
                case WidgetDataType.MyRelaxationWish:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<WishModel>(Text3, MyLatestType.MyRelaxationWish);
                    }
                    break;
                case WidgetDataType.MyTop10FunThings:
                    if (WidgetModel.Type == WidgetType.TextEntryNumbered)
                    {
                        // A numbered entry stores Text2 under the key in Text1. The checkmark only
                        // adds an attention drawer when ticked and does nothing when unticked.
                        await _widgetDataService.SetTop10ValueByNumber(Text1, Text2);
                    }
                    if (WidgetModel.Type == WidgetType.TextItemNumberedCheckmark)
                    {
                        if (Bool1)
                        {
                            await _widgetDataService.SetMyAttentionDrawer(Text2);
                        }
                    }
                    break;
                case WidgetDataType.CharacteristicsSlider:
                    // Reads an attribute on the characteristic enum value. Below 50 the Text1 side
                    // wins: it becomes a weakness when the right side is the strength, and a
                    // strength otherwise. Above 50 the arguments swap so Text2 comes first.
                    // Exactly 50 stores neither. The slider value is always saved, truncated, so
                    // 62.7 becomes 62.
                    var isRightSideStrength = WidgetModel.CharacteristicsEnum.GetAttribute<RightSideIsStrengthAttribute>().IsRightSideAStrength;
                    if (NumberValue1 < 50.0)
                    {
                        if (isRightSideStrength)
                        {
                            await _widgetDataService.SetMyWeakness(Text1, Text2);
                        }
                        else
                        {
                            await _widgetDataService.SetMyStrengths(Text1, Text2);
                        }
                    }
                    else if (NumberValue1 > 50.0)
                    {
                        if (isRightSideStrength)
                        {
                            await _widgetDataService.SetMyStrengths(Text2, Text1);
                        }
                        else
                        {
                            await _widgetDataService.SetMyWeakness(Text2, Text1);
                        }
                    }
                    _widgetDataService.SetCharacteristicValue(WidgetModel.CharacteristicsEnum, (int) NumberValue1);
                    break;
                case WidgetDataType.AttitudeTarget:
                    switch (WidgetModel.Type)
                    {
                        case WidgetType.TextEntry:
                            // A target saved from the entry gets -1 and -1, which loading treats
                            // as not rated.
                            await _widgetDataService.SetMyAttitudeTarget(Text3, -1, -1);
                            break;
                        case WidgetType.TextItemSliderPositiveNegative:
                            await _widgetDataService.SetMyAttitudeTarget(Text1, (int)NumberValue1, (int)NumberValue2);
                            break;
                    }
                    break;
                case WidgetDataType.AddStrength:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        // A typed strength is added with an empty second argument. Checkbox items
                        // add or remove by Text1 depending on Bool1.
                        await _widgetDataService.SetMyStrengths(Text3, "");
                    }
                    if (WidgetModel.Type == WidgetType.CheckboxTextItem || WidgetModel.Type == WidgetType.TextItemBorderedCheckmark)
                    {
                        if (Bool1)
                        {
                            await _widgetDataService.SetMyStrengths(Text1, "");
                        }
                        else
                        {
                            await _widgetDataService.RemoveStrength(Text1);
                        }
                    }
                    break;
                case WidgetDataType.ChosenSuccessImage:
                    // Saved for every widget type, including an empty image slot.
                    _widgetDataService.SetChosenSuccessImage(ImageOrIconSource1);
                    break;
                case WidgetDataType.MovementPattern:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        // Saves the habit with rating -1. The rating widget then loads the 2.0
                        // fallback, because -1 is not above 0.
                        await _widgetDataService.SetMyMovementHabit(Text3, -1);
                    }
                    break;
                case WidgetDataType.MovementPatternRating:
                    // The rating widget saves the habit text it loaded into Text1 together with
                    // the truncated star rating.
                    await _widgetDataService.SetMyMovementHabit(Text1, (int) NumberValue1);
                    break;
                case WidgetDataType.PositiveFeelings:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetPositiveFeelings(Text3);
                    }
                    break;
                case WidgetDataType.NegativeFeelings:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetNegativeFeelings(Text3);
                    }
                    break;
                case WidgetDataType.FeelingsBalanceCurrent:
                    // The values are stored unchanged, including the -1 sentinel when the sliders
                    // were never moved.
                    _widgetDataService.SetMyCurrentFeelingsBalance(NumberValue1, NumberValue2);
                    break;
                case WidgetDataType.FeelingsBalanceWhenTargetReached:
                    _widgetDataService.SetMyFeelingsBalanceWhenTargetReached(NumberValue1, NumberValue2);
                    break;
                case WidgetDataType.TargetReachedFeeling:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        _widgetDataService.SetTargetReachedFeeling(Text3);
                    }
                    break;
                case WidgetDataType.UsedHelp:
                    _widgetDataService.SetUsedHelpValue(WidgetModel.UsedHelpEnum, Bool1);
                    break;
                case WidgetDataType.MyHelpfulAttitude:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<AttitudeModel>(Text3, MyLatestType.MyHelpfulAttitude);
                    }
                    break;
                case WidgetDataType.MyGoal:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<MyGoalModel>(Text3, MyLatestType.MyGoal);
                    }
                    break;
                case WidgetDataType.MyRelaxationGoal:
                    await HandleGoalStoreData(MyLatestType.MyRelaxationGoal);
                    break;
                case WidgetDataType.MyMotiveGoal:
                    await HandleGoalStoreData(MyLatestType.MyMotiveGoal);
                    break;
                case WidgetDataType.MySocialMotiveGoal:
                    await HandleGoalStoreData(MyLatestType.MySocialMotiveGoal);
                    break;
                case WidgetDataType.MyPrimer:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyPrimer(Text3);
                    }
                    break;
                case WidgetDataType.PlaceOfRetreat:
                    _widgetDataService.SetPlaceOfRetreat(Text3);
                    break;
                case WidgetDataType.TinitusBurdenValue:
                    // Only the plain slider variant saves and switches navigation. Compare sliders
                    // only display values.
                    if (WidgetModel.Type == WidgetType.TextItemSlider)
                    {
                        await HandleTinitusBurdenValueStepNavigationSwitch();
                    }
                    break;
                case WidgetDataType.MyAwarenessAttitude:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        await _widgetDataService.SetMyLatest<AttitudeModel>(Text3, MyLatestType.MyAwarenessAttitude);
                    }
                    break;
                case WidgetDataType.AcceptNegativeFeelings:
                    // The next step starts at Guid.Empty. NumberValue1 of at least 70 with a
                    // truncated NumberValue2 other than 80 gives option 1, and NumberValue1 below
                    // 70 gives option 2. So 80 and 60 give option 1, 80 and 80 stay Guid.Empty,
                    // and 60 with any second value gives option 2.
                    var navigationModel = await _widgetDataService.GetStepModel(WidgetModel.Id);
                    navigationModel.CustomNextStepId = Guid.Empty;
                    if (NumberValue1 >= 70 && (int)NumberValue2 != 80)
                    {
                        navigationModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption1;
                    }
                    if (NumberValue1 < 70)
                    {
                        navigationModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption2;
                    }
                    _moduleService.InsertOrReplaceStepModel(navigationModel);
                    break;
                case WidgetDataType.MyRatingAttitude:
                    if (WidgetModel.Type == WidgetType.TextEntry)
                    {
                        _widgetDataService.SetMyRatingAttitude(Text3);
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Compares the previous iteration's burden, as a truncated percentage, with the truncated
        /// slider value. With 0.45 stored (45): a slider of 38 gives 7 and Guid.Empty, 52 gives -7
        /// and option 2, and 43 gives 2 and option 1, since a difference within ±5 inclusive counts
        /// as unchanged. The new value is then saved for the current iteration as a fraction, so 38
        /// becomes 0.38.
        /// </summary>
        private async Task HandleTinitusBurdenValueStepNavigationSwitch()
        {
            var burdenValue = await _widgetDataService.GetTinitusBurdenValue(WidgetModel.Iteration - 1);
            burdenValue *= 100;
            var navigationModel = await _widgetDataService.GetStepModel(WidgetModel.Id);
            var comparison = (int)burdenValue - (int)NumberValue1;
            if (comparison > 5)
            {
                navigationModel.CustomNextStepId = Guid.Empty;
            }
            else if (comparison < -5)
            {
                navigationModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption2;
            }
            else
            {
                navigationModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption1;
            }
            _moduleService.InsertOrReplaceStepModel(navigationModel);
            await _widgetDataService.SetFinalTinitusBurdenValue(WidgetModel.Iteration, NumberValue1 / 100);
        }

        private async Task HandleGoalStoreData(MyLatestType latestType)
        {
            if (WidgetModel.Type == WidgetType.TextEntry)
            {
                await _widgetDataService.SetMyLatest<MyGoalModel>(Text3, latestType);
            }

            if (WidgetModel.Type == WidgetType.TextItemSliderPositiveNegative)
            {
                // Saves both feelings with -1 as the probability. The probability slider saves the
                // opposite way, with -1 for both feelings.
                await _widgetDataService.SetMyGoal(latestType, (int)NumberValue1, (int)NumberValue2, -1);
            }

            if (WidgetModel.Type == WidgetType.TextItemSliderPercent)
            {
                await _widgetDataService.SetMyGoal(latestType, -1, -1, (int)NumberValue1);
                // Re-reads the stored goal after saving and tests all three values. Option 1 is
                // chosen only when probability is at least 70, negative at most 30 and positive at
                // least 70, so 75, 20 and 80 give option 1 and 75, 35 and 80 give option 2.
                var goal = await _widgetDataService.GetMyGoal(latestType);
                var navigationModel = await _widgetDataService.GetStepModel(WidgetModel.Id);
                if (goal.Probability >= 70 && goal.NegativeFeeling <= 30 && goal.PositiveFeeling >= 70)
                {
                    navigationModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption1;
                }
                else
                {
                    navigationModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption2;
                }
                _moduleService.InsertOrReplaceStepModel(navigationModel);
            }
        }

        /// <summary>
        /// Declared async void, so the command returns at once and the awaited work finishes later.
        /// The rating parameter is only used by SetRating.
        /// </summary>
        protected virtual async void OnActionCommandCalledAsync(string rating = null)
        {
            switch (ActionType)
            {
                case ActionType.DownloadRingtone:
                    Text2 = WidgetModel.Text2;
                    // Uses the raw WidgetModel.Text2, not the localized value, as the second
                    // argument to the copy. The copy's result decides which dialog is shown.
                    var success = await _storageService.CopyFromAssetsToDownloads(AudioSource.GetPlatformSpecificSoundPath(), Text2);
                    await ShowRingtoneDownloadDialog(success);
                    break;
                case ActionType.ShowScrollableOkDialog:
                    await ShowOkPopup().ConfigureAwait(false);
                    break;
                case ActionType.SetAsBackground:
                    // Uses the same image the ChosenJalbevikImage case loads for this iteration.
                    var imageSource = _widgetDataService.GetChosenJalbevikImage(WidgetModel.Iteration);
                    await _wallpaperService.SetWallpaper(imageSource).ConfigureAwait(false);
                    break;
                case ActionType.SwitchCheckbox:
                    Bool1 = !Bool1;
                    break;
                case ActionType.GetPicturesFromDevice:
                    // Subscribes before starting the picker so a result raised during the pick is
                    // caught. OnImageChosen unsubscribes itself, so repeated picks don't stack
                    // handlers.
                    _chooseImageService.ImageChosen += OnImageChosen;
                    await _chooseImageService.ChooseImage();
                    break;
                case ActionType.SetRating:
                    SetRating(rating);
                    break;
                case ActionType.ShowDatePicker:
                    ShowDatePicker();
                    break;
                case ActionType.SendInvitations:
                    // Composes a mail with no recipient, Text4 as subject and Text5 as body.
                    SendMail(string.Empty, Text4, Text5, TextProvider.GetText("Level1Etappe8Step7TextButton"));
                    break;
                case ActionType.ShowStrengthsBodyScheme:
                    // Copies the current Id, Text1 and image into the navigation parameters. Id is
                    // set by HandleTopStrength, so the body schema opens on the strength this
                    // widget shows.
                    var strengthsId = Id;
                    var strengthsGermanText = Text1;
                    var strengthsImagePath = ImageOrIconSource1;
                    await _navigationService.PushAsync<BodySchemaViewModel>(new PushConfiguration(NavigationType.Modal), new
                        BodySchemaViewModel.NavigationParameters(false, BodySchemaType.MyStrengths,
                            strengthsId,
                            strengthsGermanText,
                            strengthsImagePath));
                    break;
                case ActionType.ShowStrengthsIconBodyScheme:
                    var strengthsIconId = Id;
                    var strengthsIconGermanText = Text1;
                    var strengthsIconImagePath = ImageOrIconSource1;
                    await _navigationService.PushAsync<BodySchemaViewModel>(new PushConfiguration(NavigationType.Modal), new
                        BodySchemaViewModel.NavigationParameters(false, BodySchemaType.MyStrengthsIcon,
                            strengthsIconId,
                            strengthsIconGermanText,
                            strengthsIconImagePath));
                    break;
                case ActionType.ShowFeelingsBodyScheme:
                    var feelingsId = Id;
                    var feelingsGermanText = Text1;
                    await _navigationService.PushAsync<BodySchemaViewModel>(new PushConfiguration(NavigationType.Modal), new
                        BodySchemaViewModel.NavigationParameters(false, BodySchemaType.MyFeelings,
                            feelingsId,
                            feelingsGermanText,
                            ImageOrIconSource1));
                    break;
                case ActionType.ShowAcceptanceFeelingsBodyScheme:
                    var acceptanceFeelingsId = Id;
                    var acceptanceFeelingsGermanText = Text1;
                    await _navigationService.PushAsync<BodySchemaViewModel>(new PushConfiguration(NavigationType.Modal), new
                        BodySchemaViewModel.NavigationParameters(false, BodySchemaType.MyAcceptanceFeelings,
                            acceptanceFeelingsId,
                            acceptanceFeelingsGermanText,
                            ImageOrIconSource1));
                    break;
                case ActionType.ShowAcceptanceFeelingsBodySchemeReadOnly:
                    // Read-only variant, pushed without an item id, text or image.
                    await _navigationService.PushAsync<BodySchemaViewModel>(new PushConfiguration(NavigationType.Modal), new
                        BodySchemaViewModel.NavigationParameters(true, BodySchemaType.MyAcceptanceFeelings,
                            null,
                            null,
                            null));
                    break;
                case ActionType.CanContinueOnSliderChange:
                    _widgetCanContinueValidator.Validate(this);
                    break;
                case ActionType.SwitchForPageNavigation:
                    // Selects option 1 and sets Bool1, then advances at once with ShowNext for the
                    // current stage and this widget's step. Storing the step model first means
                    // ShowNext sees the chosen target.
                    var switchModel = await _widgetDataService.GetStepModel(WidgetModel.Id);
                    switchModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption1;
                    _moduleService.InsertOrReplaceStepModel(switchModel);
                    Bool1 = true;
                    await _moduleService.ShowNext(_moduleService.CurrentStage, _moduleService.GetStepModelFromStepID(WidgetModel.StepId));
                    break;
                case ActionType.SetIcon:
                    var tempModel = new StrengthModel();
                    // A fresh StrengthModel is handed to the icon picker. After the push returns,
                    // a subscription on its IconSource stores the path for Text1. WhenAnyValue
                    // also emits once when the subscription is made, then again on each later
                    // change.
                    await NavigationService.PushAsync<MyStrengthsIconPickerViewModel>(new ViewModelNavigationParameters.BaseViewModelNavigationParameters<StrengthModel>(tempModel));
                    tempModel.WhenAnyValue(x => x.IconSource).Subscribe(x => { _widgetDataService.SetStrengthIconPath(Text1, x); });
                    break;
                case ActionType.ShowAwarenessSortingList:
                    // Bool1 is set before the sorting page is pushed, so the flag already holds
                    // when navigation starts.
                    Bool1 = true;
                    await NavigationService.PushAsync<SortingPageViewModel>(
                        new SortingPageViewModel.NavigationParameters(string.Empty, WidgetModel.WidgetDataType));
                    break;
                case ActionType.RateApp:
                    // Opens the platform's store page and isn't awaited, so the action ends as
                    // soon as the call starts.
                    Browser.OpenAsync(DeviceInfo.Platform == DevicePlatform.iOS ? AppConstants.StoreUrls.AppStoreReview : "market://details?id=de.zalritix.jalbevik");
                    break;
            }
        }

        private async Task ShowRingtoneDownloadDialog(bool success)
        {
            // Starts with the failure texts and replaces both only on success, so any result other
            // than true shows the failure dialog.
            var downloadDialogTitle = TextProvider.GetText("Level1Etappe7Step4DownloadFailTitle");
            var downloadDialogMessage = TextProvider.GetText("Level1Etappe7Step4DownloadFailText");

            if (success)
            {
                downloadDialogTitle = TextProvider.GetText("Level1Etappe7Step4DownloadSuccessTitle");
                downloadDialogMessage = TextProvider.GetText("Level1Etappe7Step4DownloadSuccessText");
            }

            var downloadDialog = new AlertConfig
            {
                Title = downloadDialogTitle,
                Message = downloadDialogMessage,
                OkText = TextProvider.GetText("SharedOkText")
            };

            await _dialogs.AlertAsync(downloadDialog, null);
        }

        private void SendMail(string recipients, string inviteTitle, string inviteMessage, string dialogTitle)
        {
            // Null or empty recipients are replaced by a single space, so the To list always has
            // exactly one entry. ComposeAsync isn't awaited, so SendMail returns at once.
            if (string.IsNullOrEmpty(recipients))
            {
                recipients = " ";
            }
            

            Email.ComposeAsync(new EmailMessage(){Subject = inviteTitle, Body = inviteMessage, To = new System.Collections.Generic.List<string>() { recipients }});
        }

        /// <summary>
        /// The picker's result is handled in a callback, not awaited. OK stores the date and shows
        /// it as day.month.four-digit year. Cancel restores the localized label and stores a
        /// default DateTime, which the loaders in this class treat as no date.
        /// </summary>
        private void ShowDatePicker()
        {
            var config = new DatePromptConfig
            {
                IsCancellable = true,
                OkText = TextProvider.GetText("SharedOkayText"),
                CancelText = TextProvider.GetText("SharedAbort"),
                iOSPickerStyle = iOSPickerStyle.Compact
            };

            config.OnAction = result =>
            {
                // The date goes under the general goal by default, or under the goal type that
                // matches the widget's data type.
                var latestType = MyLatestType.MyGoal;
                if (WidgetModel.WidgetDataType == WidgetDataType.MyRelaxationGoal)
                {
                    latestType = MyLatestType.MyRelaxationGoal;
                }
                if (WidgetModel.WidgetDataType == WidgetDataType.MyMotiveGoal)
                {
                    latestType = MyLatestType.MyMotiveGoal;
                }
                if (WidgetModel.WidgetDataType == WidgetDataType.MySocialMotiveGoal)
                {
                    latestType = MyLatestType.MySocialMotiveGoal;
                }
                if (result.Ok)
                {
                    Text2 = result.Value.ToString("dd.MM.yyyy");
                    _widgetDataService.SetMemoryDate(result.Value, latestType);
                }
                else
                {
                    Text2 = TextProvider.GetText(WidgetModel.Text2);
                    _widgetDataService.SetMemoryDate(new DateTime(), latestType);
                }
            };
            _dialogs.DatePrompt(config);
        }

        private void SetRating(string rating)
        {
            // IsInputComplete is set even when parsing fails, but NumberValue1 changes only on a
            // successful parse. "4.5" gives 4.5 where '.' is the decimal separator; null leaves
            // the value unchanged.
            IsInputComplete = true;
            var result = 0.0;
            if (double.TryParse(rating, out result))
            {
                NumberValue1 = result;
            }
        }

        private void OnImageChosen(object sender, ImageChosenEventArgs e)
        {
            // A null image gives a null source and Bool1 false. The source is also written to the
            // model directly, so it is kept even before SaveValues runs. The handler then
            // unsubscribes and revalidates.
            ImageOrIconSource1 = e.Image?.Source;
            WidgetModel.ImageOrIconSource1 = ImageOrIconSource1;
            Bool1 = !string.IsNullOrWhiteSpace(ImageOrIconSource1);
            _chooseImageService.ImageChosen -= OnImageChosen;
            _widgetCanContinueValidator.Validate(this);
        }

        private async Task ShowOkPopup()
        {
            await Locator.Current.GetService<IUserDialogs>().AlertAsync(new AlertConfig()
            {
                Title = PopupTextTitle,
                Message = PopupTextMessage,
                OkText = TextProvider.GetText("SharedOkText")
            });
        }

        protected async Task ShowMissingInputAlert(int level, int stage, int[] steps = null)
        {
            // Tries the shared semaphore without blocking. If another alert holds it, this call
            // returns and shows nothing.
            if (!_alertSemaphore.WaitOne(0)) return;
            // With steps, the step-aware text gets the steps joined by ", ", then stage, then
            // level; HandleTopStrength's call yields "4, 5", 5 and 1. Without steps, the other
            // text gets stage and level.
            var message = steps != null ? 
                string.Format(TextProvider.GetText("MissingTrainningInputWithStepErrorText"),
                    string.Join(", ", steps), stage, level) : string.Format(TextProvider.GetText("MissingTrainningInputErrorText"),
                    stage, level);
            await Locator.Current.GetService<IUserDialogs>().AlertAsync(new AlertConfig()
            {
                Message = message,
                OkText = TextProvider.GetText("SharedOkText")
            });
            // Released only after the user dismisses the alert, so later alerts can be shown.
            _alertSemaphore.Release();
        }
    }
}
