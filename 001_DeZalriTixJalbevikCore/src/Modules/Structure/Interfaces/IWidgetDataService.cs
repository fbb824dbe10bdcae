using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.MyGoals;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Dtos;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Utils.Lang;
using De.ZalriTix.Jalbevik.Core.WidgetData.Enum;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces
{
    /// <summary>
    /// Provides methods to handle user data (Widget values).
    /// </summary>
    public interface IWidgetDataService
    {
        /// <summary>
        /// Writes the widget answers held in memory to storage.
        /// </summary>
        Task StoreUserData();

        /// <summary>
        /// Reads the stored widget answers into memory; pairs with StoreUserData.
        /// </summary>
        Task LoadUserData();

        /// <summary>
        /// Clears the answers held in memory; it is synchronous and returns no task.
        /// </summary>
        void ClearUserData();

        Task<List<DataItemDto>> GetMyAdvices();

        Task<List<DataItemDto>> GetMyHelpfulPictures();

        Task<List<DataItemDto>> GetMyPrimer();

        /// <summary>
        /// When sliderStrengthsOnly is true, only strengths entered through the slider are
        /// returned.
        /// </summary>
        Task<List<DataItemDto>> GetMyStrengths(bool sliderStrengthsOnly = false);

        Task<List<DataItemDto>> GetMyAttentionDrawers();

        Task<List<DataItemDto>> GetMySuccesses();

        /// <summary>
        /// The iteration selects which pass through the picture exercise the ideas belong to, so
        /// each pass keeps its own list.
        /// </summary>
        Task<List<DataItemDto>> GetIdeasAboutPicture(int iteration);

        Task<List<DataItemDto>> GetMyWeaknesses();

        Task<List<DataItemDto>> GetMyStrengthsTop3();

        Task<List<DataItemDto>> GetWhatIWouldDoIfGoalReached();

        Task<List<DataItemDto>> GetMyHelper();

        /// <summary>
        /// The latest type selects which goal the behaviours belong to.
        /// </summary>
        Task<List<DataItemDto>> GetMyPossibleBehaviors(MyLatestType latestType);

        Task<List<DataItemDto>> GetMyPositiveFeelings();

        Task<List<DataItemDto>> GetMyNegativeFeelings();

        Task<List<DataItemDto>> GetMyRelaxationSituations();

        Task<List<DataItemDto>> GetPossibleResistance(MyLatestType latestType);

        /// <summary>
        /// T is the stored model type; it must derive from BaseModelInt and have a parameterless
        /// constructor.
        /// </summary>
        Task<DataItemDto> GetMyLatest<T>(MyLatestType type) where T : BaseModelInt, new();

        Task<DataItemDto> GetMyGoal(MyLatestType latestType);

        /// <summary>
        /// When no opposing weakness is given, the NoItem text is stored in its place.
        /// </summary>
        Task SetMyStrengths(string strength, string opposingWeakness = WidgetDataLocalization.NoItem);

        Task SetMyStrengthsTop3(int strengthId, bool isTop3);

        Task SetMyPrimer(string primerText);

        /// <summary>
        /// relaxationHelp only applies when isRelaxationHelper is true and defaults to an empty
        /// string.
        /// </summary>
        Task SetMyHelper(string helperName, bool isRelaxationHelper = false, string relaxationHelp = "");

        Task SetMyAdvices(string advice);

        Task SetWhatIWouldDoIfGoalReached(string whatIwouldDoText);

        Task SetMyRelaxationSituations(string relaxationSituation);

        Task SetMyAttentionDrawer(string attentionDrawer);

        Task SetMyLatest<T>(string text, MyLatestType type) where T : BaseModelInt, new();

        /// <summary>
        /// A value of -1 marks a rating that is not given, so only the values passed are changed.
        /// </summary>
        Task SetMyGoal(MyLatestType latestType, int positiveValue = -1, int negativeValue = -1, int probability = -1);

        /// <summary>
        /// Each pair in the dictionary is stored as one resistance for the goal chosen by
        /// myLatestType.
        /// </summary>
        Task SetPossibleResistance(IDictionary<string, string> resistances, MyLatestType myLatestType);

        /// <summary>
        /// The strength is matched by its text, not by an id.
        /// </summary>
        Task SetStrengthIconPath(string strenght, string iconPath);

        Task RemoveStrength(string strengthToBeRemoved);

        Task RemoveDiscardedPrimer(int primerId);

        /// <summary>
        /// Removes the listed ideas for one iteration only; ideas of other iterations stay.
        /// </summary>
        Task RemoveAllIdeasAboutPicture(IList<string> ideas, int iteration);

        Task RemoveMyHelpfulPicture(int itemID);

        /// <summary>
        /// The flag picks whether the positive or the negative feelings are removed.
        /// </summary>
        Task RemoveAllFeelings(bool positiv);

        Task RemoveAllWhatIWouldDoIfGoalReached();

        /// <summary>
        /// Sets the star rating of the primer with the given id.
        /// </summary>
        Task RateMyPrimer(int primerId, int starRating);

        /// <summary>
        /// Writes a single widget item, replacing any item that has the same key.
        /// </summary>
        Task InsertOrReplace(WidgetModel item);

        /// <summary>
        /// When no strength is given, the NoItem text links the picture to no strength.
        /// </summary>
        Task SetMyHelpfulPictures(int itemID, string helpfulImage, string strength = WidgetDataLocalization.NoItem);

        /// <summary>
        /// SHOULD ONLY USE ONE TIME AND IF ALL IDEAS APPERAR
        /// </summary>
        /// <param name="idea"></param>
        /// <param name="iteration"></param>
        /// <param name="positiveValue"></param>
        /// <param name="negativeValue"></param>
        /// <returns></returns>
        Task SetIdeasAboutPicture(string idea, int iteration, double positiveValue = -1, double negativeValue = -1);

        /// <summary>
        /// The value is read per attitude type and per iteration.
        /// </summary>
        Task<double> GetMyAttitudesTowardsTinnitus(AttitudesEnum attitudeType, int iteration);

        /// <summary>
        /// If the attitude type is "My neighbour has also been bothered by tinnitus", then the item will be selected or not selected. In that case the parameter sliderValue does not make sense.
        /// </summary>
        /// <param name="attitudeType"></param>
        /// <param name="sliderValue"></param>
        /// <param name="iteration"></param>
        /// <returns></returns>
        Task SetMyAttitudesTowardsTinnitus(AttitudesEnum attitudeType, double sliderValue, int iteration);

        /// <summary>
        /// A value of -1 marks a rating that is not given.
        /// </summary>
        Task SetMyAttitudeTarget(string attitudeTarget, int positiveValue = -1, int negativeValue = -1);

        Task<DataItemDto> GetMyAttitudeTarget();

        /// <summary>
        /// Sets a widget data item
        /// </summary>
        /// <param name="widgetDataType"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        Task SetFeedbackValue(WidgetDataType widgetDataType, string value);

        /// <summary>
        /// Gets a widget data item
        /// </summary>
        /// <param name="widgetDataType"></param>
        /// <returns></returns>
        Task<string> GetFeedbackValue(WidgetDataType widgetDataType);

        /// <summary>
        /// Stores text, selection state and slider value for one widget at once, keyed by the
        /// widget id.
        /// </summary>
        Task SetWidgetItemValue(Guid widgetId, string text, bool isSelected, int sliderValue);

        /// <summary>
        /// Returns what SetWidgetItemValue stored for the same widget id.
        /// </summary>
        Task<DataItemDto> GetWidgetItemValue(Guid widgetId);

        /// <summary>
        /// Sets the chosen slider value for the characteristics widget
        /// </summary>
        /// <param name="characteristicsEnum"></param>
        /// <param name="sliderValue"></param>
        void SetCharacteristicValue(CharacteristicsEnum characteristicsEnum, int sliderValue);

        /// <summary>
        /// Returns the chosen slider value for the characteristics widget as double between 0 and 1
        /// </summary>
        /// <param name="characteristicsEnum"></param>
        /// <returns></returns>
        double GetCharacteriticValue(CharacteristicsEnum characteristicsEnum);

        /// <summary>
        /// The weakness is stored together with the strength it stands against.
        /// </summary>
        Task SetMyWeakness(string weakness, string opposingStrength);

        /// <summary>
        /// The item is keyed by its number passed as a string.
        /// </summary>
        Task SetTop10ValueByNumber(string top10ItemNumber, string top10ItemText);

        /// <summary>
        /// Uses the same string key as SetTop10ValueByNumber.
        /// </summary>
        Task<DataItemDto> GetTop10ValueByNumber(string top10ItemNumber);

        /// <summary>
        /// Returns the chosen jalbevik image path for jalbevik levels
        /// </summary>
        /// <returns></returns>
        string GetChosenJalbevikImage(int iteration);

        /// <summary>
        /// The image is stored per iteration, matching GetChosenJalbevikImage.
        /// </summary>
        Task SetChosenJalbevikImage(string source, int iteration);

        /// <summary>
        /// Returns the path to the chosen Success Image (the image that should appear in the list of levels(My Jalbevik Levels) and in the steps with success Images
        /// </summary>
        /// <returns></returns>
        string GetChosenSuccessImage();

        /// <summary>
        /// Counterpart of GetChosenSuccessImage; it is synchronous, unlike most setters here.
        /// </summary>
        void SetChosenSuccessImage(string source);

        Task<DataItemDto> GetMyMovementHabit();

        /// <summary>
        /// A star rating of -1 means no rating is given.
        /// </summary>
        Task SetMyMovementHabit(string movementHabitText, int starRating = -1);

        Task SetPositiveFeelings(string positiveFeelings);

        Task SetNegativeFeelings(string negativeFeelings);

        /// <summary>
        /// Gets the feelings balance(positive and negative count) until now
        /// </summary>
        /// <returns></returns>
        FeelingsBalance GetMyCurrentFeelingsBalance();

        /// <summary>
        /// Stores the current balance; pairs with GetMyCurrentFeelingsBalance.
        /// </summary>
        void SetMyCurrentFeelingsBalance(double positiveFeelingsValue, double negativeFeelingsValue);

        /// <summary>
        /// Gets the feelings balance that the user wants to reach
        /// </summary>
        /// <returns></returns>
        FeelingsBalance GetMyFeelingsBalanceWhenTargetReached();

        /// <summary>
        /// Sets the feelings balance that the user wants to reach
        /// </summary>
        /// <param name="positiveFeelingsValue"></param>
        /// <param name="negativeFeelingsValue"></param>
        void SetMyFeelingsBalanceWhenTargetReached(double positiveFeelingsValue, double negativeFeelingsValue);

        /// <summary>
        /// Reads the feeling stored by SetTargetReachedFeeling.
        /// </summary>
        string GetTargetReachedFeeling();

        void SetTargetReachedFeeling(string feeling);

        /// <summary>
        /// Records for each kind of help whether the user decided for it.
        /// </summary>
        void SetUsedHelpValue(UsedHelpEnum usedHelpEnum, bool decision);

        bool GetUsedHelpValue(UsedHelpEnum usedHelpEnum);

        /// <summary>
        /// The found helper is kept as a single number.
        /// </summary>
        void SetFoundHelper(int foundHelper);

        int GetFoundHelper();

        /// <summary>
        /// The behaviour is stored for the goal chosen by latestType.
        /// </summary>
        Task SetMyPossibleBehaviors(string possibleBehavior, MyLatestType latestType);

        /// <summary>
        /// When no type is given, the date belongs to MyGoal.
        /// </summary>
        Task SetMemoryDate(DateTime memoryDate, MyLatestType myLatestType = MyLatestType.MyGoal);

        /// <summary>
        /// Defaults to MyGoal, the same as SetMemoryDate.
        /// </summary>
        Task<DateTime> GetMemoryDate(MyLatestType myLatestType = MyLatestType.MyGoal);

        Task<StepModel> GetStepModel(Guid id);

        /// <summary>
        /// Records the given step as the user's progress in its stage.
        /// </summary>
        void SaveCurrentModuleProgress(StepModel stepModel);

        /// <summary>
        /// Maps each stage id to the last step number reached and the time it last changed.
        /// </summary>
        Dictionary<Guid, Tuple<int /* StepNumber */, DateTime /* LastChangeDate */>> GetAllStageProgresses();

        /// <summary>
        /// Returns the stage model of the user's highest progress.
        /// </summary>
        StageModel GetCurrentHighestStageModel();

        /// <summary>
        /// Tells whether the given funny thing is also stored as an attention drawer.
        /// </summary>
        Task<bool> IsFunnyThingAnAttentionDrawer(string funnyThing);

        /// <summary>
        /// The number picks which awkward feeling attitude is checked.
        /// </summary>
        bool IsMyAwkwardFeelingAttitudeSet(int number);

        void SetMyAwkwardFeelingAttitude(int number, bool value);

        List<DataItemDto> GetMyAwkwardFeelingAttitudes();

        /// <summary>
        /// Returns the chosen awkward feeling attitude(if lighten or accept feeling)
        /// </summary>
        /// <returns></returns>
        string GetAwkwardFeelingAttitude();

        /// <summary>
        /// Sets the chosen awkward feeling attitude(if lighten or accept feeling)
        /// </summary>
        /// <param name="attitude"></param>
        void SetAwkwardFeelingAttitude(string attitude);

        string GetAwkwardFeeling();

        void SetAwkwardFeeling(string feeling);

        string GetAwkwardFeelingMistake();

        void SetAwkwardFeelingMistake(string mistake);

        void SetPlaceOfRetreat(string place);

        string GetPlaceOfRetreat();

        /// <summary>
        /// Gets the top three positive/acceptance feelings
        /// </summary>
        Task<List<DataItemDto>> GetMyTopThreeFeelings(bool isAcceptanceFeeling = false);

        /// <summary>
        /// Sets the top three positive/acceptance feelings
        /// </summary>
        Task SetMyTopThreeFeelings(List<string> feelings, bool isAcceptanceFeeling = false);

        /// <summary>
        /// Returns the tinitus burden's value for a speficic tinitus level
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        Task<double> GetTinitusBurdenValue(int level);

        /// <summary>
        /// Sets the tinitus burden's value for a speficic tinitus level
        /// </summary>
        /// <param name="level"></param>
        /// <param name="burdenValue"></param>
        /// <returns></returns>
        Task SetFinalTinitusBurdenValue(int level, double burdenValue);

        /// <summary>
        /// Sums slider values for the given slider and iteration over the item list.
        /// </summary>
        int SliderValuesSum(List<Widgets.ViewModels.ItemViewModels.TextItemNumericSliderViewModel> itemList, int numberOfSlider, int iteration);

        /// <summary>
        /// Sets my awareness goal
        /// </summary>
        /// <param name="goal"></param>
        /// <returns></returns>
        Task SetAwarenessGoal(string goal);

        /// <summary>
        /// The if and then sentences are set on the awareness goal with the given id.
        /// </summary>
        Task SetAwarenessGoalIfThenSentence(int id, string ifSentence, string thenSentence);

        /// <summary>
        /// Sets one if and then sentence for all awareness goals together.
        /// </summary>
        Task SetGlobalAwarenessGoalsIfThenSentence(string ifText, string thenText);

        Task RemoveAwarenessGoal(string goal);

        /// <summary>
        /// Gets my awareness goal/s
        /// </summary>
        /// <returns></returns>
        Task<List<DataItemDto>> GetAwarenessGoals();

        Task<string> GetSuccessImage(MyLatestType type);

        Task SetSuccessImage(string path, MyLatestType type);

        Task<List<DataItemDto>> GetReactionsToTinitus();

        Task SetReactionToTinitus(string reaction, bool? wasHelpful = null);

        Task RemoveReactionToTinitus(string reaction);

        Task<bool?> WasReactionToTinitusHelpful(int id);

        /// <summary>
        /// Goals are grouped by GoalType so that GetGoalsFromType can read one group back.
        /// </summary>
        Task SetGoalWithType(string goal, GoalType goalType);

        Task RemoveGoalsType(string goal);

        Task<List<DataItemDto>> GetGoalsFromType(GoalType goalType);

        /// <summary>
        /// Returns the stored slider values for one slider in one iteration.
        /// </summary>
        List<int> GetSliderValue(int iteration, int numberOfSlider);

        /// <summary>
        /// Items are stored per list type and read back with GetListTextItems.
        /// </summary>
        Task SetListTextItems(IList<string> items, WidgetListType itemType);

        Task<List<DataItemDto>> GetListTextItems(WidgetListType itemType);

        void SetMyRatingAttitude(string attitude);

        string GetMyRatingAttitude();

        /// <summary>
        /// The motive is stored per iteration.
        /// </summary>
        string GetImportantMotive(int iteration);

        void SetImportantMotive(string motive, int iteration);

        /// <summary>
        /// Candidates are kept per stage and iteration, so the same pair is needed to read them
        /// back.
        /// </summary>
        Task<List<DataItemDto>> GetMotiveCandidates(int stage, int iteration);

        Task SetMotiveCandidates(List<string> motives, int stage, int iteration);

        /// <summary>
        /// When lowExperiences is true, only attitudes with low experience are returned.
        /// </summary>
        Task<List<DataItemDto>> GetAttitudes(bool lowExperiences = false);

        Task SetAttitudeExperience(int id, int experience);

        void SetCommitmentSentence(string commitmentSentence);

        string GetCommitmentSentence();

        Task SetMotiveFeeling(int id, string feeling);

        /// <summary>
        /// The attitude is taken by id; the overload below takes its text.
        /// </summary>
        Task SetAttitudesToGoal(int attitudeId, MyLatestType myLatestType);

        Task SetAttitudesToGoal(string attitudeText, MyLatestType myLatestType);

        Task<List<DataItemDto>> GetAttitudesFromGoal(MyLatestType myLatestType);

        /// <summary>
        /// The strength is taken by id; the overload below takes its text.
        /// </summary>
        Task SetStrengthsToGoal(int strengthId, MyLatestType myLatestType);

        Task SetStrengthsToGoal(string strengthText, MyLatestType myLatestType);

        Task<List<DataItemDto>> GetStrengthsFromGoal(MyLatestType myLatestType);

        /// <summary>
        /// The primer is taken by id; the overload below takes its text.
        /// </summary>
        Task SetPrimersToGoal(int primerId, MyLatestType myLatestType);

        Task SetPrimersToGoal(string primerText, MyLatestType myLatestType);

        Task<List<DataItemDto>> GetPrimersFromGoal(MyLatestType myLatestType);
    }
}
