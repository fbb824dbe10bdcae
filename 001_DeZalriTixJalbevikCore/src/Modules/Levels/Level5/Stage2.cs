/*
 * Builds the full content of one stage as a flat list: a level model, a stage model, and twelve
 * step models, each followed by the widget models shown on that step. Parent-child links are
 * carried by GUIDs rather than by nesting. The stage model names the level's GUID as its parent,
 * every step names the stage's GUID, and every widget names its own step's GUID.
 * CreateStageWithChildren is the only public entry point; it calls the private builders in a fixed
 * order and joins their lists. All builders share one WidgetFactory and pass only literal values,
 * so the result depends on nothing but these constants and the factory.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    /// <summary>
    /// Stage2 keeps no state besides the factory. Each call to CreateStageWithChildren reruns every
    /// builder and asks the factory for the models again, so the returned list is never cached or
    /// reused between calls.
    /// </summary>
    public class Stage2 : ILoadableStage
    {
        /// <summary>
        /// One factory instance is shared by every builder method. Because the field is readonly,
        /// it is set once in the constructor and cannot be replaced later, so every model in the
        /// result comes from the same factory object.
        /// </summary>
        readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// The constructor only creates the factory. No model is built until
        /// CreateStageWithChildren is called, so constructing a Stage2 is cheap and has no side
        /// effects beyond creating the WidgetFactory.
        /// </summary>
        public Stage2()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Returns the models in exactly the order the builders are called below, since nothing
        /// here sorts, filters or removes duplicates. Worked count: 2 level and stage models, plus
        /// step sizes 5, 5, 5, 5, 6, 4, 5, 8, 7, 10, 5 and 8 (each step model plus its widgets),
        /// gives 75 elements in total. If a step builder gains or loses a widget, this total
        /// changes with it.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // A new list is created on each call, and each builder also returns its own new list.
            // Callers that change the returned list therefore do not affect later calls.
            var children = new List<BaseModelGuid>();
            // The level and stage models come first. The stage model's parent GUID is the level's
            // id, and all twelve steps point at the stage's id, so these two models are the roots
            // that every later element refers back to.
            children.AddRange(CreateLevelAndStageModel());
            // Steps are appended in ascending order, matching their step counter texts "1/12" to
            // "12/12" and their screen names "Level_5 Etappe_2_Screen_1" to "_12". Those texts are
            // literal strings, so reordering these calls does not renumber them.
            children.AddRange(CreateStep1());
            children.AddRange(CreateStep2());
            children.AddRange(CreateStep3());
            children.AddRange(CreateStep4());
            children.AddRange(CreateStep5());
            children.AddRange(CreateStep6());
            children.AddRange(CreateStep7());
            children.AddRange(CreateStep8());
            children.AddRange(CreateStep9());
            children.AddRange(CreateStep10());
            children.AddRange(CreateStep11());
            // Step 12 is the feedback step. Unlike the other steps, it uses shared text keys for
            // its widgets rather than keys specific to this stage.
            children.AddRange(CreateStep12());
            return children;
        }

        /// <summary>
        /// Creates the level model and a stage model whose second GUID repeats the level's GUID as
        /// its parent. That level GUID literal appears twice here and must stay identical. The
        /// stage's own GUID is repeated as the parent argument in every step builder. Each literal
        /// is parsed with Guid.Parse when this method runs, so a mistyped GUID string throws a
        /// FormatException at run time rather than failing at compile time.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // In the stage model's trailing integers (0, 5, 12), the 12 equals the number of step
            // builders called in CreateStageWithChildren and the denominator of every step counter
            // text. The 5 matches the Level5 in the namespace and the text keys. None of these
            // numbers is derived from the others, so adding or removing a step requires editing
            // them by hand.
            var children = new List<BaseModelGuid>()
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7")),
                _widgetFactory.CreateStageModel(Guid.Parse("e110e883-8707-4464-afac-39fadf5b2f70"), Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7"), "Level5Etappe2Title", "Level5Etappe2Subtitle", "EtappeOptimalWorkingTime", "Icon_5_2.png", 0, 5, 12),
            };
            return children;
        }

        /// <summary>
        /// Step 1 is an intro screen: a title, a step counter, one description and an image. Its
        /// step model uses the flag pattern (false, true, int.MaxValue), which steps 5, 6, 7, 11
        /// and 12 share.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            var children = new List<BaseModelGuid>();
            // Step model arguments: own GUID, parent stage GUID, headline key, screen name, two
            // booleans and an integer. In this stage the two booleans are opposite in every step.
            // The integer is int.MaxValue whenever the first boolean is false, and 0 or 1 when it
            // is true.
            children.Add(_widgetFactory.CreateStepModel(Guid.Parse("be1d924c-fe82-4143-b5a5-469d797ca9ad"), Guid.Parse("e110e883-8707-4464-afac-39fadf5b2f70"), "Level5Etappe2Step1Headline", "Level_5 Etappe_2_Screen_1", false, true, int.MaxValue));
            // Widget arguments begin with the widget's own GUID, the parent step's GUID, an
            // integer, the widget type, the data type and a label string whose leading number
            // repeats that integer. Next come text strings and one later string slot that holds
            // image names. After that, the two doubles are double.MinValue here, followed by two
            // booleans, an ActionType, three enum values set to None, two empty GUIDs, a
            // WidgetListType and a final 0. The title reuses the step model's headline key.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a7eea352-44c6-424d-8c72-b7378b4cfb73"), Guid.Parse("be1d924c-fe82-4143-b5a5-469d797ca9ad"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe2Step1Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // Title and counter both pass 6 as their integer. From the description onward, each
            // step counts up from 7. The counter text "1/12" is a literal and must agree with the
            // step's position and the stage's step total.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7465343f-6b6e-4006-bc66-b02830be07ca"), Guid.Parse("be1d924c-fe82-4143-b5a5-469d797ca9ad"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/12", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // The description's text key follows the pattern Level5Etappe2StepNText1, used by
            // every step except the feedback step.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d87497b3-e575-43cf-ab45-4922a17762b0"), Guid.Parse("be1d924c-fe82-4143-b5a5-469d797ca9ad"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe2Step1Text1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // Like the other image file names in this stage, this one ends in ".png". It is
            // passed on exactly as written.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("74415ad8-d257-4985-9e82-32eb6ef72f83"), Guid.Parse("be1d924c-fe82-4143-b5a5-469d797ca9ad"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "schluessel.png", null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));

            return children;
        }

        /// <summary>
        /// Step 2 is the first of three consecutive steps (2, 3, 4) built to the same pattern. Each
        /// has a title, counter, description and a list of type MotiveSelection. All three use the
        /// step flags (true, false, 0).
        /// </summary>
        private List<BaseModelGuid> CreateStep2()
        {
            var children = new List<BaseModelGuid>();
            children.Add(_widgetFactory.CreateStepModel(Guid.Parse("0caae303-7ec2-4235-af15-d422dca09d09"), Guid.Parse("e110e883-8707-4464-afac-39fadf5b2f70"), "Level5Etappe2Step2Headline", "Level_5 Etappe_2_Screen_2", true, false, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1f525563-77f8-492b-a29a-e3fb9e8579b3"), Guid.Parse("0caae303-7ec2-4235-af15-d422dca09d09"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe2Step2Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("130ce64b-ba70-44d7-88ce-7435c49ae24d"), Guid.Parse("0caae303-7ec2-4235-af15-d422dca09d09"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/12", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("01d3b094-03ec-4d1c-a70d-13d216bc9589"), Guid.Parse("0caae303-7ec2-4235-af15-d422dca09d09"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe2Step2Text1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // This MotiveSelection list passes 0 in the first double slot, where nearly every
            // other widget passes double.MinValue. Steps 3 and 4 pass 1 and 2 in the same slot.
            // Apart from ids, labels and the list's text label, that number is the only argument
            // that differs between the three lists.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("118c194e-7985-40e7-90e7-5e44d34cc9bd"), Guid.Parse("0caae303-7ec2-4235-af15-d422dca09d09"), 8, WidgetType.List, WidgetDataType.None, "8 TextItem2CategorySelectionBordered 1 ", null, null, null, null, null, null, null, null, null, 0, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.MotiveSelection, 0));

            return children;
        }

        /// <summary>
        /// Step 3 matches step 2 in structure and flags. Only the GUIDs, text keys, counter text
        /// and the list's numeric argument differ.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            var children = new List<BaseModelGuid>();
            children.Add(_widgetFactory.CreateStepModel(Guid.Parse("74b39aa9-b06e-4b33-b4cf-5264659e675b"), Guid.Parse("e110e883-8707-4464-afac-39fadf5b2f70"), "Level5Etappe2Step3Headline", "Level_5 Etappe_2_Screen_3", true, false, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("95405486-2756-4fb0-9da4-c78f9caecc78"), Guid.Parse("74b39aa9-b06e-4b33-b4cf-5264659e675b"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe2Step3Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7ee2c003-70c5-4213-a7cb-f833d7c8f494"), Guid.Parse("74b39aa9-b06e-4b33-b4cf-5264659e675b"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/12", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ecb927b0-79cf-4685-bfd0-c9e24b1abdf0"), Guid.Parse("74b39aa9-b06e-4b33-b4cf-5264659e675b"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe2Step3Text1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // The same MotiveSelection list as in step 2, but with 1 in the first double slot
            // instead of 0. The label text differs from step 2's, but the widget type and list
            // type are the same.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("129bddfa-e533-4d85-941e-500d819d0049"), Guid.Parse("74b39aa9-b06e-4b33-b4cf-5264659e675b"), 8, WidgetType.List, WidgetDataType.None, "8 List CheckboxTextItem", null, null, null, null, null, null, null, null, null, 1, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.MotiveSelection, 0));
            return children;
        }

        /// <summary>
        /// Step 4 is the last of the three MotiveSelection steps. It has the same structure and
        /// flags as steps 2 and 3.
        /// </summary>
        private List<BaseModelGuid> CreateStep4()
        {
            var children = new List<BaseModelGuid>();
            children.Add(_widgetFactory.CreateStepModel(Guid.Parse("7bd7f046-94b2-4470-9846-a0e203b31eb0"), Guid.Parse("e110e883-8707-4464-afac-39fadf5b2f70"), "Level5Etappe2Step4Headline", "Level_5 Etappe_2_Screen_4", true, false, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7ebc90a1-52e0-4a7c-8e26-e3bc58c47585"), Guid.Parse("7bd7f046-94b2-4470-9846-a0e203b31eb0"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe2Step4Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("91b80906-472e-492f-a8d7-9fed2f114f0e"), Guid.Parse("7bd7f046-94b2-4470-9846-a0e203b31eb0"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/12", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8b0ee021-2952-4650-9c5a-8d3d1b328506"), Guid.Parse("7bd7f046-94b2-4470-9846-a0e203b31eb0"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe2Step4Text1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // The first double slot is 2 here, completing the 0, 1, 2 sequence across steps 2 to
            // 4.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b07dc075-4b18-4e10-be90-015473673c96"), Guid.Parse("7bd7f046-94b2-4470-9846-a0e203b31eb0"), 8, WidgetType.List, WidgetDataType.None, "8 List CheckboxTextItem", null, null, null, null, null, null, null, null, null, 2, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.MotiveSelection, 0));
            return children;
        }

        /// <summary>
        /// Step 5 returns to the (false, true, int.MaxValue) flags. After the first description it
        /// adds a MotiveSelectionViewer list and a second description at position 9.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            var children = new List<BaseModelGuid>();
            children.Add(_widgetFactory.CreateStepModel(Guid.Parse("fb637201-9c3c-4619-9bf1-23703b9e6e1b"), Guid.Parse("e110e883-8707-4464-afac-39fadf5b2f70"), "Level5Etappe2Step5Headline", "Level_5 Etappe_2_Screen_5", false, true, int.MaxValue));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("568f7e10-c051-408a-9786-d077df8f7f80"), Guid.Parse("fb637201-9c3c-4619-9bf1-23703b9e6e1b"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe2Step5Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("bd3c0d6f-e99c-4f65-8ffe-f08d4bd01ba5"), Guid.Parse("fb637201-9c3c-4619-9bf1-23703b9e6e1b"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/12", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b7be1927-b0fc-4def-ab67-5045277bf776"), Guid.Parse("fb637201-9c3c-4619-9bf1-23703b9e6e1b"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe2Step5Text1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // Unlike the MotiveSelection lists in steps 2 to 4, this MotiveSelectionViewer list
            // leaves both double slots at double.MinValue and passes no text keys. Step 8 repeats
            // this exact widget setup with its own GUIDs.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d051660d-b0f6-47bc-827e-b2dc155d6fc9"), Guid.Parse("fb637201-9c3c-4619-9bf1-23703b9e6e1b"), 8, WidgetType.List, WidgetDataType.None, "8 List TextItemBordered", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.MotiveSelectionViewer, 0));
            // A second description after the list uses the step's Text2 key at position 9. The
            // same shape appears again in steps 8 and 9.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5f1bc08b-36d2-4334-81af-ce7f9c2721ba"), Guid.Parse("fb637201-9c3c-4619-9bf1-23703b9e6e1b"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level5Etappe2Step5Text2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            return children;
        }

        /// <summary>
        /// Step 6 is the shortest step: only a title, counter and one description, giving four
        /// models including the step itself.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            var children = new List<BaseModelGuid>();
            children.Add(_widgetFactory.CreateStepModel(Guid.Parse("25b7ec06-26d2-418b-87c9-222d6b8dc9f6"), Guid.Parse("e110e883-8707-4464-afac-39fadf5b2f70"), "Level5Etappe2Step6Headline", "Level_5 Etappe_2_Screen_6", false, true, int.MaxValue));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("479d9d04-567d-4e4c-b05b-be0f39a387be"), Guid.Parse("25b7ec06-26d2-418b-87c9-222d6b8dc9f6"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe2Step6Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ec1fd8df-47bd-44ab-86d7-43c7804a384c"), Guid.Parse("25b7ec06-26d2-418b-87c9-222d6b8dc9f6"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/12", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d5384524-74fd-49c0-b20d-f5859cae84ac"), Guid.Parse("25b7ec06-26d2-418b-87c9-222d6b8dc9f6"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe2Step6Text1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));

            return children;
        }

        /// <summary>
        /// Step 7 has the same structure as step 1: title, counter, description and image, with the
        /// same step flags.
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            var children = new List<BaseModelGuid>();
            children.Add(_widgetFactory.CreateStepModel(Guid.Parse("0a8a4306-a48f-4f44-9172-ae12e85a8f3e"), Guid.Parse("e110e883-8707-4464-afac-39fadf5b2f70"), "Level5Etappe2Step7Headline", "Level_5 Etappe_2_Screen_7", false, true, int.MaxValue));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("137b0d7a-0a97-4239-bcd4-e5bfa018f9a5"), Guid.Parse("0a8a4306-a48f-4f44-9172-ae12e85a8f3e"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe2Step7Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("522a41cb-2b02-44cb-8e77-d214e5447803"), Guid.Parse("0a8a4306-a48f-4f44-9172-ae12e85a8f3e"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/12", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("903206c0-8b8b-4a0e-b382-c5b19ee8c1db"), Guid.Parse("0a8a4306-a48f-4f44-9172-ae12e85a8f3e"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe2Step7Text1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // This image name keeps its ".png" extension, like the one in step 1.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("226c7503-e799-4a16-8b45-580488965a03"), Guid.Parse("0a8a4306-a48f-4f44-9172-ae12e85a8f3e"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "zauberstab.png", null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));

            return children;
        }

        /// <summary>
        /// Step 8 has the most input widgets in the stage. It uses a MotiveSelectionViewer list and
        /// a second description, then a TextEntry and a MotiveIdeas list at positions 10 and 11.
        /// Its flags are (true, false, 0).
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            var children = new List<BaseModelGuid>();
            children.Add(_widgetFactory.CreateStepModel(Guid.Parse("45a40d0c-4abf-4191-8d26-853f33afb802"), Guid.Parse("e110e883-8707-4464-afac-39fadf5b2f70"), "Level5Etappe2Step8Headline", "Level_5 Etappe_2_Screen_8", true, false, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f1fe97e2-1f86-452b-a5d3-5f79a295cbca"), Guid.Parse("45a40d0c-4abf-4191-8d26-853f33afb802"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe2Step8Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9dc81610-1c25-4568-85dc-c14c0cbc636c"), Guid.Parse("45a40d0c-4abf-4191-8d26-853f33afb802"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "8/12", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("82275b38-3414-450c-8fd6-d1dd79399578"), Guid.Parse("45a40d0c-4abf-4191-8d26-853f33afb802"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe2Step8Text1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));

            // Same viewer setup as in step 5: no text keys, both doubles at double.MinValue, and
            // list type MotiveSelectionViewer.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3473c501-fdbd-4fc9-a32b-c55b9ddda158"), Guid.Parse("45a40d0c-4abf-4191-8d26-853f33afb802"), 8, WidgetType.List, WidgetDataType.None, "8 List TextItemBordered", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.MotiveSelectionViewer, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cbe6c250-d228-49be-965f-39ac4540b990"), Guid.Parse("45a40d0c-4abf-4191-8d26-853f33afb802"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level5Etappe2Step8Text2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // This TextEntry is the only widget in the stage with data type ImportantMotive. Its
            // two text slots hold the step's Placeholder1 and Footer1 keys instead of a headline
            // or body key.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f2b27331-d265-4751-90c2-3cfa7fdea19e"), Guid.Parse("45a40d0c-4abf-4191-8d26-853f33afb802"), 10, WidgetType.TextEntry, WidgetDataType.ImportantMotive, "10 TextEntry ", "Level5Etappe2Step8Placeholder1", "Level5Etappe2Step8Footer1", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));

            // Unlike the other list widgets here, this MotiveIdeas list fills the two text slots
            // with Placeholder2 and Footer2 keys, the same way the TextEntry above does. Step 9
            // then shows a MotiveIdeasViewer list.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4b93c6cb-aad5-412c-85b0-dd0d263d7b45"), Guid.Parse("45a40d0c-4abf-4191-8d26-853f33afb802"), 11, WidgetType.List, WidgetDataType.None, "11 List ", "Level5Etappe2Step8Placeholder2", "Level5Etappe2Step8Footer2", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.MotiveIdeas, 0));

            return children;
        }

        /// <summary>
        /// Step 9 shows a MotiveIdeasViewer list and a second description, then a TextEntry of data
        /// type MyMotiveWish. Its flags are (true, false, 0).
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            var children = new List<BaseModelGuid>();
            children.Add(_widgetFactory.CreateStepModel(Guid.Parse("4d932738-34c5-4d67-9db8-39bad0bbfe69"), Guid.Parse("e110e883-8707-4464-afac-39fadf5b2f70"), "Level5Etappe2Step9Headline", "Level_5 Etappe_2_Screen_9", true, false, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6b2740f5-1db8-456f-a1fd-e3c4a94432b8"), Guid.Parse("4d932738-34c5-4d67-9db8-39bad0bbfe69"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe2Step9Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("27eca09d-d879-46d6-84d9-225338c61301"), Guid.Parse("4d932738-34c5-4d67-9db8-39bad0bbfe69"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "9/12", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("25a33bad-bd69-412f-967f-7cf10f62bd1f"), Guid.Parse("4d932738-34c5-4d67-9db8-39bad0bbfe69"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe2Step9Text1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));

            // The list type is MotiveIdeasViewer, the viewer counterpart to step 8's MotiveIdeas
            // list type. It carries no text keys and leaves both doubles at double.MinValue.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ab1d7790-8c95-4841-bf03-f15aa69cf65d"), Guid.Parse("4d932738-34c5-4d67-9db8-39bad0bbfe69"), 8, WidgetType.List, WidgetDataType.None, "8 List TextItemBordered", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.MotiveIdeasViewer, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("14b534d3-2e0a-426c-83e0-f16460a69562"), Guid.Parse("4d932738-34c5-4d67-9db8-39bad0bbfe69"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level5Etappe2Step9Text2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // The placeholder and footer keys here have no trailing number, unlike step 8's
            // Placeholder1 and Footer1. The data type MyMotiveWish is used again by the bordered
            // text item in step 10.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("de2175cb-e867-4a34-8627-e136b44b5af5"), Guid.Parse("4d932738-34c5-4d67-9db8-39bad0bbfe69"), 10, WidgetType.TextEntry, WidgetDataType.MyMotiveWish, "10 TextEntry ", "Level5Etappe2Step9Placeholder", "Level5Etappe2Step9Footer", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            return children;
        }

        /// <summary>
        /// Step 10 is the largest step, with ten models. It has a bordered text item, a second
        /// description, three checkbox items and a closing description at position 13.
        /// </summary>
        private List<BaseModelGuid> CreateStep10()
        {
            var children = new List<BaseModelGuid>();
            // The only step model in the stage whose trailing integer is 1. The other steps with
            // the first boolean set to true pass 0.
            children.Add(_widgetFactory.CreateStepModel(Guid.Parse("61469f64-cd0b-4804-ba0b-898b14330cd9"), Guid.Parse("e110e883-8707-4464-afac-39fadf5b2f70"), "Level5Etappe2Step10Headline", "Level_5 Etappe_2_Screen_10", true, false, 1));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("65ece684-37bf-4191-a7f2-9c758044ed93"), Guid.Parse("61469f64-cd0b-4804-ba0b-898b14330cd9"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe2Step10Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ef716381-7e56-4387-a37c-05b036bdd132"), Guid.Parse("61469f64-cd0b-4804-ba0b-898b14330cd9"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "10/12", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3aa411aa-82d1-4089-89a8-1f63144d5a85"), Guid.Parse("61469f64-cd0b-4804-ba0b-898b14330cd9"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe2Step10Text1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // A TextItemBordered of data type MyMotiveWish. This is the same data type as the
            // TextEntry in step 9, so both widgets are tied to one data type. No text key is
            // passed here.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("57c3d72d-0530-4b60-80be-b11a7c54277b"), Guid.Parse("61469f64-cd0b-4804-ba0b-898b14330cd9"), 8, WidgetType.TextItemBordered, WidgetDataType.MyMotiveWish, "8 TextItemBordered", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9608f3e8-b715-4f93-8f50-51a3cdb5175d"), Guid.Parse("61469f64-cd0b-4804-ba0b-898b14330cd9"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level5Etappe2Step10Text2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // The three checkboxes at positions 10, 11 and 12 are identical except for GUIDs,
            // labels and their text keys CheckboxText1 to CheckboxText3. They are the only widgets
            // that pass true as the first boolean, and they use data type WidgetDataItem with
            // ActionType.SwitchCheckbox.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0a72d85e-e412-47a9-93cb-3be9e2882750"), Guid.Parse("61469f64-cd0b-4804-ba0b-898b14330cd9"), 10, WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem, "10 CheckboxTextItem 1 ", "Level5Etappe2Step10CheckboxText1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true, false, null, null, ActionType.SwitchCheckbox, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("526f1de6-f271-45be-8b7d-29bf9fa56483"), Guid.Parse("61469f64-cd0b-4804-ba0b-898b14330cd9"), 11, WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem, "11 CheckboxTextItem 2 ", "Level5Etappe2Step10CheckboxText2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true, false, null, null, ActionType.SwitchCheckbox, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b35aca84-018c-4c8f-87c3-61acc7e0161c"), Guid.Parse("61469f64-cd0b-4804-ba0b-898b14330cd9"), 12, WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem, "12 CheckboxTextItem 3 ", "Level5Etappe2Step10CheckboxText3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true, false, null, null, ActionType.SwitchCheckbox, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // The closing description uses the Text3 key at position 13. This is the highest
            // position integer in the stage.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c26a506b-190c-4eaf-8fa1-5d9323eadf06"), Guid.Parse("61469f64-cd0b-4804-ba0b-898b14330cd9"), 13, WidgetType.ContentDescription, WidgetDataType.None, "13 ContentDescription ", "Level5Etappe2Step10Text3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            return children;
        }

        /// <summary>
        /// Step 11 has the same four-widget structure and step flags as steps 1 and 7, ending in an
        /// image.
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            var children = new List<BaseModelGuid>();
            children.Add(_widgetFactory.CreateStepModel(Guid.Parse("5050f017-b4b9-4ed4-8b25-c1b4c53c9ef3"), Guid.Parse("e110e883-8707-4464-afac-39fadf5b2f70"), "Level5Etappe2Step11Headline", "Level_5 Etappe_2_Screen_11", false, true, int.MaxValue));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4eea1546-f2ae-41da-b82a-c831bb440237"), Guid.Parse("5050f017-b4b9-4ed4-8b25-c1b4c53c9ef3"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe2Step11Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("312868eb-9e78-4700-ace6-02050446e180"), Guid.Parse("5050f017-b4b9-4ed4-8b25-c1b4c53c9ef3"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "11/12", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5553244d-60f6-47a6-afe7-3654fd91da32"), Guid.Parse("5050f017-b4b9-4ed4-8b25-c1b4c53c9ef3"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe2Step11Text1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("55186b7f-8389-4a56-9eff-46e20478c4ea"), Guid.Parse("5050f017-b4b9-4ed4-8b25-c1b4c53c9ef3"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "leuchtturm.png", null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));

            return children;
        }

        /// <summary>
        /// Step 12 is the feedback step. Its step model uses the stage-specific headline key, but
        /// its title widget uses SharedStepFeedbackHeadline instead. It is the only step where the
        /// title key differs from the step model's headline. Every other widget text here also
        /// comes from Shared keys.
        /// </summary>
        private List<BaseModelGuid> CreateStep12()
        {
            var children = new List<BaseModelGuid>();
            children.Add(_widgetFactory.CreateStepModel(Guid.Parse("0674ac02-830d-4b59-b41f-a179ce914dfd"), Guid.Parse("e110e883-8707-4464-afac-39fadf5b2f70"), "Level5Etappe2Step12Headline", "Level_5 Etappe_2_Screen_12", false, true, int.MaxValue));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0e3e6245-f5d8-4f74-b46e-7efc3c1c095d"), Guid.Parse("0674ac02-830d-4b59-b41f-a179ce914dfd"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "SharedStepFeedbackHeadline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("11df7108-7437-4dca-abd6-e7dda0207e06"), Guid.Parse("0674ac02-830d-4b59-b41f-a179ce914dfd"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "12/12", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d9ed5091-778a-4f3f-b8e3-ff9f0bd7c05c"), Guid.Parse("0674ac02-830d-4b59-b41f-a179ce914dfd"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "SharedStepFeedbackText1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // The two ratings at positions 8 and 9 differ only in GUIDs, labels, text keys and
            // data types. They use FeedbackStarRating1 and FeedbackStarRating2, and both use
            // ActionType.SetRating, the only widgets in the stage with that action.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5246ce6b-12b3-47a2-8d01-de340ddc61ef"), Guid.Parse("0674ac02-830d-4b59-b41f-a179ce914dfd"), 8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1 ", "SharedStepFeedbackText2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4ea12f35-90ec-4009-bd93-8913a0a29886"), Guid.Parse("0674ac02-830d-4b59-b41f-a179ce914dfd"), 9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2 ", "SharedStepFeedbackText3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("77427b36-0ec0-4396-8565-d551c4de12dd"), Guid.Parse("0674ac02-830d-4b59-b41f-a179ce914dfd"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ", "SharedStepFeedbackText4", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));
            // A TextEntry of data type FeedbackText. It passes the key SharedMyFeedback in both
            // text slots, where steps 8 and 9 pass separate placeholder and footer keys.
            children.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c4c27f46-3db7-4ebb-be79-bfebd6c492a5"), Guid.Parse("0674ac02-830d-4b59-b41f-a179ce914dfd"), 11, WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry ", "SharedMyFeedback", "SharedMyFeedback", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.None, 0));

            return children;
        }
    }
}
