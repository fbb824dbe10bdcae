/*
 * Builds the models for three consecutive steps of one stage, with one method per step. Each
 * method creates a step model under a parent id that all three share. It then adds widget models
 * whose parentId is that new step's id, so the widgets attach to the step rather than to the
 * shared parent. Widgets are placed by row: title and step counter on row 6, description on row 7,
 * and an image on row 8 where a step has one. Every model comes from the class's `_widgetFactory`
 * field, and no method reads or changes any other shared state.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
    public partial class Stage9 : ILoadableStage
    {
        #region Step 380_Übungsprogramm_Level2_Etappe9_13/23
        /// <summary>
        /// Produces five models: the step and then four widgets. The step id appears again as the
        /// parentId of each widget. Changing the step's Guid therefore means changing it in all
        /// four widget calls too, or those widgets will point at a step that does not exist.
        /// </summary>
        private List<BaseModelGuid> CreateStep380_Etappe9()
        {
            // A new list is built on every call. Because all ids are fixed Guid literals, calling
            // the method twice yields two lists whose models carry identical ids.
            List<BaseModelGuid> models = new List<BaseModelGuid>();

            // The step model is added before its widgets, so it is always at index 0 of the
            // returned list. `hasContinueCheck` is false and `canContinueIfValuesMissing` is true.
            // This fits a step whose widgets all use `WidgetDataType.None`.
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("b0d7683e-bfa9-4f1a-92ac-7faf9338a590"),
                parentId: Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),
                title: "Level2Etappe9Step13Headline",
                rawText: "380_Übungsprogramm_Level2_Etappe9_13/23",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true));

            // 6
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("55ce2a04-cbe9-40e8-8d8e-d41bcd81c404"),
                parentId: Guid.Parse("b0d7683e-bfa9-4f1a-92ac-7faf9338a590"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                text1: "Level2Etappe9Step13Headline"));
            // 6
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("729058ec-75f3-4404-942c-e8be87f17d2b"),
                parentId: Guid.Parse("b0d7683e-bfa9-4f1a-92ac-7faf9338a590"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "13/23"));
            // 7 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("720389f6-d1e3-4f70-81d7-5060aca724b1"),
                parentId: Guid.Parse("b0d7683e-bfa9-4f1a-92ac-7faf9338a590"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                text1: "Level2Etappe9Step13Text"));
            // 8
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("40c682ae-a4e8-4e2a-9c3a-6ca410780eac"),
                parentId: Guid.Parse("b0d7683e-bfa9-4f1a-92ac-7faf9338a590"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                imageOrIconSource1: "Entspannungssituationen_Etappe.png"));

            // The returned list holds the step plus four widgets: 1 + 4 = 5 models.
            return models;
        }
        #endregion

        #region Step 381_Übungsprogramm_Level2_Etappe9_14/23
        /// <summary>
        /// Has the same layout as the step above but omits the row-8 image. The returned list
        /// therefore holds one step and three widgets.
        /// </summary>
        private List<BaseModelGuid> CreateStep381_Etappe9()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();

            // Uses the same parentId as the other two steps in this file. All three steps are
            // siblings under one parent, and each has its own step id.
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("82ad674a-f6d3-4a0d-a402-9cb2e9929eb0"),
                parentId: Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),
                title: "Level2Etappe9Step14Headline",
                rawText: "381_Übungsprogramm_Level2_Etappe9_14/23",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true));

            // 6
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f856768b-4430-446a-a0be-1988960a544b"),
                parentId: Guid.Parse("82ad674a-f6d3-4a0d-a402-9cb2e9929eb0"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                text1: "Level2Etappe9Step14Headline"));
            // 6
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("c53d1110-4ba8-40fe-9ae3-87775ea725df"),
                parentId: Guid.Parse("82ad674a-f6d3-4a0d-a402-9cb2e9929eb0"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "14/23"));
            // 7 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("562a3981-ea30-423d-8f08-8a3de96e3eff"),
                parentId: Guid.Parse("82ad674a-f6d3-4a0d-a402-9cb2e9929eb0"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                text1: "Level2Etappe9Step14Text"));

            // The returned list holds the step plus three widgets: 1 + 3 = 4 models.
            return models;
        }
        #endregion

        #region Step 382_Übungsprogramm_Level2_Etappe9_15/23
        /// <summary>
        /// Follows the five-model pattern of the first step: a title and a step counter on row 6, a
        /// description on row 7 and an image on row 8. Each widget's parentId must match this
        /// step's Guid.
        /// </summary>
        private List<BaseModelGuid> CreateStep382_Etappe9()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();

            // The step's `rawText` and `title` follow the same naming scheme as the other two
            // steps. Only the numbers in those strings and the Guids differ.
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("5ba213f5-3287-48d9-bde6-29702d9cf97f"),
                parentId: Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),
                title: "Level2Etappe9Step15Headline",
                rawText: "382_Übungsprogramm_Level2_Etappe9_15/23",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true));

            // 6
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("a013d8a6-553b-4cf2-8c02-79543a5a614f"),
                parentId: Guid.Parse("5ba213f5-3287-48d9-bde6-29702d9cf97f"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                text1: "Level2Etappe9Step15Headline"));
            // 6
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("286f091c-c38c-4d05-b10a-92c7fc066972"),
                parentId: Guid.Parse("5ba213f5-3287-48d9-bde6-29702d9cf97f"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "15/24"));
            // 7 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("3311403e-ef36-45da-bc05-950650066455"),
                parentId: Guid.Parse("5ba213f5-3287-48d9-bde6-29702d9cf97f"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                text1: "Level2Etappe9Step15Text"));
            // 8
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("1deee5c8-5509-44a4-9ac1-94b8daff458e"),
                parentId: Guid.Parse("5ba213f5-3287-48d9-bde6-29702d9cf97f"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                imageOrIconSource1: "a381_neg_Emotionen.png"));

            // The returned list holds the step plus four widgets: 1 + 4 = 5 models.
            return models;
        }
        #endregion
    }
}
