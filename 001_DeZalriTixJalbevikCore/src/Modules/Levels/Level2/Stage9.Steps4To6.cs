using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
    public partial class Stage9:ILoadableStage
    {
        #region Methods

        /// <summary>
        /// Builds the page for step 4 of 23 in this stage. The list is the step model followed by
        /// its widgets, and the step model must stay at index 0 because it carries the identifiers
        /// that every widget below points back to. Each widget's second Guid (commented StageId)
        /// equals the step model's first Guid, so changing one means changing all five. The
        /// headline resource "Level2Etappe9Step4Headline" is passed to both the step model and the
        /// title widget, so a rename has to touch both.
        /// </summary>
        private List<BaseModelGuid> CreateStep368_Etappe9()
        {
            // The title and the step counter both use Order 6, and the image, the description and
            // the counter take 7, 8 and 9. With two widgets at 6, nothing in their arguments tells
            // them apart except their place in this list. Every widget Guid must be unique across
            // the programme, so a copied block needs fresh Guids, not edited ones. The image file
            // name "Sound_etappe.png" goes in the argument commented Progress, which is where
            // every ContentImage widget in this file puts its file name. The ActivityCounter pairs
            // WidgetDataType.SoundHours with the label resource "MyProgressOverviewSoundsHours",
            // so the value shown and its label change together.
            var stepModel = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    new Guid("d29be4ee-42e0-4d95-b127-e4e344c3793c"),//StageId
                    new Guid("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),//ProgramId
                    "Level2Etappe9Step4Headline",
                    "368_Übungsprogramm_Level2_Etappe9_4/23",
                    false, true,
                    int.MaxValue, new Guid()),

                _widgetFactory.CreateWidgetModel(
                    new Guid("d3a29b85-4e26-42e7-bf0f-d324387c8cd2"), //StepId
                    new Guid("d29be4ee-42e0-4d95-b127-e4e344c3793c"), //StageId
                    6, //Order
                    WidgetType.ContentTitle, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "6 ContentTitle", //TemplateInfo
                    "Level2Etappe9Step4Headline", //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    null, //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0), //ListItemIndex

                _widgetFactory.CreateWidgetModel(
                    new Guid("4e33d93b-2e58-48d5-9c4f-82aa2051c68a"), //StepId
                    new Guid("d29be4ee-42e0-4d95-b127-e4e344c3793c"), //StageId
                    6, //Order
                    WidgetType.StepCounter, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "6 StepCounter", //TemplateInfo
                    "4/23", //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    null, //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0), //ListItemIndex

                _widgetFactory.CreateWidgetModel(
                    new Guid("47131659-36da-449e-b925-70ac9f6fc067"), //StepId
                    new Guid("d29be4ee-42e0-4d95-b127-e4e344c3793c"), //StageId
                    7, //Order
                    WidgetType.ContentImage, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "7 ContentImage", //TemplateInfo
                    null, //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    "Sound_etappe.png", //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0), //ListItemIndex

                _widgetFactory.CreateWidgetModel(
                    new Guid("83d3ba43-3244-4fe5-8732-00ee30c774d2"), //StepId
                    new Guid("d29be4ee-42e0-4d95-b127-e4e344c3793c"), //StageId
                    8, //Order
                    WidgetType.ContentDescription, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "8 ContentDescription", //TemplateInfo
                    "Level2Etappe9Step4Text", //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    null, //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0), //ListItemIndex

                _widgetFactory.CreateWidgetModel(
                    new Guid("857e6f39-0008-447d-9f25-b37c669d02ee"), //StepId
                    new Guid("d29be4ee-42e0-4d95-b127-e4e344c3793c"), //StageId
                    9, //Order
                    WidgetType.ActivityCounter, //WidgetType
                    WidgetDataType.SoundHours, //WidgetDataType
                    "9 ActivityCounter", //TemplateInfo
                    null, //TextResource
                    "MyProgressOverviewSoundsHours", //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    null, //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0) //ListItemIndex
            };

            // The caller gets a new list on each call and owns it, because nothing here keeps a
            // reference to it.
            return stepModel;
        }

        /// <summary>
        /// Builds the page for step 5 of 23. It has the same shape as step 4: the step model first,
        /// then a title and a step counter that share Order 6, an image at 7, a description at 8
        /// and an activity counter at 9. The step model's first Guid is repeated as the second Guid
        /// of all five widgets, which ties them to this step. The ProgramId Guid is the same in all
        /// three methods, so it must stay the same if one step moves. The step name's leading
        /// number 372 matches the method name, and its trailing "5/23" matches the counter text.
        /// </summary>
        private List<BaseModelGuid> CreateStep372_Etappe9()
        {
            // The image here is "Entspannung_Etappe_bunt.png", again in the argument commented
            // Progress. The ActivityCounter uses WidgetDataType.CompletedMeditations with the
            // resource "MyProgressWeekCompletedMeditations", while step 4 counts sound hours, so
            // the data type and the label resource must be changed as a pair. Width and Height are
            // Double.MinValue on every widget in this file, the same as in the other steps, so a
            // widget that leaves this pattern will differ from its neighbours. The counter text
            // "5/23" is a literal, not a resource key, so if the total number of steps changes,
            // every counter string and every step name suffix in the stage has to be edited by
            // hand.
            var stepModel = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    new Guid("8028b1ab-b41a-49fc-8f24-a84697fcd57b"),//StageId
                    new Guid("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),//ProgramId
                    "Level2Etappe9Step5Headline",
                    "372_Übungsprogramm_Level2_Etappe9_5/23",
                    false, true,
                    int.MaxValue, new Guid()),

                _widgetFactory.CreateWidgetModel(
                    new Guid("c7729181-d7d6-4bb1-9b5b-0b4f52de9d61"), //StepId
                    new Guid("8028b1ab-b41a-49fc-8f24-a84697fcd57b"), //StageId
                    6, //Order
                    WidgetType.ContentTitle, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "6 ContentTitle", //TemplateInfo
                    "Level2Etappe9Step5Headline", //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    null, //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0), //ListItemIndex

                _widgetFactory.CreateWidgetModel(
                    new Guid("19528005-b74b-46e5-8983-d03017f12b10"), //StepId
                    new Guid("8028b1ab-b41a-49fc-8f24-a84697fcd57b"), //StageId
                    6, //Order
                    WidgetType.StepCounter, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "6 StepCounter", //TemplateInfo
                    "5/23", //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    null, //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0), //ListItemIndex

                _widgetFactory.CreateWidgetModel(
                    new Guid("db9b92b9-4733-4e6e-8b58-31afc893e6a5"), //StepId
                    new Guid("8028b1ab-b41a-49fc-8f24-a84697fcd57b"), //StageId
                    7, //Order
                    WidgetType.ContentImage, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "7 ContentImage", //TemplateInfo
                    null, //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    "Entspannung_Etappe_bunt.png", //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0), //ListItemIndex

                _widgetFactory.CreateWidgetModel(
                    new Guid("e95ecc6a-a7c4-42e1-b215-8099fd8fee58"), //StepId
                    new Guid("8028b1ab-b41a-49fc-8f24-a84697fcd57b"), //StageId
                    8, //Order
                    WidgetType.ContentDescription, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "8 ContentDescription", //TemplateInfo
                    "Level2Etappe9Step5Text", //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    null, //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0), //ListItemIndex

                _widgetFactory.CreateWidgetModel(
                    new Guid("81d3cd17-d6a6-442b-bfb0-83cd4bfb3558"), //StepId
                    new Guid("8028b1ab-b41a-49fc-8f24-a84697fcd57b"), //StageId
                    9, //Order
                    WidgetType.ActivityCounter, //WidgetType
                    WidgetDataType.CompletedMeditations, //WidgetDataType
                    "9 ActivityCounter", //TemplateInfo
                    null, //TextResource
                    "MyProgressWeekCompletedMeditations", //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    null, //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0) //ListItemIndex
            };

            // The list always holds six entries: one step model and five widgets.
            return stepModel;
        }

        /// <summary>
        /// Builds the page for step 6 of 23. Unlike steps 4 and 5, the description comes before the
        /// images here: the description is at Order 7 and three ContentImage widgets follow at
        /// Order 8. There is no activity counter on this page. As in the other steps, the step
        /// model's first Guid is repeated as the second Guid of each widget, and
        /// "Level2Etappe9Step6Headline" is used by both the step model and the title widget.
        /// </summary>
        private List<BaseModelGuid> CreateStep373_Etappe9()
        {
            // The three images "Uebungen.png", "Hilfen.png" and "Ziele.png" all use Order 8 and
            // the template info "8 ContentImage". Because their arguments are the same apart from
            // the Guid and the file name, the order in which they are written here is the only
            // thing that separates them, so reordering these blocks may change the order on
            // screen. The title and the counter again share Order 6, and the counter text "6/23"
            // must match the "_6/23" suffix of the step name.
            var stepModel = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    new Guid("5f5c42d8-727f-4c63-b0df-ebeb394f593f"),//StageId
                    new Guid("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),//ProgramId
                    "Level2Etappe9Step6Headline",
                    "373_Übungsprogramm_Level2_Etappe9_6/23",
                    false, true,
                    int.MaxValue, new Guid()),

                _widgetFactory.CreateWidgetModel(
                    new Guid("58b360d3-f5a4-4fcc-a2f6-d1e3ca489520"), //StepId
                    new Guid("5f5c42d8-727f-4c63-b0df-ebeb394f593f"), //StageId
                    6, //Order
                    WidgetType.ContentTitle, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "6 ContentTitle", //TemplateInfo
                    "Level2Etappe9Step6Headline", //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    null, //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0), //ListItemIndex

                _widgetFactory.CreateWidgetModel(
                    new Guid("dc338eed-1398-40b5-a615-169a13dc49d4"), //StepId
                    new Guid("5f5c42d8-727f-4c63-b0df-ebeb394f593f"), //StageId
                    6, //Order
                    WidgetType.StepCounter, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "6 StepCounter", //TemplateInfo
                    "6/23", //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    null, //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0), //ListItemIndex

                _widgetFactory.CreateWidgetModel(
                    new Guid("be88ff49-03e8-4d4a-ba67-c7064663d37b"), //StepId
                    new Guid("5f5c42d8-727f-4c63-b0df-ebeb394f593f"), //StageId
                    7, //Order
                    WidgetType.ContentDescription, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "7 ContentDescription", //TemplateInfo
                    "Level2Etappe9Step6Text", //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    null, //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0), //ListItemIndex

                _widgetFactory.CreateWidgetModel(
                    new Guid("2e9c8a7e-a119-4077-978e-6ead4c974ab8"), //StepId
                    new Guid("5f5c42d8-727f-4c63-b0df-ebeb394f593f"), //StageId
                    8, //Order
                    WidgetType.ContentImage, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "8 ContentImage", //TemplateInfo
                    null, //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    "Uebungen.png", //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0), //ListItemIndex

                _widgetFactory.CreateWidgetModel(
                    new Guid("2f128b7e-63e5-4ff8-918a-3ebe48cfdd2c"), //StepId
                    new Guid("5f5c42d8-727f-4c63-b0df-ebeb394f593f"), //StageId
                    8, //Order
                    WidgetType.ContentImage, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "8 ContentImage", //TemplateInfo
                    null, //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    "Hilfen.png", //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0), //ListItemIndex

                _widgetFactory.CreateWidgetModel(
                    new Guid("a953859a-3dfc-47f9-bbbd-ff843fbe4a0a"), //StepId
                    new Guid("5f5c42d8-727f-4c63-b0df-ebeb394f593f"), //StageId
                    8, //Order
                    WidgetType.ContentImage, //WidgetType
                    WidgetDataType.None, //WidgetDataType
                    "8 ContentImage", //TemplateInfo
                    null, //TextResource
                    null, //ActionTextResource
                    null, //Resource
                    null, //Data
                    null, //ProgressGroup
                    "Ziele.png", //Progress
                    null, //Conditions
                    null, //ListItems
                    null, //Attitude
                    Double.MinValue, //Width
                    Double.MinValue, //Height
                    false, //IsDisabled
                    false, //IsCollapsed
                    null, //SoundData
                    null, //OverlayText
                    ActionType.None, //ClickAction
                    AttitudesEnum.None, //Attitudes
                    CharacteristicsEnum.None, //Characteristics
                    UsedHelpEnum.None, //UsedHelp
                    new Guid(),//WidgetContainerId
                    new Guid(),//ListId
                    WidgetListType.None, //WidgetListType
                    0) //ListItemIndex
            };

            // This list holds seven entries: one step model and six widgets, three of which are
            // images.
            return stepModel;
        }

        #endregion
    }
}
