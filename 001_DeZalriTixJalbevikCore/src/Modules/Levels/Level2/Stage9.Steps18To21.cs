#pragma warning disable IDE0004
#pragma warning disable CS0612

using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
    public partial class Stage9 : ILoadableStage
    {
        #region Etappe 9 Schritt 18 bis 21
        /// <summary>
        /// Builds step 385, page 18 of 23. It adds a step model and three widgets: a title, a step
        /// counter and a description text. None of the widgets is bound to data, since every
        /// WidgetDataType here is None.
        /// </summary>
        private List<BaseModelGuid> CreateStep385_Etappe9()
        {
            // A fresh list is made on each call, so results never share entries. Because the step
            // model is added first, index 0 of the returned list is always the step and the
            // widgets follow in the order they are added.
            List<BaseModelGuid> widgetModels = new List<BaseModelGuid>();

            // Step model arguments: the Id that every widget below repeats as its ParentId, the
            // ParentStepId shared by all four steps in this file, the headline key, a Name whose
            // 18/23 suffix matches the counter text, no dynamic questions, visible, Position
            // int.MaxValue and Guid.Empty as ParentId.
            widgetModels.Add(_widgetFactory.CreateStepModel(

            // Id
            Guid.Parse("1de5fbeb-6aed-4c5e-8d79-e01d1a689cc9"),

            // ParentStepId
            Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),

            // Page Headline
            "Level2Etappe9Step18Headline",

            // Name
            "385_Übungsprogramm_Level2_Etappe9_18/23",

            // IsStepWithDynamicQuestions
            false,

            // IsWidgetVisible
            true,

            // Position:
            int.MaxValue,

            // ParentId
            Guid.Empty));

            // Widget: Titel der Seite
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("ba0683c6-cf42-427d-adc4-a2a1d359897a"),

            // ParentId
            Guid.Parse("1de5fbeb-6aed-4c5e-8d79-e01d1a689cc9"),

            // Position
            6,

            // WidgetTypeEnum
            WidgetType.ContentTitle,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "6 ContentTitle",

            // Localization
            "Level2Etappe9Step18Headline"));

            // Widget: Schritt x von 23
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("de0eb243-f2e3-4662-9562-7fcde3cdca1b"),

            // ParentId
            Guid.Parse("1de5fbeb-6aed-4c5e-8d79-e01d1a689cc9"),

            // Position
            6,

            // WidgetTypeEnum
            WidgetType.StepCounter,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "6 StepCounter",

            // Localization
            "18/23"));

            // Widget: Hinweis
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("80403b8f-1d10-4d31-85ec-0f4824f06c70"),

            // ParentId
            Guid.Parse("1de5fbeb-6aed-4c5e-8d79-e01d1a689cc9"),

            // Position
            7,

            // WidgetTypeEnum
            WidgetType.ContentDescription,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "7 ContentDescription",

            // Localization
            "Level2Etappe9Step18Text"));

            // Four models are returned: the step at index 0 and the three widgets at indexes 1 to
            // 3.
            return widgetModels;
        }
        /// <summary>
        /// Builds step 386, page 19 of 23. It has the same title, counter and description layout as
        /// step 385, plus one activity counter at Position 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep386_Etappe9()
        {
            // A new list for this page only; the step model is added first so that it leads the
            // list.
            List<BaseModelGuid> widgetModels = new List<BaseModelGuid>();

            // Each widget below repeats this step Id as its ParentId, so keep the copies equal
            // when editing. The Name carries 386 and the suffix 19/23, which is also the text of
            // the step counter.
            widgetModels.Add(_widgetFactory.CreateStepModel(

            // Id
            Guid.Parse("0192858d-7f01-46f9-94eb-cad5d0348951"),

            // ParentStepId
            Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),

            // Page Headline
            "Level2Etappe9Step19Headline",

            // Name
            "386_Übungsprogramm_Level2_Etappe9_19/23",

            // IsStepWithDynamicQuestions
            false,

            // IsWidgetVisible
            true,

            // Position:
            int.MaxValue,

            // ParentId
            Guid.Empty));

            // Widget: Titel der Seite
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("35cfd660-c101-426d-99de-a4b26e5ed67e"),

            // ParentId
            Guid.Parse("0192858d-7f01-46f9-94eb-cad5d0348951"),

            // Position
            6,

            // WidgetTypeEnum
            WidgetType.ContentTitle,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "6 ContentTitle",

            // Localization
            "Level2Etappe9Step19Headline"));

            /*
             * Widget: Schritt x von 23
             */
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("25fa10d6-b4c7-4c04-9e9b-3044c360c9f6"),

            // ParentId
            Guid.Parse("0192858d-7f01-46f9-94eb-cad5d0348951"),

            // Position
            6,

            // WidgetTypeEnum
            WidgetType.StepCounter,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "6 StepCounter",

            // Localization
            "19/23"));

            /*
             * Widget: Hinweis
             */
            widgetModels.Add(_widgetFactory.CreateWidgetModel(

            // Id
            Guid.Parse("f76eee75-36f1-4a11-ad3b-4565032fe9e9"),

            // ParentId
            Guid.Parse("0192858d-7f01-46f9-94eb-cad5d0348951"),

            // Position
            7,

            // WidgetTypeEnum
            WidgetType.ContentDescription,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "7 ContentDescription",

            // Localization
            "Level2Etappe9Step19Text"));

            // Activity counter bound to WidgetDataType.ExerciseHours. It passes null for the
            // localization key and supplies the key MyProgressOverviewExerciseHours through the
            // named text2 argument. The Name string is only a label; the widget type comes from
            // the WidgetTypeEnum argument.
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("56d4254e-53bf-4abf-9071-6fb0d45da2e7"),

            // ParentId
            Guid.Parse("0192858d-7f01-46f9-94eb-cad5d0348951"),

            // Position
            8,

            // WidgetTypeEnum
            WidgetType.ActivityCounter,

            // WidgetDataType
            WidgetDataType.ExerciseHours,

            // Name
            "8 ChartWithText",

            // Localization
            null,
            text2: "MyProgressOverviewExerciseHours"));

            // Five models are returned: the step and four widgets, with positions 6, 6, 7 and 8.
            return widgetModels;
        }
        /// <summary>
        /// Builds step 387, page 20 of 23. It adds a title, a counter, a description and a progress
        /// overview widget.
        /// </summary>
        private List<BaseModelGuid> CreateStep387_Etappe9()
        {
            // A new list for this page only, filled in the same order as the other steps: the step
            // first, then the widgets.
            List<BaseModelGuid> widgetModels = new List<BaseModelGuid>();

            // Same ParentStepId as steps 385, 386 and 388. The Name suffix 20/23 matches the
            // counter text further down.
            widgetModels.Add(_widgetFactory.CreateStepModel(

            // Id
            Guid.Parse("e0fa006d-a77c-4f1a-8a8d-47f8566dc3fa"),

            // ParentStepId
            Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),

            // Page Headline
            "Level2Etappe9Step20Headline",

            // Name
            "387_Übungsprogramm_Level2_Etappe9_20/23",

            // IsStepWithDynamicQuestions
            false,

            // IsWidgetVisible
            true,

            // Position:
            int.MaxValue,

            // ParentId
            Guid.Empty));

            // Widget: Titel der Seite
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("80ed801e-5221-4050-895f-16a1513e7139"),

            // ParentId
            Guid.Parse("e0fa006d-a77c-4f1a-8a8d-47f8566dc3fa"),

            // Position
            6,

            // WidgetTypeEnum
            WidgetType.ContentTitle,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "6 ContentTitle",

            // Localization
            "Level2Etappe9Step20Headline"));

            /*
             * Widget: Schritt x von 23
             */
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("bdefb779-1c12-4a8e-8536-2f6545486e91"),

            // ParentId
            Guid.Parse("e0fa006d-a77c-4f1a-8a8d-47f8566dc3fa"),

            // Position
            6,

            // WidgetTypeEnum
            WidgetType.StepCounter,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "6 StepCounter",

            // Localization
            "20/23"));

            /*
             * Widget: Hinweis
             */
            widgetModels.Add(_widgetFactory.CreateWidgetModel(

            // Id
            Guid.Parse("ad55fe29-b1ac-4c86-8773-70bdd83e31a5"),

            // ParentId
            Guid.Parse("e0fa006d-a77c-4f1a-8a8d-47f8566dc3fa"),

            // Position
            7,

            // WidgetTypeEnum
            WidgetType.ContentDescription,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "7 ContentDescription",

            // Localization
            "Level2Etappe9Step20Text"));

            // Progress overview at Position 8 with WidgetDataType.None. The call ends after the
            // Name argument, so the localization and every later parameter keep the factory
            // method's optional defaults.
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("4f263d15-3182-4b78-99c1-91322787af41"),

            // ParentId
            Guid.Parse("e0fa006d-a77c-4f1a-8a8d-47f8566dc3fa"),

            // Position
            8,

            // WidgetTypeEnum
            WidgetType.ProgressOverview,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "8 ProgressOverview"));

            // Five models are returned: the step and four widgets.
            return widgetModels;
        }

        /// <summary>
        /// Builds step 388, page 21 of 23, the longest page in this file. After the title, counter
        /// and description it adds a read-only burden slider, two more descriptions and an editable
        /// burden slider, filling positions 6 to 11.
        /// </summary>
        private List<BaseModelGuid> CreateStep388_Etappe9()
        {
            // A new list for this page only; it ends up with eight entries.
            List<BaseModelGuid> widgetModels = new List<BaseModelGuid>();

            // The step Id here is repeated as ParentId by all seven widgets of this page. The
            // ParentStepId is the same one used by the three steps above.
            widgetModels.Add(_widgetFactory.CreateStepModel(

            // Id
            Guid.Parse("040e859b-80d0-4ca8-a453-26cbed0093f7"),

            // ParentStepId
            Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),

            // Page Headline
            "Level2Etappe9Step21Headline",

            // Name
            "388_Übungsprogramm_Level2_Etappe9_21/23",

            // IsStepWithDynamicQuestions
            false,

            // IsWidgetVisible
            true,

            // Position:
            int.MaxValue,

            // ParentId
            Guid.Empty));

            // Widget: Titel der Seite
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("252a7a96-79d4-4104-8857-e4ac149af5b0"),

            // ParentId
            Guid.Parse("040e859b-80d0-4ca8-a453-26cbed0093f7"),

            // Position
            6,

            // WidgetTypeEnum
            WidgetType.ContentTitle,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "6 ContentTitle",

            // Localization
            "Level2Etappe9Step21Headline"));

            // Widget: Schritt x von 23
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("eca22443-7a8c-4ddf-b908-a54bd3e7cf02"),

            // ParentId
            Guid.Parse("040e859b-80d0-4ca8-a453-26cbed0093f7"),

            // Position
            6,

            // WidgetTypeEnum
            WidgetType.StepCounter,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "6 StepCounter",

            // Localization
            "21/23"));

            // Widget: Hinweis
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("778eb37d-3ff9-41e1-8e70-2ecba8ae87aa"),

            // ParentId
            Guid.Parse("040e859b-80d0-4ca8-a453-26cbed0093f7"),

            // Position
            7,

            // WidgetTypeEnum
            WidgetType.ContentDescription,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "7 ContentDescription",

            // Localization
            "Level2Etappe9Step21Text"));

            // Einstellung des Belastungswertes
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("3f5613a8-9759-4988-899b-1f2ff4f5a70b"),

            // ParentId
            Guid.Parse("040e859b-80d0-4ca8-a453-26cbed0093f7"),

            // Position
            8,

            // WidgetTypeEnum
            WidgetType.TextItemSliderDisplayOnly,

            // WidgetDataType
            WidgetDataType.TinitusBurdenValue,

            // Name
            "8 TextItemSliderDisplayOnly",

            // Localization
            "OnboardingPage6SliderMiddleText",
            widgetListType: WidgetListType.None,
            Iteration: 2));

            // Widget: Hinweis
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("e13df1d5-1d91-4074-85d4-3d478600246b"),

            // ParentId
            Guid.Parse("040e859b-80d0-4ca8-a453-26cbed0093f7"),

            // Position
            9,

            // WidgetTypeEnum
            WidgetType.ContentDescription,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "9 ContentDescription",

            // Localization
            "Level2Etappe9Step21Text2"));

            // Description at Position 10 with no localization argument, so it takes the optional
            // parameter's default instead of a key. The description at Position 9 uses the key
            // Level2Etappe9Step21Text2.
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("3941e312-2c26-41d6-a141-d97f9b9f540d"),

            // ParentId
            Guid.Parse("040e859b-80d0-4ca8-a453-26cbed0093f7"),

            // Position
            10,

            // WidgetTypeEnum
            WidgetType.ContentDescription,

            // WidgetDataType
            WidgetDataType.None,

            // Name
            "10 ContentDescription"));

            // Widget: Einstellung des Belastungswertes
            widgetModels.Add(_widgetFactory.CreateWidgetModel(
            // Id
            Guid.Parse("c6bd261d-d183-4320-8119-150bfe9d296f"),

            // ParentId
            Guid.Parse("040e859b-80d0-4ca8-a453-26cbed0093f7"),

            // Position
            11,

            // WidgetTypeEnum
            WidgetType.TextItemSlider,

            // WidgetDataType
            WidgetDataType.TinitusBurdenValue,

            // Name
            "11 TextItemSlider",

            // Localization
            "OnboardingPage6SliderMiddleText",
            null, null, null, null, null, null, null, null,
            double.MinValue, double.MinValue,
            false, false,
            null, null,
            ActionType.None,
            AttitudesEnum.None,
            CharacteristicsEnum.None,
            UsedHelpEnum.None,
            Guid.Parse("5723f858-fc85-4cb5-9128-a6943809fc47"),
            Guid.Parse("2d1108e9-ebe5-4568-a2de-e5dd703adda0"),
            WidgetListType.None,
            2));

            // Eight models are returned: the step and seven widgets. Both sliders bind to
            // WidgetDataType.TinitusBurdenValue with the key OnboardingPage6SliderMiddleText and
            // WidgetListType.None. They also pass the value 2: by name as Iteration on the
            // read-only slider, and as the last positional argument on the editable one. The
            // editable slider also passes double.MinValue twice, false twice, None for the action
            // and enum arguments, and two fixed Guids.
            return widgetModels;
        }
        #endregion
    }
}
