/*
 * Builds the models for steps 14 to 17 of this stage as flat lists from _widgetFactory, one method
 * per step. Each method first creates a step model from two fixed Guids and two strings, then adds
 * widgets whose second Guid argument is that step's first Guid, which is how each widget is tied
 * to its step. The step's second Guid is the same in all four methods, so the four steps are
 * grouped under one parent id. Every step gets a title, a step counter, a description and a List
 * widget; the WidgetListType of that list differs per step, and only step 14 ends with a second
 * description.
 */
namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    using System;
    using System.Collections.Generic;
    using Base.Model;
    using Initialization.Factories;
    using Structure.Interfaces;
    using Core.Widgets.Enums;
    using static Shared.Models.UserData;

    public partial class Stage8 : ILoadableStage
    {
        /// <summary>
        /// Step14.
        /// </summary>
        /// <returns>List to create.</returns>
        private List<BaseModelGuid> CreateStep14()
        {
            // A new list is built on each call, so the caller gets its own six models and repeated
            // calls return separate lists.
            var stepsToCreate = new List<BaseModelGuid>();

            // The step model is added first, ahead of the widgets that refer to it. Its first Guid
            // is the step's own id and is repeated as the second argument of every widget below.
            // The second Guid, 714314b2-…, is shared with steps 15, 16 and 17. The headline key
            // passed here is also used again as the text of the ContentTitle widget. Guid.Parse
            // throws FormatException if one of these literals is ever mistyped.
            stepsToCreate.Add(_widgetFactory
                .CreateStepModel(
                    Guid.Parse("5bacd4eb-0d6f-4c54-a911-7f1da65284c1"),
                    Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                    "Level5Etappe8Step14Headline",
                    "Level_5 Etappe_8_Screen_14"));

            // The integer argument is also written as the prefix of the label string ("6
            // ContentTitle"), so the two must be changed together. In every step the title and
            // counter share 6, the first description uses 7 and the list uses 8.
            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("a469ce83-a6fb-4963-8dce-2aacf32bc7a8"),
                    Guid.Parse("5bacd4eb-0d6f-4c54-a911-7f1da65284c1"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle",
                    "Level5Etappe8Step14Headline")
                );

            // The counter text is a fixed literal, "14/24" here and "15/24" to "17/24" in the next
            // methods, so adding or removing steps means editing each of these strings by hand.
            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("0a6586c7-af7f-4039-a974-e37275ad2fc0"),
                    Guid.Parse("5bacd4eb-0d6f-4c54-a911-7f1da65284c1"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "14/24")
                );

            // Text key Text1 is shown at position 7, between the title and counter at 6 and the
            // list at 8.
            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("7b389b0a-097f-4261-8a50-768b76acf291"),
                    Guid.Parse("5bacd4eb-0d6f-4c54-a911-7f1da65284c1"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription",
                    "Level5Etappe8Step14Text1")
                );

            // This List widget uses the long positional overload, so every slot up to the last
            // argument must be filled. Here the two string slots after the label are null, while
            // steps 15 to 17 put Placeholder and Footer keys in the same slots. The remaining
            // slots are filled with nulls, Double.MinValue twice, two false flags, None enum
            // values and default(Guid) twice, so that the final WidgetListType can be given.
            // Because the arguments are positional, any change to the factory's parameter order
            // shifts their meaning in all four methods.
            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("4b926834-2b84-463c-87a1-998e424b1ba2"),
                    Guid.Parse("5bacd4eb-0d6f-4c54-a911-7f1da65284c1"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.None,
                    AttitudesEnum.None,
                    CharacteristicsEnum.None,
                    UsedHelpEnum.None,
                    default(Guid),
                    default(Guid),
                    WidgetListType.MySocialMotivePossibleBehaviorsViewer)
                );

            // Only step 14 adds a widget after the list: a second description at position 9 with
            // text key Text2, giving this step six models in total.
            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("c7b2c12f-572a-4f9e-8cac-f7414d985af7"),
                    Guid.Parse("5bacd4eb-0d6f-4c54-a911-7f1da65284c1"),
                    9,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "9 ContentDescription",
                    "Level5Etappe8Step14Text2")
                );

            // Returned order is the step model, then title, counter, first description, list and
            // second description, matching the order of the Add calls.
            return stepsToCreate;
        }

        /// <summary>
        /// Step15.
        /// </summary>
        /// <returns>List to create.</returns>
        private List<BaseModelGuid> CreateStep15()
        {
            // Same pattern as step 14, but with five models, since no description follows the
            // list.
            var stepsToCreate = new List<BaseModelGuid>();

            // The parent Guid matches the one in step 14, keeping this step in the same group; the
            // step's own Guid c239ba26-… is reused by each widget below.
            stepsToCreate.Add(_widgetFactory
                .CreateStepModel(
                    Guid.Parse("c239ba26-d620-424a-ae8c-0635bde52123"),
                    Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                    "Level5Etappe8Step15Headline",
                    "Level_5 Etappe_8_Screen_15"));

            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("47ff29b3-2530-4af9-9f6d-ac3ef17f72a0"),
                    Guid.Parse("c239ba26-d620-424a-ae8c-0635bde52123"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle",
                    "Level5Etappe8Step15Headline")
                );

            // Counter text "15/24" follows the same literal numbering as the previous step.
            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("f96c1156-9f90-457f-bb5f-dd7cc31bf876"),
                    Guid.Parse("c239ba26-d620-424a-ae8c-0635bde52123"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "15/24")
                );

            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("d2e6d567-a15f-4809-bcfa-e98d5e198b48"),
                    Guid.Parse("c239ba26-d620-424a-ae8c-0635bde52123"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription",
                    "Level5Etappe8Step15Text1")
                );

            // Unlike step 14, the two string slots after the label carry the Placeholder and
            // Footer keys for this step. All other slots keep the same filler values, and the list
            // type is MySocialMotiveGoalAttitudeSetter.
            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("fc439a29-6816-4a9e-8cc8-95cc7f10f00a"),
                    Guid.Parse("c239ba26-d620-424a-ae8c-0635bde52123"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List",
                    "Level5Etappe8Step15Placeholder","Level5Etappe8Step15Footer",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.None,
                    AttitudesEnum.None,
                    CharacteristicsEnum.None,
                    UsedHelpEnum.None,
                    default(Guid),
                    default(Guid),
                    WidgetListType.MySocialMotiveGoalAttitudeSetter)
                );

            // The list holds the step model followed by four widgets.
            return stepsToCreate;
        }

        /// <summary>
        /// Step16.
        /// </summary>
        /// <returns>List to create.</returns>
        private List<BaseModelGuid> CreateStep16()
        {
            // Step 16 has the same five-model layout as step 15; only the ids, text keys and list
            // type differ.
            var stepsToCreate = new List<BaseModelGuid>();

            // The parent Guid matches steps 14 and 15; the step's own Guid de87a222-… is repeated
            // as the second argument of each widget below.
            stepsToCreate.Add(_widgetFactory
                .CreateStepModel(
                    Guid.Parse("de87a222-c1ab-4d6c-bf2b-e37a7be06e54"),
                    Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                    "Level5Etappe8Step16Headline",
                    "Level_5 Etappe_8_Screen_16"));

            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("fa6e2385-445c-4957-8b92-2b2d991753ae"),
                    Guid.Parse("de87a222-c1ab-4d6c-bf2b-e37a7be06e54"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle",
                    "Level5Etappe8Step16Headline")
                );

            // Counter text "16/24" keeps the literal numbering used by the other steps.
            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("2fb3261b-a1ad-4620-8274-09cee780d605"),
                    Guid.Parse("de87a222-c1ab-4d6c-bf2b-e37a7be06e54"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "16/24")
                );

            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("8bedbaa3-70da-4b49-99d1-e70077bf5e6e"),
                    Guid.Parse("de87a222-c1ab-4d6c-bf2b-e37a7be06e54"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription",
                    "Level5Etappe8Step16Text1")
                );

            // As in step 15, the Placeholder and Footer keys fill the two string slots after the
            // label, and only the list type changes, here to MySocialMotiveGoalStrengthSetter.
            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("b9f440f9-d0b6-4224-bb0c-b7909d25e6cf"),
                    Guid.Parse("de87a222-c1ab-4d6c-bf2b-e37a7be06e54"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List",
                    "Level5Etappe8Step16Placeholder","Level5Etappe8Step16Footer",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.None,
                    AttitudesEnum.None,
                    CharacteristicsEnum.None,
                    UsedHelpEnum.None,
                    default(Guid),
                    default(Guid),
                    WidgetListType.MySocialMotiveGoalStrengthSetter)
                );

            // Returns five models, with the step model first.
            return stepsToCreate;
        }

        /// <summary>
        /// Step17.
        /// </summary>
        /// <returns>List to create.</returns>
        private List<BaseModelGuid> CreateStep17()
        {
            // Step 17 again uses the five-model layout of steps 15 and 16.
            var stepsToCreate = new List<BaseModelGuid>();

            // The parent Guid matches the other three steps; the step's own Guid 6474f1d4-… links
            // the widgets below to this step.
            stepsToCreate.Add(_widgetFactory
                .CreateStepModel(
                    Guid.Parse("6474f1d4-82db-4961-860f-80d9547ea17e"),
                    Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                    "Level5Etappe8Step17Headline",
                    "Level_5 Etappe_8_Screen_17"));

            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("a856d98d-88e5-4979-b661-ab873795abef"),
                    Guid.Parse("6474f1d4-82db-4961-860f-80d9547ea17e"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle",
                    "Level5Etappe8Step17Headline")
                );

            // Counter text "17/24" is the last of the literal counters built in these four
            // methods.
            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("b11563eb-5a31-4613-8831-fb03260da2d7"),
                    Guid.Parse("6474f1d4-82db-4961-860f-80d9547ea17e"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "17/24")
                );

            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("0c61be54-f025-4fbb-bc9e-3fda9ab86cb4"),
                    Guid.Parse("6474f1d4-82db-4961-860f-80d9547ea17e"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription",
                    "Level5Etappe8Step17Text1")
                );

            // The Placeholder and Footer keys for step 17 fill the two string slots after the
            // label, and the list type is MySocialMotiveGoalPrimerSetter; the other slots keep the
            // filler values used in every step.
            stepsToCreate.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("6122e502-69e7-4c7b-a610-d8c0891d021e"),
                    Guid.Parse("6474f1d4-82db-4961-860f-80d9547ea17e"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List",
                    "Level5Etappe8Step17Placeholder","Level5Etappe8Step17Footer",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.None,
                    AttitudesEnum.None,
                    CharacteristicsEnum.None,
                    UsedHelpEnum.None,
                    default(Guid),
                    default(Guid),
                    WidgetListType.MySocialMotiveGoalPrimerSetter)
                );

            // Returns the step model followed by its four widgets, in the order they were added.
            return stepsToCreate;
        }
    }
}
