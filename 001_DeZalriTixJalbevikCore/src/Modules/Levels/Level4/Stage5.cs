/*
 * Builds the complete model tree for one stage of level 4 and returns it as a single flat list of
 * BaseModelGuid. The tree holds a level model, a stage model and eighteen step models, and each
 * step is followed by the widget models shown on it. Parent links are carried by GUID values
 * rather than object references: the stage names the level's GUID, every step names the stage's
 * GUID, and each widget names the GUID of the step whose builder creates it.
 * CreateStageWithChildren is the only public entry point; it runs the private builders in a fixed
 * order through one shared WidgetFactory and concatenates what they return.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level4
{
    /// <summary>
    /// Apart from the factory field, this class keeps no state. Every builder reads only literals
    /// and _widgetFactory, so each call to CreateStageWithChildren makes a new list with the same
    /// arguments and the same fixed GUIDs, and nothing accumulates between calls.
    /// </summary>
    public class Stage5 : ILoadableStage
    {
        /// <summary>
        /// Created once in the constructor and, being readonly, never replaced. Every level, stage,
        /// step and widget model in the output comes from one of its Create methods, so the output
        /// for this whole stage depends on this one instance.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Each Stage5 object constructs its own WidgetFactory, so two Stage5 instances never share
        /// a factory through this field.
        /// </summary>
        public Stage5()
        {
            // Init
            _widgetFactory = new WidgetFactory();
        }

        // Main method
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // Collects the flat result. The AddRange order below is the output order, and it keeps
            // every parent ahead of its children: first the level and stage, then each step's
            // list, which always begins with its step model followed by that step's widgets. With
            // the counts traced below, the list ends with 122 models: 2 for the level and stage,
            // 18 step models and 102 widget models.
            var returnList = new List<BaseModelGuid>();
            // Adds 2 items, level then stage, at indexes 0 and 1; running total 2.
            returnList.AddRange(CreateLevelAndStageModel());
            // Step 1 adds 5 items, its step model and 4 widgets, so its step model sits at index
            // 2; running total 7.
            returnList.AddRange(CreateStep1());
            // Step 2 adds 5 items and is the first step here built with the true, false, 0 step
            // arguments; running total 12.
            returnList.AddRange(CreateStep2());
            // Step 3 adds 7 items, two of them bound to the same MyAcceptanceSuccess data type as
            // step 2's image entry; running total 19.
            returnList.AddRange(CreateStep3());
            // Step 4 adds 7 items, including three icon selections bound to GetTop3Strength;
            // running total 26.
            returnList.AddRange(CreateStep4());
            // Step 5 adds 5 items built around one Meditation widget; running total 31.
            returnList.AddRange(CreateStep5());
            // Step 6 adds 6 items, including the list typed AcceptanceNegativeExperiences; running
            // total 37.
            returnList.AddRange(CreateStep6());
            // Step 7 adds 9 items, three of them checkmark rows; running total 46.
            returnList.AddRange(CreateStep7());
            // Step 8 adds 5 items of text and one image; running total 51.
            returnList.AddRange(CreateStep8());
            // Step 9 adds 6 items around the AcceptanceSelfView list and uses true, false, 0;
            // running total 57.
            returnList.AddRange(CreateStep9());
            // Step 10 adds 10 items, five of them numbered rows, the second-largest step here;
            // running total 67.
            returnList.AddRange(CreateStep10());
            // Step 11 adds 9 items with five more numbered rows; running total 76.
            returnList.AddRange(CreateStep11());
            // Step 12 adds 7 items, pairing the AcceptanceSelfViewViewer list with a text entry;
            // running total 83.
            returnList.AddRange(CreateStep12());
            // Step 13 adds 11 items, the largest step, with three entry and slider pairs; running
            // total 94.
            returnList.AddRange(CreateStep13());
            // Step 14 adds 7 items, ending in the MyNewAcceptanceAttitude text entry; running
            // total 101.
            returnList.AddRange(CreateStep14());
            // Step 15 adds 4 items, only title, counter and one description; running total 105.
            returnList.AddRange(CreateStep15());
            // Step 16 adds 5 items of text and one image; running total 110.
            returnList.AddRange(CreateStep16());
            // Step 17 adds 4 items with the same shape as step 15; running total 114.
            returnList.AddRange(CreateStep17());
            // Step 18 adds 8 items built on shared feedback keys and comes last, closing the list
            // at 122 models.
            returnList.AddRange(CreateStep18());
            // Nothing is cached, so every call invokes the factory again for all 122 models and
            // hands the caller a list it alone holds.
            return returnList;
        }

        // Création du level et stage
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The level is made from its GUID alone. The stage repeats that same GUID as its
            // second argument, and this is the only link between the two. The string keys, the
            // icon file name and the numbers 0, 5 and 18 pass to the factory unchanged. 18 matches
            // both the number of step builders called in CreateStageWithChildren and the
            // denominator of every StepCounter string, such as "1/18", so these figures stay in
            // agreement only if they are edited together. Guid.Parse throws FormatException on a
            // malformed literal, so a mistyped id shows up when this method runs, not at compile
            // time.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("1b525883-8357-4a62-812f-d8966f94c96b")),
                
                _widgetFactory.CreateStageModel(
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    Guid.Parse("1b525883-8357-4a62-812f-d8966f94c96b"),
                    "Level4Etappe5Title", 
                    "Level4Etappe5Subtitle", 
                    "EtappeOptimalWorkingTime", 
                    "Icon_4_5.png",
                    0,
                    5,
                    18)
            };

            // Always exactly two models, level first, so the stage's parent precedes it in the
            // combined output.
            return returnList;
        }

        // Création du step 1
        private List<BaseModelGuid> CreateStep1()
        {
            // Each step builder opens its list with CreateStepModel, whose second argument is the
            // stage GUID from CreateLevelAndStageModel, and every widget after it passes this
            // step's GUID as its parent. Step 1 uses false, true and int.MaxValue, the combination
            // shared by 13 of the 18 steps; steps 2, 9, 12, 13 and 14 use true, false and 0
            // instead, and no step mixes the two patterns. Widget order numbers here are 6, 6, 7,
            // 8: the title and the counter share 6.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("3f41bf20-2290-4e00-9f8d-e8f3cc979d28"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step1Headline", 
                    "Level_4 Etappe_5_Screen_1", 
                    false, 
                    true,
                    int.MaxValue),
                
                // Level4Etappe5Step1Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("0a59b55a-4964-452c-bdf7-aca334816aaf"),
                    Guid.Parse("3f41bf20-2290-4e00-9f8d-e8f3cc979d28"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step1Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("04370967-5d7e-4d2c-bb19-2379cb14c086"),
                    Guid.Parse("3f41bf20-2290-4e00-9f8d-e8f3cc979d28"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "1/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step1Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("5253fc15-fe62-42ac-9292-88dedb06640a"),
                    Guid.Parse("3f41bf20-2290-4e00-9f8d-e8f3cc979d28"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step1Text1",
                    null, null, null, null, null, null, null, null),
                
            
                // ContentImage
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("e1a3d6d7-4f55-4bb0-bf12-60bf1ba21766"),
                    Guid.Parse("3f41bf20-2290-4e00-9f8d-e8f3cc979d28"),
                    8, 
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "8 ContentImage ",
                    null, null, null, null, null, "check_etappe.png", null, null, null),
            };

            // The image file name travels in the slot after five nulls, the same position used by
            // the fixed images of steps 7, 8, 10 and 16. The title and description widgets pass
            // only a text key in the first text slot.
            return returnList;
        }

        // Création du step 2
        private List<BaseModelGuid> CreateStep2()
        {
            // One of the five steps built with true, false and 0. Besides title, counter and
            // description, it holds one EditImageWithEntry bound to
            // WidgetDataType.MyAcceptanceSuccess, which passes its text key
            // Level4Etappe5Step2Text2 in the first text slot and ActionType.GetPicturesFromDevice
            // as the last argument. Step 3 binds two widgets to that same data type.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("affbf8c1-5074-47ab-8d70-c0f9102f5813"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step2Headline", 
                    "Level_4 Etappe_5_Screen_2", 
                    true, 
                    false,
                    0),
                
                // Level4Etappe5Step2Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("b4e22328-55df-447d-9b4e-b8b3a7ff761d"),
                    Guid.Parse("affbf8c1-5074-47ab-8d70-c0f9102f5813"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step2Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ce36112d-5dfb-4297-a52c-9920b34596fb"),
                    Guid.Parse("affbf8c1-5074-47ab-8d70-c0f9102f5813"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "2/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step2Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("89b2c838-7b42-4120-8e2d-4f6daf500e83"),
                    Guid.Parse("affbf8c1-5074-47ab-8d70-c0f9102f5813"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step2Text1",
                    null, null, null, null, null, null, null, null),

                // EditImageWithEntry
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("690307af-e006-47cf-a65c-670cf41851b9"),
                    Guid.Parse("affbf8c1-5074-47ab-8d70-c0f9102f5813"),
                    8, 
                    WidgetType.EditImageWithEntry,
                    WidgetDataType.MyAcceptanceSuccess,
                    "8 EditImageWithEntry ",
                    "Level4Etappe5Step2Text2", null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.GetPicturesFromDevice),
            };

            // Before the action, the two Double.MinValue values, the two false flags and the two
            // nulls fill the positional parameters that precede it. Every call in this file that
            // passes an ActionType fills those six positions in this same way, apart from the
            // action itself.
            return returnList;
        }

        // Création du step 3
        private List<BaseModelGuid> CreateStep3()
        {
            // Six widgets at orders 6, 6, 7, 8, 9 and 10. The TextItemBordered at 8 and the
            // ContentImage at 9 are both bound to WidgetDataType.MyAcceptanceSuccess, the data
            // type of step 2's EditImageWithEntry, and neither passes a text key or an image file.
            // Every other ContentImage in this file names a fixed file and uses
            // WidgetDataType.None, so this image is the only one whose content is not given here.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("814c9472-0b05-483d-8447-b4cf90553d86"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step3Headline", 
                    "Level_4 Etappe_5_Screen_3", 
                    false, 
                    true,
                    int.MaxValue),
                
                // Level4Etappe5Step3Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("fcf7daf7-d20c-43a4-a581-90ded40800aa"),
                    Guid.Parse("814c9472-0b05-483d-8447-b4cf90553d86"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step3Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("182b01eb-95d8-4635-a8b0-f3da98975ae4"),
                    Guid.Parse("814c9472-0b05-483d-8447-b4cf90553d86"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "3/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step3Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("8c9d321f-81a8-4ab9-9aa7-6c128ef0cb98"),
                    Guid.Parse("814c9472-0b05-483d-8447-b4cf90553d86"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step3Text1",
                    null, null, null, null, null, null, null, null),
                
                // TextItemBordered
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("88da24fe-d40a-48b8-8556-0c7f2f0ceb07"),
                    Guid.Parse("814c9472-0b05-483d-8447-b4cf90553d86"),
                    8,
                    WidgetType.TextItemBordered,
                    WidgetDataType.MyAcceptanceSuccess,
                    "8 TextItemBordered",
                    null, null, null, null, null, null, null, null),
                
                // ContentImage
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("e48720d7-c7a6-4379-82bf-5327dd5e0b71"),
                    Guid.Parse("814c9472-0b05-483d-8447-b4cf90553d86"),
                    9, 
                    WidgetType.ContentImage,
                    WidgetDataType.MyAcceptanceSuccess,
                    "9 ContentImage",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step3Text2
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("6b26921c-280a-4e61-bc01-ad2d01fb48ce"),
                    Guid.Parse("814c9472-0b05-483d-8447-b4cf90553d86"),
                    10, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "10 ContentDescription ",
                    "Level4Etappe5Step3Text2",
                    null, null, null, null, null, null, null, null),
            };

            // Seven items in all: the step model followed by two description texts that frame the
            // two MyAcceptanceSuccess widgets.
            return returnList;
        }

        // Création du step 4
        private List<BaseModelGuid> CreateStep4()
        {
            // Three TextItemIconSelect widgets at orders 8, 9 and 10, all bound to
            // WidgetDataType.GetTop3Strength, differ only in their GUID, order, label and the
            // double passed after nine nulls: 1.0, 2.0 or 3.0. That double lands in the position
            // that calls with an ActionType fill with their first Double.MinValue, so each of the
            // three widgets gets a distinct value there. None of them passes a text key.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("d5078898-b3b6-407e-9389-fcc8d61430b3"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step4Headline", 
                    "Level_4 Etappe_5_Screen_4", 
                    false, 
                    true,
                    int.MaxValue),
                
                // Level4Etappe5Step4Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("f50bd917-e613-4a65-ad36-2fbd892e2721"),
                    Guid.Parse("d5078898-b3b6-407e-9389-fcc8d61430b3"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step4Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("7b363da7-a5a3-4ce8-8c31-b4c0e03faad6"),
                    Guid.Parse("d5078898-b3b6-407e-9389-fcc8d61430b3"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "4/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step4Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("1846b186-06dc-425f-8de6-0eac4aaeecf7"),
                    Guid.Parse("d5078898-b3b6-407e-9389-fcc8d61430b3"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step4Text1",
                    null, null, null, null, null, null, null, null),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("f40899ac-2be0-477c-b698-dc7cf74a57ad"),
                    Guid.Parse("d5078898-b3b6-407e-9389-fcc8d61430b3"),
                    8, 
                    WidgetType.TextItemIconSelect,
                    WidgetDataType.GetTop3Strength,
                    "8 TextItemIconSelect 1", 
                    null, null, null, null, null, null, null, null, null, 1.0),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("f8f51c1b-9dc8-48b9-b927-211220e1a988"),
                    Guid.Parse("d5078898-b3b6-407e-9389-fcc8d61430b3"),
                    9, 
                    WidgetType.TextItemIconSelect,
                    WidgetDataType.GetTop3Strength,
                    "8 TextItemIconSelect 2", 
                    null, null, null, null, null, null, null, null, null, 2.0),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("191ef8e6-0637-4c63-87f2-e6185bc95ccb"),
                    Guid.Parse("d5078898-b3b6-407e-9389-fcc8d61430b3"),
                    10, 
                    WidgetType.TextItemIconSelect,
                    WidgetDataType.GetTop3Strength,
                    "8 TextItemIconSelect 3", 
                    null, null, null, null, null, null, null, null, null, 3.0),
            };

            // The three selection widgets are the last in the list, so the step ends on the 3.0
            // entry with no closing text.
            return returnList;
        }

        // Création du step 5
        private List<BaseModelGuid> CreateStep5()
        {
            // After the title, counter and description comes a Meditation widget at order 8 that
            // passes no text key and no file, only 10.0 in the same double position that step 4
            // uses for 1.0 to 3.0. The remaining arguments are left to the factory's defaults or
            // to a shorter overload.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("ea244b1d-32c6-4757-ac21-8f475a18841c"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step5Headline", 
                    "Level_4 Etappe_5_Screen_5", 
                    false, 
                    true,
                    int.MaxValue),
                
                // Level4Etappe5Step5Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("b68e8b0f-690a-4fe5-87ca-87a3bf046e19"),
                    Guid.Parse("ea244b1d-32c6-4757-ac21-8f475a18841c"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step5Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("5445176e-7787-41a3-81b0-d3051b0e399d"),
                    Guid.Parse("ea244b1d-32c6-4757-ac21-8f475a18841c"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "5/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step5Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("bc7b7738-1c0a-4179-a151-f876b0956998"),
                    Guid.Parse("ea244b1d-32c6-4757-ac21-8f475a18841c"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step5Text1",
                    null, null, null, null, null, null, null, null),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ec48e61c-44df-43cd-a10f-5ba5d1834f7f"),
                    Guid.Parse("ea244b1d-32c6-4757-ac21-8f475a18841c"),
                    8, 
                    WidgetType.Meditation,
                    WidgetDataType.None,
                    "8 Meditation",
                    null, null, null, null, null, null, null, null, null, 10.0),
            };

            // Five items: the step model and four widgets, with the Meditation widget last.
            return returnList;
        }

        // Création du step 6
        private List<BaseModelGuid> CreateStep6()
        {
            // The List widget at order 8 passes Level4Etappe5Step6Placeholder and
            // Level4Etappe5Step6Footer in its first two text slots and
            // WidgetListType.AcceptanceNegativeExperiences as its very last argument. Because the
            // arguments are positional, every earlier parameter has to be filled to reach it: the
            // Double.MinValue pair, two false flags, two nulls, ActionType.None, three None enum
            // values and two default values. The closing description uses order 10, directly after
            // the list's 8.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("5aee0ae2-3a55-41b6-8043-21c007bbde5a"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step6Headline", 
                    "Level_4 Etappe_5_Screen_6", 
                    false, 
                    true,
                    int.MaxValue),
                
                // Level4Etappe5Step6Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("2940194a-536c-4c49-a791-e0f40fe3b488"),
                    Guid.Parse("5aee0ae2-3a55-41b6-8043-21c007bbde5a"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step6Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("96fa0784-7786-45fd-837d-d9801a35ee48"),
                    Guid.Parse("5aee0ae2-3a55-41b6-8043-21c007bbde5a"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "6/18",
                    null, null, null, null, null, null, null, null),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("542da8ea-da96-4609-bd94-14c8941eba61"),
                    Guid.Parse("5aee0ae2-3a55-41b6-8043-21c007bbde5a"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step6Text1",
                    null, null, null, null, null, null, null, null),
                
                // List
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("45b43158-bb91-4df9-8e5a-596c02df1d8a"),
                    Guid.Parse("5aee0ae2-3a55-41b6-8043-21c007bbde5a"),
                    8, 
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List ",
                    "Level4Etappe5Step6Placeholder",
                    "Level4Etappe5Step6Footer", null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.None ,AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default, WidgetListType.AcceptanceNegativeExperiences),
                
                // Level4Etappe5Step6Text3
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("d5235f82-ec90-4053-94a8-e42d10d2d353"),
                    Guid.Parse("5aee0ae2-3a55-41b6-8043-21c007bbde5a"),
                    10, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "10 ContentDescription ",
                    "Level4Etappe5Step6Text3",
                    null, null, null, null, null, null, null, null),
            };

            // Six items. Steps 9, 12 and 14 reuse this same long List argument run, changing only
            // the text keys and the list type.
            return returnList;
        }

        // Création du step 7
        private List<BaseModelGuid> CreateStep7()
        {
            // Three TextItemCheckmark widgets at orders 8, 9 and 10 each pass true straight after
            // the Double.MinValue pair. That is the first of the two boolean positions that the
            // calls with an ActionType fill with false. Apart from that flag, the three rows
            // differ only in their GUID, order, label and text key,
            // Level4Etappe5Step7CheckmarkText1 to Text3. A second description at 11 and a fixed
            // image at 12 close the step, for eight widgets.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("1e64a9ef-1210-4331-94a9-fb23adc6b939"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step7Headline", 
                    "Level_4 Etappe_5_Screen_7", 
                    false, 
                    true,
                    int.MaxValue),
                
                // Level4Etappe5Step7Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("8ab46db4-c84e-41b6-9315-3b318bc6ef48"),
                    Guid.Parse("1e64a9ef-1210-4331-94a9-fb23adc6b939"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step7Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("3ec8ffc4-5c34-42e1-aa39-8dddc51d946c"),
                    Guid.Parse("1e64a9ef-1210-4331-94a9-fb23adc6b939"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "7/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step7Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("a925ddff-7454-4c79-814b-6cfc911c2248"),
                    Guid.Parse("1e64a9ef-1210-4331-94a9-fb23adc6b939"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step7Text1",
                    null, null, null, null, null, null, null, null),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("fa6f246a-c960-4eeb-bf2e-977c6e10a2ef"),
                    Guid.Parse("1e64a9ef-1210-4331-94a9-fb23adc6b939"),
                    8,
                    WidgetType.TextItemCheckmark,
                    WidgetDataType.None,
                    "8 ContentDescription ",
                    "Level4Etappe5Step7CheckmarkText1",
                    null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, true),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("5322e5a1-4fdf-4a47-8ab5-41b18283fa5f"),
                    Guid.Parse("1e64a9ef-1210-4331-94a9-fb23adc6b939"),
                    9, 
                    WidgetType.TextItemCheckmark,
                    WidgetDataType.None,
                    "9 TextItemCheckmark ",
                    "Level4Etappe5Step7CheckmarkText2",
                    null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, true),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("0a4f081c-df7a-488e-b348-f73302557afa"),
                    Guid.Parse("1e64a9ef-1210-4331-94a9-fb23adc6b939"),
                    10, 
                    WidgetType.TextItemCheckmark,
                    WidgetDataType.None,
                    "10 TextItemCheckmark ",
                    "Level4Etappe5Step7CheckmarkText3",
                    null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, true),
                
                // Level4Etappe5Step7Text2
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("6140ba47-57a2-4c61-9c1f-c3de1b385209"),
                    Guid.Parse("1e64a9ef-1210-4331-94a9-fb23adc6b939"),
                    11, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "11 ContentDescription ",
                    "Level4Etappe5Step7Text2",
                    null, null, null, null, null, null, null, null),
                
                                // ContentImage
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("98f45740-bffd-4899-b32d-283a4d364695"),
                    Guid.Parse("1e64a9ef-1210-4331-94a9-fb23adc6b939"),
                    12, 
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "12 ContentImage ",
                    null, null, null, null, null, "a147_Selbstwahrnehmung.png", null, null, null),
            };

            // Nine items, the step model plus eight widgets, which makes this the third-largest
            // step after steps 13 and 10.
            return returnList;
        }

        // Création du step 8
        private List<BaseModelGuid> CreateStep8()
        {
            // A purely informational step: title, counter, one description and the fixed image
            // ichbinebenso.png. All four widgets use WidgetDataType.None.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("f2aa5047-9b6b-4cd8-af15-09f5c80c7d34"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step8Headline", 
                    "Level_4 Etappe_5_Screen_8", 
                    false, 
                    true,
                    int.MaxValue),
                
                // Level4Etappe5Step8Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("224ddfd2-4316-4636-ad21-43662326124f"),
                    Guid.Parse("f2aa5047-9b6b-4cd8-af15-09f5c80c7d34"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step8Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("a9fad2d8-e26f-4d89-ac15-9b1364385d70"),
                    Guid.Parse("f2aa5047-9b6b-4cd8-af15-09f5c80c7d34"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "8/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step8Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("4e5ede6f-974c-4860-a805-6093e8b390c1"),
                    Guid.Parse("f2aa5047-9b6b-4cd8-af15-09f5c80c7d34"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step8Text1",
                    null, null, null, null, null, null, null, null),

                // ContentImage
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("48752e62-63d2-444a-9592-07e42ba85df8"),
                    Guid.Parse("f2aa5047-9b6b-4cd8-af15-09f5c80c7d34"),
                    8, 
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "8 ContentImage ",
                    null, null, null, null, null, "ichbinebenso.png", null, null, null),
                
            };

            // Five items, with the image last at order 8.
            return returnList;
        }

        // Création du step 9
        private List<BaseModelGuid> CreateStep9()
        {
            // Built with true, false and 0. Its List at order 8 is typed
            // WidgetListType.AcceptanceSelfView and carries the step's placeholder and footer
            // keys; step 12 later shows a List typed AcceptanceSelfViewViewer. The closing
            // description, keyed Level4Etappe5Step9Text3, follows the list at order 9 with no gap.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("e3b95542-7736-43f2-bf91-14b8ec4b995f"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step9Headline", 
                    "Level_4 Etappe_5_Screen_9", 
                    true, 
                    false,
                    0),
                
                // Level4Etappe5Step9Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("b1e4e936-8f3a-4cc6-a979-a2f980304b1b"),
                    Guid.Parse("e3b95542-7736-43f2-bf91-14b8ec4b995f"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step9Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("1a1d3ff2-4038-4e33-a5c5-8cd5223885ea"),
                    Guid.Parse("e3b95542-7736-43f2-bf91-14b8ec4b995f"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "9/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step9Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("339db60c-cc38-4c38-9e7f-60248f94a3bd"),
                    Guid.Parse("e3b95542-7736-43f2-bf91-14b8ec4b995f"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step9Text1",
                    null, null, null, null, null, null, null, null),

                // List
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("0a818ebe-262d-405a-a644-8ff60abcadbb"),
                    Guid.Parse("e3b95542-7736-43f2-bf91-14b8ec4b995f"),
                    8, 
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List ",
                    "Level4Etappe5Step9Placeholder",
                    "Level4Etappe5Step9Footer", null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.None ,AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default, WidgetListType.AcceptanceSelfView),
                
                // Level4Etappe5Step9Text3
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("3fdf611c-3ff1-410c-8a50-5e23ce41a991"),
                    Guid.Parse("e3b95542-7736-43f2-bf91-14b8ec4b995f"),
                    9, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "9 ContentDescription ",
                    "Level4Etappe5Step9Text3",
                    null, null, null, null, null, null, null, null),
            };

            // Six items: the step model, three header widgets, the list and the closing
            // description.
            return returnList;
        }

        // Création du step 10
        private List<BaseModelGuid> CreateStep10()
        {
            // Five TextItemNumberedRed widgets at orders 8 to 12 pass the visible number as a
            // string, "1" to "5", in the first text slot and the text key in the second. For
            // example, the third passes "3" and Level4Etappe5Step10Text4. Their two-string calls
            // leave every later parameter to the factory's defaults or to a shorter overload. A
            // description at 13 and the fixed image Etappe2_12_25.png at 14 complete the nine
            // widgets.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("fd7811fc-fef3-474a-83dc-99c6bb7c4ef8"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step10Headline", 
                    "Level_4 Etappe_5_Screen_10", 
                    false, 
                    true,
                    int.MaxValue),
                
                // Level4Etappe5Step10Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("dad60c1b-f222-4773-bba2-3284d4479ef8"),
                    Guid.Parse("fd7811fc-fef3-474a-83dc-99c6bb7c4ef8"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step10Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("62ec7f0f-bba2-4a18-a601-cf0d291df4e1"),
                    Guid.Parse("fd7811fc-fef3-474a-83dc-99c6bb7c4ef8"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "10/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step10Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("d327eb95-8f72-4ae7-b940-e4567f703617"),
                    Guid.Parse("fd7811fc-fef3-474a-83dc-99c6bb7c4ef8"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step10Text1",
                    null, null, null, null, null, null, null, null),

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("9a26f029-77fe-42a8-a171-1d285a7533f9"),
                    Guid.Parse("fd7811fc-fef3-474a-83dc-99c6bb7c4ef8"),
                    8, 
                    WidgetType.TextItemNumberedRed,
                    WidgetDataType.None,
                    "8 TextItemNumberedRed 1 ",
                    "1", "Level4Etappe5Step10Text2"),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("8306eb71-b592-4c1d-a762-d6882f5552b5"),
                    Guid.Parse("fd7811fc-fef3-474a-83dc-99c6bb7c4ef8"),
                    9, 
                    WidgetType.TextItemNumberedRed,
                    WidgetDataType.None,
                    "9 TextItemNumberedRed 2 ",
                    "2", "Level4Etappe5Step10Text3"),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("281dac82-a156-42cd-b58b-a3b0a19a54df"),
                    Guid.Parse("fd7811fc-fef3-474a-83dc-99c6bb7c4ef8"),
                    10, 
                    WidgetType.TextItemNumberedRed,
                    WidgetDataType.None,
                    "10 TextItemNumberedRed 3 ",
                    "3", "Level4Etappe5Step10Text4"),

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("645cb574-0ccf-4f3e-a720-f50e9fc958cf"),
                    Guid.Parse("fd7811fc-fef3-474a-83dc-99c6bb7c4ef8"),
                    11, 
                    WidgetType.TextItemNumberedRed,
                    WidgetDataType.None,
                    "11 TextItemNumberedRed 4 ",
                    "4", "Level4Etappe5Step10Text5"),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("66c7caef-1746-4bd0-a553-2981de39caec"),
                    Guid.Parse("fd7811fc-fef3-474a-83dc-99c6bb7c4ef8"),
                    12, 
                    WidgetType.TextItemNumberedRed,
                    WidgetDataType.None,
                    "12 TextItemNumberedRed 5 ",
                    "5", "Level4Etappe5Step10Text6"),
                
                // Level4Etappe5Step10Text7
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("cae00d23-928a-40db-8c16-13141b4b8f6e"),
                    Guid.Parse("fd7811fc-fef3-474a-83dc-99c6bb7c4ef8"),
                    13, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "13 ContentDescription ",
                    "Level4Etappe5Step10Text7",
                    null, null, null, null, null, null, null, null),

                // ContentImage
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("c65dd9bd-71d2-4085-939b-65ad70af52bf"),
                    Guid.Parse("fd7811fc-fef3-474a-83dc-99c6bb7c4ef8"),
                    14, 
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "14 ContentImage ",
                    null, null, null, null, null, "Etappe2_12_25.png", null, null, null),

            };

            // Ten items, the step model plus nine widgets, second only to step 13.
            return returnList;
        }

        // Création du step 11
        private List<BaseModelGuid> CreateStep11()
        {
            // Follows the numbered layout of step 10, with keys Level4Etappe5Step11Text2 to Text6
            // and numbers "1" to "5" at orders 8 to 12. It has no closing description or image, so
            // the step ends on the fifth numbered row.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("b672318b-6cc0-4590-a220-361c6f7dc6d7"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step11Headline", 
                    "Level_4 Etappe_5_Screen_11", 
                    false, 
                    true,
                    int.MaxValue),
                
                // Level4Etappe5Step11Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("981a7fb0-5940-4e98-81af-ff742a5f97c7"),
                    Guid.Parse("b672318b-6cc0-4590-a220-361c6f7dc6d7"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step11Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("1dbea20a-6a33-4fcc-a79d-30826e2edae8"),
                    Guid.Parse("b672318b-6cc0-4590-a220-361c6f7dc6d7"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "11/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step11Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("c0c642a8-b9e8-4e88-9ad3-62bd7403bc19"),
                    Guid.Parse("b672318b-6cc0-4590-a220-361c6f7dc6d7"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step11Text1",
                    null, null, null, null, null, null, null, null),

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("18011800-a0a4-4418-9ad5-c18dd6dfa2de"),
                    Guid.Parse("b672318b-6cc0-4590-a220-361c6f7dc6d7"),
                    8, 
                    WidgetType.TextItemNumberedRed,
                    WidgetDataType.None,
                    "8 TextItemNumberedRed 1 ",
                    "1", "Level4Etappe5Step11Text2"),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("fde71937-7aca-4e37-9e50-c2818ee422fa"),
                    Guid.Parse("b672318b-6cc0-4590-a220-361c6f7dc6d7"),
                    9, 
                    WidgetType.TextItemNumberedRed,
                    WidgetDataType.None,
                    "9 TextItemNumberedRed 2 ",
                    "2", "Level4Etappe5Step11Text3"),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("642ce1f8-8e02-41b6-8492-aca00c9395b7"),
                    Guid.Parse("b672318b-6cc0-4590-a220-361c6f7dc6d7"),
                    10, 
                    WidgetType.TextItemNumberedRed,
                    WidgetDataType.None,
                    "10 TextItemNumberedRed 3 ",
                    "3", "Level4Etappe5Step11Text4"),

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("b0094eda-0f8f-4a85-8cdc-f7fd0fc83e1b"),
                    Guid.Parse("b672318b-6cc0-4590-a220-361c6f7dc6d7"),
                    11, 
                    WidgetType.TextItemNumberedRed,
                    WidgetDataType.None,
                    "11 TextItemNumberedRed 4 ",
                    "4", "Level4Etappe5Step11Text5"),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("6faa6b6f-e8ef-4ebc-a06f-3e75b808fb68"),
                    Guid.Parse("b672318b-6cc0-4590-a220-361c6f7dc6d7"),
                    12, 
                    WidgetType.TextItemNumberedRed,
                    WidgetDataType.None,
                    "12 TextItemNumberedRed 5 ",
                    "5", "Level4Etappe5Step11Text6"),
            };

            // Nine items: the step model, the title, counter and description, and the five
            // numbered rows.
            return returnList;
        }

        // Création du step 12
        private List<BaseModelGuid> CreateStep12()
        {
            // Built with true, false and 0. Unlike the lists in steps 6, 9 and 14, this List
            // passes null in both text slots and is typed WidgetListType.AcceptanceSelfViewViewer.
            // The step ends with a TextEntry at order 10, bound to WidgetDataType.WidgetDataItem,
            // which passes its placeholder and footer keys as the first two text arguments.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("96994345-7ca6-41ac-954f-f813738ad9bb"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step12Headline", 
                    "Level_4 Etappe_5_Screen_12", 
                    true, 
                    false,
                    0),
                
                // Level4Etappe5Step12Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("dd8d012a-9c66-475d-93ce-93e2c525b66e"),
                    Guid.Parse("96994345-7ca6-41ac-954f-f813738ad9bb"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step12Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("de9befef-e808-4c15-8230-ffd8fefbdf21"),
                    Guid.Parse("96994345-7ca6-41ac-954f-f813738ad9bb"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "12/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step12Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("bbbb8d11-5661-4b11-80d0-57746af03590"),
                    Guid.Parse("96994345-7ca6-41ac-954f-f813738ad9bb"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step12Text1",
                    null, null, null, null, null, null, null, null),

                // List
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ee429967-f470-4bc1-b622-0619a9c74595"),
                    Guid.Parse("96994345-7ca6-41ac-954f-f813738ad9bb"),
                    8, 
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List",
                    null, null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.None ,AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default, WidgetListType.AcceptanceSelfViewViewer),

                // Level4Etappe5Step12Text2
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("b28afa6f-1974-415b-b9e6-0e852e079ecb"),
                    Guid.Parse("96994345-7ca6-41ac-954f-f813738ad9bb"),
                    9, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "9 ContentDescription ",
                    "Level4Etappe5Step12Text2",
                    null, null, null, null, null, null, null, null),

                // TextEntry
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("688b8fbf-4aa8-47f9-824d-1515958a8af4"),
                    Guid.Parse("96994345-7ca6-41ac-954f-f813738ad9bb"),
                    10, 
                    WidgetType.TextEntry,
                    WidgetDataType.WidgetDataItem,
                    "10 TextEntry ",
                    "Level4Etappe5Step12Placeholder", "Level4Etappe5Step12Footer"),
            };

            // Seven items, with the text entry last.
            return returnList;
        }

        // Création du step 13
        private List<BaseModelGuid> CreateStep13()
        {
            // Built with true, false and 0. It holds three blocks, each a TextEntry followed by a
            // TextItemNumericSlider, at orders 8 and 9, 11 and 12, and 14 and 15, with
            // descriptions at 10 and 13 between them. Every entry and slider is bound to
            // WidgetDataType.WidgetDataItem, and every slider passes
            // ActionType.CanContinueOnSliderChange. The entries pass only a placeholder key. With
            // the three header widgets, this makes ten widgets, the most of any step here.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("c5faa373-6366-4ce1-87b0-0cc1820fce36"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step13Headline", 
                    "Level_4 Etappe_5_Screen_13", 
                    true, 
                    false,
                    0),
                
                // Level4Etappe5Step13Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("e5f44b11-d270-4dcc-aad1-c7599033ec7c"),
                    Guid.Parse("c5faa373-6366-4ce1-87b0-0cc1820fce36"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step13Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("11b6ceb3-9616-4a64-a2c7-bcfd3246d2c0"),
                    Guid.Parse("c5faa373-6366-4ce1-87b0-0cc1820fce36"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "13/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step13Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("4160b720-6338-4e89-abf3-e9624b964e65"),
                    Guid.Parse("c5faa373-6366-4ce1-87b0-0cc1820fce36"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step13Text1",
                    null, null, null, null, null, null, null, null),

                // Entry 1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("8f8ee56b-a8d5-49a7-aae1-96f0072b5de3"),
                    Guid.Parse("c5faa373-6366-4ce1-87b0-0cc1820fce36"),
                    8, 
                    WidgetType.TextEntry,
                    WidgetDataType.WidgetDataItem,
                    "8 TextEntry ",
                    "Level4Etappe5Step13Placeholder1"),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("c00f5f1b-a336-4a83-b11b-bd796263aa2f"),
                    Guid.Parse("c5faa373-6366-4ce1-87b0-0cc1820fce36"),
                    9, 
                    WidgetType.TextItemNumericSlider,
                    WidgetDataType.WidgetDataItem,
                    "9 TextItemNumericSlider ",
                    "Level4Etappe5Step13Slider1", null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.CanContinueOnSliderChange),
                
                // Level4Etappe5Step13Text4
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("9821be20-a665-4f47-bc75-32f5832320b1"),
                    Guid.Parse("c5faa373-6366-4ce1-87b0-0cc1820fce36"),
                    10, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "10 ContentDescription ",
                    "Level4Etappe5Step13Text4",
                    null, null, null, null, null, null, null, null),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("1ae37822-f2c9-4c66-825d-b6b5788872a9"),
                    Guid.Parse("c5faa373-6366-4ce1-87b0-0cc1820fce36"),
                    11, 
                    WidgetType.TextEntry,
                    WidgetDataType.WidgetDataItem,
                    "11 TextEntry ",
                    "Level4Etappe5Step13Placeholder2"),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("4d565f3a-3ee5-49c4-a4a6-9a8fdc68d191"),
                    Guid.Parse("c5faa373-6366-4ce1-87b0-0cc1820fce36"),
                    12, 
                    WidgetType.TextItemNumericSlider,
                    WidgetDataType.WidgetDataItem,
                    "12 TextItemNumericSlider ",
                    "Level4Etappe5Step13Slider2", null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.CanContinueOnSliderChange),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ee78cde3-785a-4305-a399-aa0516214d25"),
                    Guid.Parse("c5faa373-6366-4ce1-87b0-0cc1820fce36"),
                    13, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "13 ContentDescription ",
                    "Level4Etappe5Step13Text7",
                    null, null, null, null, null, null, null, null),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("84dce764-dc79-4a40-8e84-0e4035128d11"),
                    Guid.Parse("c5faa373-6366-4ce1-87b0-0cc1820fce36"),
                    14, 
                    WidgetType.TextEntry,
                    WidgetDataType.WidgetDataItem,
                    "14 TextEntry ",
                    "Level4Etappe5Step13Placeholder3"),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("f6b430a9-7709-41b6-a58e-62f9f0785cd4"),
                    Guid.Parse("c5faa373-6366-4ce1-87b0-0cc1820fce36"),
                    15, 
                    WidgetType.TextItemNumericSlider,
                    WidgetDataType.WidgetDataItem,
                    "15 TextItemNumericSlider ",
                    "Level4Etappe5Step13Slider3", null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.CanContinueOnSliderChange),
            };

            // Eleven items. The step ends on the third slider, so the last widget in this list is
            // a slider, not text.
            return returnList;
        }

        // Création du step 14
        private List<BaseModelGuid> CreateStep14()
        {
            // Built with true, false and 0. A List typed WidgetListType.AcceptanceAttitudeIdeas at
            // order 8, with its own placeholder and footer keys, is followed by a description at 9
            // and a TextEntry at 10. That TextEntry is bound to
            // WidgetDataType.MyNewAcceptanceAttitude, the only widget in this file with that data
            // type, and passes Level4Etappe5Step14Placeholder2 and Level4Etappe5Step14Footer2.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("bf739de6-8977-4437-8dbd-4be02690e842"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step14Headline", 
                    "Level_4 Etappe_5_Screen_14", 
                    true, 
                    false,
                    0),
                
                // Level4Etappe5Step14Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("e719d38f-3477-45d3-a27c-63354d80b4d8"),
                    Guid.Parse("bf739de6-8977-4437-8dbd-4be02690e842"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step14Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("f5ebcbe3-414e-4fe1-a646-0dee97f2ea5a"),
                    Guid.Parse("bf739de6-8977-4437-8dbd-4be02690e842"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "14/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step14Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("04c7e197-362e-4f24-8baf-8df1eff9a22c"),
                    Guid.Parse("bf739de6-8977-4437-8dbd-4be02690e842"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step14Text1",
                    null, null, null, null, null, null, null, null),

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("92df01ff-d821-4e53-b946-0a0524da3298"),
                    Guid.Parse("bf739de6-8977-4437-8dbd-4be02690e842"),
                    8, 
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List ",
                    "Level4Etappe5Step14Placeholder1",
                    "Level4Etappe5Step14Footer1", null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.None ,AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default, WidgetListType.AcceptanceAttitudeIdeas),

                // Level4Etappe5Step14Text3
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("fc23822d-46e3-448a-a7f6-ff962d29e903"),
                    Guid.Parse("bf739de6-8977-4437-8dbd-4be02690e842"),
                    9, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "9 ContentDescription ",
                    "Level4Etappe5Step14Text3",
                    null, null, null, null, null, null, null, null),

                // TextEntry
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("167fb25b-e3a8-4ee0-bea4-65c2c59beb72"),
                    Guid.Parse("bf739de6-8977-4437-8dbd-4be02690e842"),
                    10, 
                    WidgetType.TextEntry,
                    WidgetDataType.MyNewAcceptanceAttitude,
                    "10 TextEntry ",
                    "Level4Etappe5Step14Placeholder2", "Level4Etappe5Step14Footer2"),
            };

            // Seven items, matching step 12's shape of list, description and entry, with a
            // different list type and data type.
            return returnList;
        }

        // Création du step 15
        private List<BaseModelGuid> CreateStep15()
        {
            // The smallest kind of step, shared with step 17: title, counter and one description,
            // all with WidgetDataType.None, plus the step model.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("633e6f6d-0511-4086-be03-84f0ca321197"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step15Headline", 
                    "Level_4 Etappe_5_Screen_15", 
                    false, 
                    true,
                    int.MaxValue),
                
                // Level4Etappe5Step15Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("699ae3f9-015e-4769-8bcb-032d99592fae"),
                    Guid.Parse("633e6f6d-0511-4086-be03-84f0ca321197"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step15Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("72530afc-10f5-4115-b677-9befe6462e5d"),
                    Guid.Parse("633e6f6d-0511-4086-be03-84f0ca321197"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "15/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step15Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("bd8720a0-6fa1-46cb-bff2-a77c2aeab297"),
                    Guid.Parse("633e6f6d-0511-4086-be03-84f0ca321197"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step15Text1",
                    null, null, null, null, null, null, null, null),
            };

            // Four items, so the running total after this step is 105.
            return returnList;
        }

        // Création du step 16
        private List<BaseModelGuid> CreateStep16()
        {
            // Title, counter, description and the fixed image haltungsarbeit.png at order 8. Like
            // steps 1 and 8, it pairs one text with one image.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("278bd2dd-69e0-4085-b898-0965d0929e14"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step16Headline", 
                    "Level_4 Etappe_5_Screen_16", 
                    false, 
                    true,
                    int.MaxValue),
                
                // Level4Etappe5Step16Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("48f9da5e-2bc3-4a1c-949b-18c75025040e"),
                    Guid.Parse("278bd2dd-69e0-4085-b898-0965d0929e14"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step16Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("31a3b7c0-f078-4eb6-a09c-7fc8ad84cf64"),
                    Guid.Parse("278bd2dd-69e0-4085-b898-0965d0929e14"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "16/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step16Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("adbbd812-aedc-440a-b138-bed1823cd1ae"),
                    Guid.Parse("278bd2dd-69e0-4085-b898-0965d0929e14"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step16Text1",
                    null, null, null, null, null, null, null, null),

                // ContentImage
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("decbefb1-8994-48f2-9307-6f77330d2d0e"),
                    Guid.Parse("278bd2dd-69e0-4085-b898-0965d0929e14"),
                    8, 
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "8 ContentImage ",
                    null, null, null, null, null, "haltungsarbeit.png", null, null, null),
            };

            // Five items, with the image last.
            return returnList;
        }

        // Création du step 17
        private List<BaseModelGuid> CreateStep17()
        {
            // The same three-widget shape as step 15, keyed Level4Etappe5Step17Headline and
            // Level4Etappe5Step17Text1, with the counter reading "17/18".
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("01f82a7e-3e35-40cf-b502-a2ae183d7257"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step17Headline", 
                    "Level_4 Etappe_5_Screen_17", 
                    false, 
                    true,
                    int.MaxValue),
                
                // Level4Etappe5Step17Headline
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("b61ca6f1-ad28-4e3f-a1f3-3d3cdc0be21d"),
                    Guid.Parse("01f82a7e-3e35-40cf-b502-a2ae183d7257"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe5Step17Headline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("d9b58a52-712e-4d4d-bd56-747bc3c046a5"),
                    Guid.Parse("01f82a7e-3e35-40cf-b502-a2ae183d7257"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "17/18",
                    null, null, null, null, null, null, null, null),
                
                // Level4Etappe5Step17Text1
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("1d60f4f4-d740-490a-9d5c-ef824abb15f4"),
                    Guid.Parse("01f82a7e-3e35-40cf-b502-a2ae183d7257"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe5Step17Text1",
                    null, null, null, null, null, null, null, null),
            };

            // Four items, bringing the running total to 114 before the final step.
            return returnList;
        }

        // Création du step 18
        private List<BaseModelGuid> CreateStep18()
        {
            // The step model keeps the stage-specific key Level4Etappe5Step18Headline, but every
            // widget text comes from Shared keys instead of Level4Etappe5 ones. The two
            // TextItemRating widgets are bound to FeedbackStarRating1 and FeedbackStarRating2 and
            // pass ActionType.SetRating. The closing TextEntry is bound to
            // WidgetDataType.FeedbackText and passes SharedMyFeedback in both its first and its
            // second text slot. The counter "18/18" marks this as the last step returned by
            // CreateStageWithChildren.
            var returnList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("80538a26-a781-49cd-8b4b-05cb461b5067"), 
                    Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), 
                    "Level4Etappe5Step18Headline", 
                    "Level_4 Etappe_5_Screen_18", 
                    false, 
                    true,
                    int.MaxValue),
                
                // UpperContentTitle
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("7fb50775-3946-4d16-b59c-e1e3d8c923b6"),
                    Guid.Parse("80538a26-a781-49cd-8b4b-05cb461b5067"),
                    6, 
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "SharedStepFeedbackHeadline",
                    null, null, null, null, null, null, null, null),
                
                // StepCounter
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("1b00289f-2fb9-43b2-83ce-cc14683f445c"),
                    Guid.Parse("80538a26-a781-49cd-8b4b-05cb461b5067"),
                    6, 
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "18/18",
                    null, null, null, null, null, null, null, null),
                
                // ContentDescription
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("6965c206-db0c-4459-9b1c-4273f6bd1351"),
                    Guid.Parse("80538a26-a781-49cd-8b4b-05cb461b5067"),
                    7, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "SharedStepFeedbackText1",
                    null, null, null, null, null, null, null, null),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("64c4b297-1700-4537-84d5-dea48a8cc451"), 
                    Guid.Parse("80538a26-a781-49cd-8b4b-05cb461b5067"), 
                    8, 
                    WidgetType.TextItemRating,
                    WidgetDataType.FeedbackStarRating1,
                    "8 TextItemRating 1 ",
                    "SharedStepFeedbackText2",
                        null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.SetRating),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("d3ed003f-9f45-4835-a426-aac028774d1a"), 
                    Guid.Parse("80538a26-a781-49cd-8b4b-05cb461b5067"), 
                    9, 
                    WidgetType.TextItemRating,
                    WidgetDataType.FeedbackStarRating2,
                    "9 TextItemRating 2 ",
                    "SharedStepFeedbackText3",
                        null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.SetRating),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("16ec6869-640f-4808-a4f5-25778aaeb9f1"), 
                    Guid.Parse("80538a26-a781-49cd-8b4b-05cb461b5067"), 
                    10, 
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "10 ContentDescription ",
                    "SharedStepFeedbackText4",
                    null, null, null, null, null, null, null, null),
                
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("3b41faf1-166b-4ceb-808f-d624ebf7a37c"), 
                    Guid.Parse("80538a26-a781-49cd-8b4b-05cb461b5067"), 
                    11, 
                    WidgetType.TextEntry,
                    WidgetDataType.FeedbackText,
                    "11 TextEntry ",
                    "SharedMyFeedback", 
                    "SharedMyFeedback"),
            };

            // The two ratings ask SharedStepFeedbackText2 and SharedStepFeedbackText3, as on the
            // other stages' feedback screens.
            return returnList;
        }
    }
}
