/*
 * Builds the screen models for steps 10b, 11, 12 and 13 of Stage8, one private method per step,
 * each returning a flat list of BaseModelGuid objects made by the _widgetFactory field. In each
 * list the step model comes first, followed by widget models whose second Guid is that step's
 * Guid, which is how each widget is tied to its step. All four step models pass the same second
 * Guid, 714314b2-…, so they share one parent. Steps 11 to 13 follow one pattern (title, counter,
 * description, list), while step 10b uses two bordered text items and a trailing description
 * instead of a list.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Initialization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Utils;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage8 : ILoadableStage
    {
        #region step10b


        /// <summary>
        /// Returns six models: the step model, then five widgets that all point back to it through
        /// the Guid 7d0e9d62-…. The step model's arguments differ from those of steps 11 to 13.
        /// Here the two flags are false and true, and a seventh argument, int.MaxValue, is passed.
        /// The later steps pass true and false and stop after six arguments.
        /// </summary>
        private List<BaseModelGuid> CreateStep10b()
        {
            // Models are appended in the order they are created, so the returned list always
            // starts with the step model and then lists the widgets in source order.
            List<BaseModelGuid> baseModels = new List<BaseModelGuid>();

            // The first Guid is this step's own id and is repeated as the second argument of every
            // widget below. Changing it here means changing it in all five widget calls, or those
            // widgets stop pointing at this step.
            baseModels.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse("7d0e9d62-97c9-4e5c-b235-a91d2ea4d5a3"),
                    Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                    "Level5Etappe8Step10bHeadline",
                    "Level_5 Etappe_8_Screen_10b_positiv",
                    false,
                    true,
                    int.MaxValue));
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("5bdc711e-930c-48d5-b4eb-fa8f19cee86f"),
                    Guid.Parse("7d0e9d62-97c9-4e5c-b235-a91d2ea4d5a3"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle",
                    "Level5Etappe8Step10bHeadline"));
            // The counter text is a literal string, not computed. Each step hard-codes its own
            // value ("10/24", "11/24", "12/24", "13/24"), so inserting or renumbering a step means
            // editing these strings by hand.
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ffb8152f-d088-476e-bcc3-8fdbf4b54fd1"),
                    Guid.Parse("7d0e9d62-97c9-4e5c-b235-a91d2ea4d5a3"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "10/24"));
            // Both bordered text items use WidgetDataType.MySocialMotiveGoal. This one uses the
            // long positional form: nine nulls, then Double.MinValue twice, then true. The next
            // item uses the short form and leaves those positions at the factory's defaults.
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("dd7ef30b-77db-4bbc-a937-52bc7a82ae9e"),
                    Guid.Parse("7d0e9d62-97c9-4e5c-b235-a91d2ea4d5a3"),
                    7,
                    WidgetType.TextItemBorderedColored,
                    WidgetDataType.MySocialMotiveGoal,
                    "7 TextItemBorderedColored",
                    "Level5Etappe8Step10bTextItem1", null, null,
                    null, null, null, null, null, null,
                    Double.MinValue, Double.MinValue, true));
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("941254e7-5b77-4800-bd74-65fec2ca1c8e"),
                    Guid.Parse("7d0e9d62-97c9-4e5c-b235-a91d2ea4d5a3"),
                    8,
                    WidgetType.TextItemBorderedColored,
                    WidgetDataType.MySocialMotiveGoal,
                    "8 TextItemBorderedColored",
                    "Level5Etappe8Step10bTextItem2"));
            // The description comes last with the number 9, the highest in this step. Steps 11 to
            // 13 stop at 8.
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("3e6fc80c-e470-46da-99fb-45b8081a572c"),
                    Guid.Parse("7d0e9d62-97c9-4e5c-b235-a91d2ea4d5a3"),
                    9,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "9 ContentDescription",
                    "Level5Etappe8Step10bText1"));

            // The caller gets the list that was built; the method keeps no reference to it and has
            // no side effects beyond the factory calls.
            return baseModels;
        }

        #endregion step10b

        #region step11


        /// <summary>
        /// Returns five models for step 11. The step model has the same parent Guid as step 10b,
        /// and its widgets reference the step Guid a2f3753f-….
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            List<BaseModelGuid> baseModels = new List<BaseModelGuid>();

            baseModels.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse("a2f3753f-b776-4f0d-8615-dc175daa535b"),
                    Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                    "Level5Etappe8Step11Headline",
                    "Level_5 Etappe_8_Screen_11",
                    true,
                    false));
            // In every step in this file the title and the counter both pass the number 6, and the
            // label string repeats that number as its prefix ("6 ContentTitle", "6 StepCounter").
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("7ba4c57b-c606-4d92-8367-d572e7ae7810"),
                    Guid.Parse("a2f3753f-b776-4f0d-8615-dc175daa535b"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle",
                    "Level5Etappe8Step11Headline"));
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("513098f5-c24d-4a61-881c-0c1e8f40559d"),
                    Guid.Parse("a2f3753f-b776-4f0d-8615-dc175daa535b"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "11/24"));
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("59c24b5d-24ae-455b-846e-22bc18430ef7"),
                    Guid.Parse("a2f3753f-b776-4f0d-8615-dc175daa535b"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription",
                    "Level5Etappe8Step11Text1"));
            // Every argument to this list widget is positional, so each null and default fills a
            // fixed slot. Adding or removing one shifts every later value into the wrong
            // parameter. The trailing WidgetListType is MySocialMotivePossibleResistanceSetter
            // here. Step 12 uses MySocialMotiveIfThenSentencesSetter and step 13 uses
            // MySocialMotivePossibleBehaviorsSetter.
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("52ae19a4-c868-437b-97a0-d76b5f45956d"),
                    Guid.Parse("a2f3753f-b776-4f0d-8615-dc175daa535b"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List TextEntry",
                    "Level5Etappe8Step11Placeholder", "Level5Etappe8Step11Footer", null, null, null, null, null, null, null,
                    Double.MinValue, Double.MinValue, false, false, null, null, ActionType.None,
                    AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default, default, 
                    WidgetListType.MySocialMotivePossibleResistanceSetter));

            return baseModels;
        }

        #endregion step11

        #region step12


        /// <summary>
        /// Builds step 12 the same way as step 11: step model, title, counter "12/24", description,
        /// and a list widget, all linked through the Guid 80206377-….
        /// </summary>
        private List<BaseModelGuid> CreateStep12()
        {
            List<BaseModelGuid> baseModels = new List<BaseModelGuid>();

            baseModels.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse("80206377-82e1-43cb-9ae1-ab15157bc22e"),
                    Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                    "Level5Etappe8Step12Headline",
                    "Level_5 Etappe_8_Screen_12",
                    true,
                    false));
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("7da1b3b8-83cc-45ce-bc88-4e660bf5da00"),
                    Guid.Parse("80206377-82e1-43cb-9ae1-ab15157bc22e"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle",
                    "Level5Etappe8Step12Headline"));
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("c12fb00f-5335-46a8-aa47-6a90c48d311f"),
                    Guid.Parse("80206377-82e1-43cb-9ae1-ab15157bc22e"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "12/24"));
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("073b5367-ff70-4a74-b8a0-5133cc3215cf"),
                    Guid.Parse("80206377-82e1-43cb-9ae1-ab15157bc22e"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription",
                    "Level5Etappe8Step12Text1"));
            // Unlike steps 11 and 13, this list fills the third string slot with
            // "Level5Etappe8Step12Text2", where the other two pass null. The remaining positions
            // match step 11 up to the final WidgetListType. The slot count before Double.MinValue
            // is the same: three strings plus six nulls here, against two strings plus seven nulls
            // in step 11.
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("161eeb0b-cd79-4265-8b4f-f741a2795d00"),
                    Guid.Parse("80206377-82e1-43cb-9ae1-ab15157bc22e"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List TextEntry",
                    "Level5Etappe8Step12Placeholder", "Level5Etappe8Step12Footer", "Level5Etappe8Step12Text2",
                    null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false,
                    null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default, default, 
                    WidgetListType.MySocialMotiveIfThenSentencesSetter));

            return baseModels;
        }

        #endregion step12

        #region step13


        /// <summary>
        /// Builds step 13 from the same pattern, using the Guid 244aac3a-… as the step id that all
        /// four widgets reference.
        /// </summary>
        private List<BaseModelGuid> CreateStep13()
        {
            List<BaseModelGuid> baseModels = new List<BaseModelGuid>();

            baseModels.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse("244aac3a-a118-4577-b152-57c73a7618e2"),
                    Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                    "Level5Etappe8Step13Headline",
                    "Level_5 Etappe_8_Screen_13",
                    true,
                    false));
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("5bb9161b-9a70-4b53-8a4c-25af9ec1db25"),
                    Guid.Parse("244aac3a-a118-4577-b152-57c73a7618e2"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle",
                    "Level5Etappe8Step13Headline"));
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("b81817a6-424c-40e5-93e6-7689662fef8d"),
                    Guid.Parse("244aac3a-a118-4577-b152-57c73a7618e2"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "13/24"));
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("7db67cf3-c969-41e5-8931-e11fac94529f"),
                    Guid.Parse("244aac3a-a118-4577-b152-57c73a7618e2"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription",
                    "Level5Etappe8Step13Text1"));
            // The positional arguments match step 11 apart from the text keys and the final
            // WidgetListType, although the line breaks fall in different places. Compare by
            // counting slots rather than by lining up lines.
            baseModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("4de5b0d4-42ed-4d76-a22e-8752e4276603"),
                    Guid.Parse("244aac3a-a118-4577-b152-57c73a7618e2"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List TextEntry",
                    "Level5Etappe8Step13Placeholder", "Level5Etappe8Step13Footer", null, null, null, null,
                    null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.None,
                    AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default, 
                    WidgetListType.MySocialMotivePossibleBehaviorsSetter));

            // Like the other builders, this returns a new list on each call, so calling it twice
            // produces separate model objects carrying the same Guids.
            return baseModels;
        }

        #endregion step13
    }
}
