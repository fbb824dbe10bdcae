/*
 * Builds the model entries for three consecutive steps of the partial Stage2 class, numbered 21,
 * 22 and 23 of 25 in their counters. Each private method returns a new list that starts with a
 * step model from _widgetFactory, followed by widget models. Each widget model passes that step's
 * Guid as its second argument, which is what attaches it to the step. All three step models pass
 * the same second Guid. The methods read no state except _widgetFactory and keep nothing between
 * calls, so each call rebuilds its list from the literals.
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
        #region 53

        /// <summary>
        /// Builds step 21: a step model plus a title, counter, description, list and text entry
        /// widget, all bound to the step's Guid "9334d37a-…".
        /// </summary>
        private List<BaseModelGuid> CreateStep53_21_25()
        {
            // A fresh list is made on each call, so callers never share or see each other's
            // additions.
            List<BaseModelGuid> cachedStepItemList = new List<BaseModelGuid>();

            // The first Guid is this step's identity and is repeated as the second argument of
            // every widget below. If it is changed here without changing those, the widgets no
            // longer point at this step. Guid.Parse throws FormatException on a mistyped literal,
            // so such an edit fails only when the method runs.
            cachedStepItemList.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("9334d37a-d21a-4eff-88af-edd2b9135211"),
                Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"),
                "Level1Etappe2Step21Headline",
                "53_Übungsprogramm_Etappe2_21/25",
                true,
                false, 0));

            // The integer argument matches the leading number of each label string. The title and
            // the step counter both use 6.
            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("16485f97-f9c5-4d2e-982f-bd4bcc4b773b"),
                Guid.Parse("9334d37a-d21a-4eff-88af-edd2b9135211"),
                6,
                WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle",
                "Level1Etappe2Step21Headline"));

            // The counter text is a literal, so "21/25" has to be kept in step with the method
            // name and the step model's label by hand.
            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("94ee1a73-0a18-4114-b202-f7142e32517c"),
                Guid.Parse("9334d37a-d21a-4eff-88af-edd2b9135211"),
                6,
                WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter",
                "21/25"));

            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("a00595eb-8a9c-4eae-b6d5-45034279bad7"),
                Guid.Parse("9334d37a-d21a-4eff-88af-edd2b9135211"),
                7,
                WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription",
                "Level1Etappe2Step21Text"));
            
            // This widget passes no text key. Its content is chosen only by the named
            // widgetListType argument, IdeasAboutPicturesTextView.
            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("85a9b16f-1283-4249-a465-ff5cfc2c189f"),
                Guid.Parse("9334d37a-d21a-4eff-88af-edd2b9135211"),
                8,
                WidgetType.List, WidgetDataType.None,
                "8 TextItemBordered 1",
                widgetListType: WidgetListType.IdeasAboutPicturesTextView));

            // The text entry uses WidgetDataType.MyWish, the same data type as the bordered text
            // item of step 22. It passes a placeholder key, a second text key, and both bool1 and
            // bool2 set to true.
            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("76bb25b3-f4e3-4605-98aa-a325663f50b2"),
                Guid.Parse("9334d37a-d21a-4eff-88af-edd2b9135211"),
                10,
                WidgetType.TextEntry,
                WidgetDataType.MyWish,
                "10 TextEntry",
                "Level1Etappe2Step21Placeholder",
                "Level1Etappe2Step21Text2", bool1: true,
                bool2: true));
            // The step model comes first and the widgets follow in the order they were added.
            return cachedStepItemList;
        }

        #endregion 53
        
        #region 55

        /// <summary>
        /// Builds step 22 the same way, with a bordered MyWish text item, a second description and
        /// three checkbox items, all bound to "d7bc1597-…".
        /// </summary>
        private List<BaseModelGuid> CreateStep55_22_25()
        {
            List<BaseModelGuid> cachedStepItemList = new List<BaseModelGuid>();

            // Same parent Guid as steps 21 and 23, but the trailing arguments are true, true, 2
            // instead of step 21's true, false, 0.
            cachedStepItemList.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("d7bc1597-6f97-4c31-b830-84ea52eeda76"),
                Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"),
                "Level1Etappe2Step22Headline",
                "55_Übungsprogramm_Etappe2_22/25",
                true,
                true, 2));

            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("ee2492cf-014b-4ba7-8f78-fcb88089b168"),
                Guid.Parse("d7bc1597-6f97-4c31-b830-84ea52eeda76"),
                6,
                WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle",
                "Level1Etappe2Step22Headline"));

            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("9d7227a0-bf0d-40ef-b0ff-a3a9e20635a3"),
                Guid.Parse("d7bc1597-6f97-4c31-b830-84ea52eeda76"),
                6,
                WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter",
                "22/25"));

            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("9b1635bc-99f4-420e-acc5-45d73029855b"),
                Guid.Parse("d7bc1597-6f97-4c31-b830-84ea52eeda76"),
                7,
                WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription",
                "Level1Etappe2Step22Text"));

            // Only a type and data type are given here, with no text key. The widget uses MyWish,
            // the data type of step 21's text entry.
            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("5b312afc-5c61-42af-9cc1-d6d9ad45cc76"),
                Guid.Parse("d7bc1597-6f97-4c31-b830-84ea52eeda76"),
                8,
                WidgetType.TextItemBordered, WidgetDataType.MyWish,
                "8 TextItemBordered"));

            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("73d44eb2-f620-4f5e-969e-5b06f0fa0cd6"),
                Guid.Parse("d7bc1597-6f97-4c31-b830-84ea52eeda76"),
                9,
                WidgetType.ContentDescription, WidgetDataType.None,
                "9 ContentDescription",
                "Level1Etappe2Step22Text2"));

            // The three checkbox items, numbered 10, 11 and 12, share the WidgetDataItem data type
            // and the SwitchCheckbox action. They differ only in Guid, number, label and text key,
            // whose suffixes 1–3 line up.
            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("5d61fb8b-7955-410e-ae30-f9c057bf197b"),
                Guid.Parse("d7bc1597-6f97-4c31-b830-84ea52eeda76"),
                10,
                WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem,
                "10 CheckboxTextItem 1",
                "Level1Etappe2Step22CheckboxText1",
                actionType: ActionType.SwitchCheckbox));

            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("0e322014-2203-4568-a883-b75e5b3cad94"),
                Guid.Parse("d7bc1597-6f97-4c31-b830-84ea52eeda76"),
                11,
                WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem,
                "11 CheckboxTextItem 2",
                "Level1Etappe2Step22CheckboxText2",
                actionType: ActionType.SwitchCheckbox));

            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("a04e78d2-4927-4d2c-b2c9-9f1f54d7aaf5"),
                Guid.Parse("d7bc1597-6f97-4c31-b830-84ea52eeda76"),
                12,
                WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem,
                "12 CheckboxTextItem 3",
                "Level1Etappe2Step22CheckboxText3",
                actionType: ActionType.SwitchCheckbox));
            // Returns the step model followed by the eight widgets of step 22.
            return cachedStepItemList;
        }

        #endregion 55

        #region 56

        /// <summary>
        /// Builds step 23: a title, counter, two descriptions and an image, all bound to
        /// "d9143de5-…".
        /// </summary>
        private List<BaseModelGuid> CreateStep56_23_25()
        {
            List<BaseModelGuid> cachedStepItemList = new List<BaseModelGuid>();

            // The trailing arguments here are false, true and int.MaxValue. Across the three steps
            // that last integer goes 0, 2 and the largest int value.
            cachedStepItemList.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("d9143de5-0aff-4f5b-9648-86283401f47b"),
                Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"),
                "Level1Etappe2Step23Headline",
                "56_Übungsprogramm_Etappe2_23/25",
                false,
                true, int.MaxValue));

            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e16c2fd5-3784-4c60-ac30-e704661142b0"),
                Guid.Parse("d9143de5-0aff-4f5b-9648-86283401f47b"),
                6,
                WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle",
                "Level1Etappe2Step23Headline"));

            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("3a2d8ca7-ca97-4755-a332-496068bdb48c"),
                Guid.Parse("d9143de5-0aff-4f5b-9648-86283401f47b"),
                6,
                WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter",
                "23/25"));

            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("1cc0d4ec-8050-4919-a846-d54e028644dc"),
                Guid.Parse("d9143de5-0aff-4f5b-9648-86283401f47b"),
                7,
                WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription",
                "Level1Etappe2Step23Text1"));

            // The image is given only as a file name through the named imageOrIconSource1
            // argument, with no text key.
            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("d8048ded-6c3b-48e0-83ba-b0f36c3da466"),
                Guid.Parse("d9143de5-0aff-4f5b-9648-86283401f47b"),
                8,
                WidgetType.ContentImage, WidgetDataType.None,
                "8 ContentImage",
                imageOrIconSource1: "Etappe2_23_25.png"));

            cachedStepItemList.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("c13b9da9-eb78-447f-881c-1552149c300e"),
                Guid.Parse("d9143de5-0aff-4f5b-9648-86283401f47b"),
                9,
                WidgetType.ContentDescription, WidgetDataType.None,
                "9 ContentDescription",
                "Level1Etappe2Step23Text2"));

            // Returns six entries: the step model and its five widgets.
            return cachedStepItemList;
        }
        #endregion 56
    }
}
