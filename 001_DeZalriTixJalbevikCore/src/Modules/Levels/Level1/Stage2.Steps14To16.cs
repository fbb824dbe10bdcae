/*
 * Defines four steps of the second stage. Each step is built as a flat list: a step model comes
 * first, followed by widget models that point back to it through its Guid. All four step models
 * carry the same second Guid, which ties them to one parent. The methods share only the
 * _widgetFactory field and build a fresh list on every call. Every Guid is a fixed literal, so
 * repeated calls produce the same ids. The description widget of step 15 holds the ids of the two
 * steps labelled 16/25, which links the three steps as a branch.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level1
{
    public partial class Stage2 : ILoadableStage
    {
        #region methods

        /// <summary>
        /// Builds step 14 of 25 as a title, a counter, a description and a slider list. Its step
        /// model is the only one here with the first flag true, the second flag false and 0 as the
        /// last argument; the other three steps pass false, true and int.MaxValue.
        /// </summary>
        private List<BaseModelGuid> CreateStep44_14_25()
        {
            // Each widget's second Guid is the step Guid on the line above, which binds the widget
            // to this step. The integer after it repeats the number that starts the widget's
            // label, so title and counter share 6.
            var result = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("2665e668-263e-4ff8-87fa-81a63d75fa7d"), Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), "Level1Etappe2Step14Headline", "44_Übungsprogramm_Etappe2_14/25_empty", true, false, 0),
                _widgetFactory.CreateWidgetModel(Guid.Parse("5e9a6a8c-ffde-43d2-80b6-af65896158c4"), Guid.Parse("2665e668-263e-4ff8-87fa-81a63d75fa7d"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe2Step14Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null),
                _widgetFactory.CreateWidgetModel(Guid.Parse("8de411f0-9f85-40a1-8573-4d241196fa5a"), Guid.Parse("2665e668-263e-4ff8-87fa-81a63d75fa7d"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "14/25", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null),
                _widgetFactory.CreateWidgetModel(Guid.Parse("1e0884c3-d986-473a-a824-6e60f65ff75b"), Guid.Parse("2665e668-263e-4ff8-87fa-81a63d75fa7d"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe2Step14Text", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null),
                _widgetFactory.CreateWidgetModel(Guid.Parse("32f612cd-2683-43ba-9dbc-3dae7a876be7"), Guid.Parse("2665e668-263e-4ff8-87fa-81a63d75fa7d"), 8, WidgetType.List, WidgetDataType.None, "8 TextItemSliderPositiveNegative 1", "CreateGoalPositiveFeelingsPercentage", "CreateGoalNegativeFeelingsPercentage", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, Shared.Models.UserData.AttitudesEnum.None, Shared.Models.UserData.CharacteristicsEnum.None, Shared.Models.UserData.UsedHelpEnum.None, default, default, WidgetListType.IdeasAboutPicturePositiveNegativeSlider, 0)
            };
            // The caller gets a newly built list each time, and nothing is cached between calls.
            return result;
        }

        /// <summary>
        /// Builds step 15 of 25, the step whose description widget chooses between the two
        /// following steps.
        /// </summary>
        private List<BaseModelGuid> CreateStep46_15_25()
        {
            // The description widget is the only one here with a WidgetDataType other than None
            // (EnoughPositiveFeelingsDecision) and an ActionType other than None
            // (SwitchForPageNavigation). Its two Guids are, in order, the step ids built by
            // CreateStep47_16_25 and CreateStep48_16_25. If either of those step ids changes
            // without this line changing too, that link is lost. The image widget fills only a
            // file name slot and no text key.
            var result = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("a16e49a4-5647-4ec3-890c-6a32be3530a1"), Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), "Level1Etappe2Step15Headline", "46_Übungsprogramm_Etappe2_15/25", false, true, int.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("d7aa345d-dfcb-40d9-a03e-efa99a2b0e9d"), Guid.Parse("a16e49a4-5647-4ec3-890c-6a32be3530a1"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe2Step15Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null),
                _widgetFactory.CreateWidgetModel(Guid.Parse("233ba809-998b-454d-b922-b47717e2a5b5"), Guid.Parse("a16e49a4-5647-4ec3-890c-6a32be3530a1"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "15/25", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null),
                _widgetFactory.CreateWidgetModel(Guid.Parse("08882850-461c-4441-beed-25f2a1a6a1e0"), Guid.Parse("a16e49a4-5647-4ec3-890c-6a32be3530a1"), 7, WidgetType.ContentDescription, WidgetDataType.EnoughPositiveFeelingsDecision, "7 ContentDescription", "Level1Etappe2Step15Text", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchForPageNavigation, Shared.Models.UserData.AttitudesEnum.None, Shared.Models.UserData.CharacteristicsEnum.None, Shared.Models.UserData.UsedHelpEnum.None, Guid.Parse("03952328-eb6e-48e7-b1a5-c61468fa45c4"), Guid.Parse("5fc9fb3c-1cf0-44e6-b227-0fe36d4fa976"), WidgetListType.None, 0),
                _widgetFactory.CreateWidgetModel(Guid.Parse("1ff1570d-bff1-482b-a46f-d76e452094c2"), Guid.Parse("a16e49a4-5647-4ec3-890c-6a32be3530a1"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "Etappe2_15_25.png", null, null, null, double.MinValue, double.MinValue, false, false, null)
            };
            return result;
        }

        /// <summary>
        /// Builds the first branch target of step 15. Its step Guid must stay equal to the first
        /// navigation Guid in CreateStep46_15_25.
        /// </summary>
        private List<BaseModelGuid> CreateStep47_16_25()
        {
            // Only this step model passes an extra trailing Guid; its siblings end at
            // int.MaxValue. The list widget leaves every text slot null and uses the Text variant
            // of the list type, whereas step 14 fills two percentage keys and uses the Slider
            // variant.
            var result = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("03952328-eb6e-48e7-b1a5-c61468fa45c4"), Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), "Level1Etappe2Step16Headline", "47_Übungsprogramm_Etappe2_16/25_positive_Gefühle", false, true, int.MaxValue, Guid.Parse("f9909c84-fc79-4bf0-9d56-7910ab87eb4e")),
                _widgetFactory.CreateWidgetModel(Guid.Parse("0ac82e73-f1df-446d-9f7a-2e4c73387fa2"), Guid.Parse("03952328-eb6e-48e7-b1a5-c61468fa45c4"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe2Step16Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null),
                _widgetFactory.CreateWidgetModel(Guid.Parse("03cb11c7-df5e-4f0e-9f4c-f7dbf79964de"), Guid.Parse("03952328-eb6e-48e7-b1a5-c61468fa45c4"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "16/25", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null),
                _widgetFactory.CreateWidgetModel(Guid.Parse("2edc8cca-8825-434b-8f3d-1c83090dc0d1"), Guid.Parse("03952328-eb6e-48e7-b1a5-c61468fa45c4"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe2Step16Text", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null),
                _widgetFactory.CreateWidgetModel(Guid.Parse("aafc5a2d-028f-4b71-94d0-1e4cf47aa177"), Guid.Parse("03952328-eb6e-48e7-b1a5-c61468fa45c4"), 8, WidgetType.List, WidgetDataType.None, "8 TextItemPositiveNegative 1", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, Shared.Models.UserData.AttitudesEnum.None, Shared.Models.UserData.CharacteristicsEnum.None, Shared.Models.UserData.UsedHelpEnum.None, default, default, WidgetListType.IdeasAboutPicturePositiveNegativeText, 0)
            };
            // Both lists end with default navigation Guids, which are Guid.Empty, so only step 15
            // carries navigation targets.
            return result;
        }

        /// <summary>
        /// Builds the second branch target. Its step Guid must stay equal to the second navigation
        /// Guid in CreateStep46_15_25. Its counter also reads 16/25, so either branch shows the
        /// same progress, and this step has no list widget.
        /// </summary>
        private List<BaseModelGuid> CreateStep48_16_25()
        {
            // The headline and text keys end in 2, which keeps them separate from step 47's keys
            // even though both steps sit at position 16.
            var result = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("5fc9fb3c-1cf0-44e6-b227-0fe36d4fa976"), Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), "Level1Etappe2Step16Headline2", "48_Übungsprogramm_Etappe2_16/25_keine_positive_Gefühle", false, true, int.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("518b4cd8-1b27-424a-a0c9-235b3ec4564f"), Guid.Parse("5fc9fb3c-1cf0-44e6-b227-0fe36d4fa976"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe2Step16Headline2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null),
                _widgetFactory.CreateWidgetModel(Guid.Parse("228a9a63-846c-4bae-965b-ac9b9836df9b"), Guid.Parse("5fc9fb3c-1cf0-44e6-b227-0fe36d4fa976"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "16/25", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null),
                _widgetFactory.CreateWidgetModel(Guid.Parse("c19dd2f7-a3d9-4544-bd8c-ccd43b765f98"), Guid.Parse("5fc9fb3c-1cf0-44e6-b227-0fe36d4fa976"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe2Step16Text2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null)
            };
            return result;
        }

        #endregion methods
    }
}
