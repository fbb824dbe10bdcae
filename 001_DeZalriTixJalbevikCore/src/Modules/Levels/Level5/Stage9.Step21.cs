/*
 * Builds the models for one screen as a flat list: a step model first, then seven widget models.
 * Each widget's second Guid repeats the step model's first Guid, which ties the widgets to that
 * step. The widgets carry numbers 6 to 11, with 6 used twice. Two of them are rating items that
 * use ActionType.SetRating, and one is a text entry that uses ActionType.None.
 */
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage9: ILoadableStage
    {
        /// <summary>
        /// Each call returns a new list, so callers do not share one list. The step comes first and
        /// the widgets follow in ascending number.
        /// </summary>
        private List<Core.Base.Model.BaseModelGuid> CreateStep21()
        {
            List<Core.Base.Model.BaseModelGuid> returnVal = new List<Core.Base.Model.BaseModelGuid>();

            // The first Guid here also appears as the parent argument in all seven widget calls
            // below, so changing it means changing all eight lines.
            returnVal.Add(_widgetFactory.CreateStepModel(Guid.Parse("c240e1fd-43b7-47af-bc79-e3e86c6ea3ae"), Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"), "Level5Etappe9Step21Headline", "Level_5 Etappe_9_Screen_21", false, true, Int32.MaxValue));
            returnVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("38409f53-01c3-43ba-a529-131b6efa1460"), Guid.Parse("c240e1fd-43b7-47af-bc79-e3e86c6ea3ae"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "SharedStepFeedbackHeadline"));
            // "21/21" is a fixed literal; nothing in this method computes it.
            returnVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9db1b60d-281d-49c0-8d79-196dc1e7041b"), Guid.Parse("c240e1fd-43b7-47af-bc79-e3e86c6ea3ae"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "21/21"));
            returnVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e344f501-8984-45bd-b6f5-2346dda44cc5"), Guid.Parse("c240e1fd-43b7-47af-bc79-e3e86c6ea3ae"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "SharedStepFeedbackText1"));
            // The two rating rows differ only in Guid, number, data type, label and text key.
            returnVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b5cb5b55-99f7-46a4-8d85-1a430c4c7e5b"), Guid.Parse("c240e1fd-43b7-47af-bc79-e3e86c6ea3ae"), 8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1", "SharedStepFeedbackText2", null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.SetRating));
            returnVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("10e4c6d2-4ae4-4904-8529-5f5323930862"), Guid.Parse("c240e1fd-43b7-47af-bc79-e3e86c6ea3ae"), 9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2", "SharedStepFeedbackText3", null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.SetRating));
            returnVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("dc2d9ca5-e346-482f-9f4d-058e5d0272e4"), Guid.Parse("c240e1fd-43b7-47af-bc79-e3e86c6ea3ae"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ", "SharedStepFeedbackText4"));
            // The same key is passed twice, as the sixth and seventh arguments.
            returnVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c3cc7e62-260a-4a5f-a409-123854e5c5fd"), Guid.Parse("c240e1fd-43b7-47af-bc79-e3e86c6ea3ae"), 11, WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry", "SharedMyFeedback", "SharedMyFeedback", null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.None));

            return returnVal;
        }
    }
}
