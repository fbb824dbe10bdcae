/*
 * Builds the widget models for steps 4 and 5 of this stage as flat lists, each led by a step model
 * followed by widgets that name that step's Guid as their parent. Both step models give the same
 * Guid as their second argument, so they hang under one parent. Step 4 shows a motive viewer list,
 * a text entry typed ImportantMotive and an editable list of type SocialMotiveIdeas. Step 5 shows
 * a list of type SocialMotiveIdeasViewer and a text entry typed MySocialMotiveWish.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage8 : ILoadableStage
    {
        /// <summary>
        /// Returns a new list on each call, so callers get separate model instances each time.
        /// </summary>
        private List<BaseModelGuid> CreateStep4()
        {
            // Every widget repeats the step model's Guid as its second argument, so a new step
            // Guid must be copied into each entry. The number after it is the position: title and
            // counter both use 6, then 7 to 11 in order. Guid.Parse throws FormatException on a
            // malformed literal, which would fail the whole list.
            List<BaseModelGuid> widgets = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("b82c27b9-0e2a-4c04-adc4-1e76ff774acd"),
                                               Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                                               "Level5Etappe8Step4Headline", "Level_5 Etappe_8_Screen_4", true,
                                               false, 0, Guid.Empty),
                
                _widgetFactory.CreateWidgetModel(Guid.Parse("91eb670e-163f-4942-b92e-92c4d108b669"), Guid.Parse("b82c27b9-0e2a-4c04-adc4-1e76ff774acd"), 6,
                                                 WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level5Etappe8Step4Headline"),
                
                _widgetFactory.CreateWidgetModel(Guid.Parse("a322768a-f418-41d2-bbb5-54ce178ac430"), Guid.Parse("b82c27b9-0e2a-4c04-adc4-1e76ff774acd"), 6,
                                                 WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/24"),
                
                _widgetFactory.CreateWidgetModel(Guid.Parse("610f4834-141e-45d4-be68-42433abc2e30"), Guid.Parse("b82c27b9-0e2a-4c04-adc4-1e76ff774acd"), 7,
                                                 WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe8Step4Text1"),
                
                //Liste mit Motiven anzeigen
                _widgetFactory.CreateWidgetModel(Guid.Parse("3f0cb1b4-be2a-445b-8986-c77cdb434c18"), Guid.Parse("b82c27b9-0e2a-4c04-adc4-1e76ff774acd"), 8,
                                                 WidgetType.List, WidgetDataType.None, "8 List TextItemBordered", null, widgetListType: WidgetListType.MotiveSelectionViewer, Iteration: 1),
                
                _widgetFactory.CreateWidgetModel(Guid.Parse("1bd3b559-9059-4668-b402-dcdc5d6c233b"), Guid.Parse("b82c27b9-0e2a-4c04-adc4-1e76ff774acd"), 9,
                                                 WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level5Etappe8Step4Text2"),
                
                _widgetFactory.CreateWidgetModel(Guid.Parse("dc9c86aa-5776-46da-94c0-0f0766fdd38f"), Guid.Parse("b82c27b9-0e2a-4c04-adc4-1e76ff774acd"), 10,
                                                 WidgetType.TextEntry, WidgetDataType.ImportantMotive, "10 TextEntry", "Level5Etappe8Step4Placeholder1", "Level5Etappe8Step4Footer1",
                                                 Iteration: 1),
                
                _widgetFactory.CreateWidgetModel(Guid.Parse("05850765-047b-481c-b9d5-141b48d4609a"), Guid.Parse("b82c27b9-0e2a-4c04-adc4-1e76ff774acd"), 11,
                                                 WidgetType.List, WidgetDataType.None, "11 List TextEntry", "Level5Etappe8Step4Placeholder2", "Level5Etappe8Step4Footer2",
                                                 widgetListType: WidgetListType.SocialMotiveIdeas)
            };

            // The list keeps the initializer order: step model first, then widgets as written.
            return widgets;
        }

        /// <summary>
        /// Built like step 4 but with a new step Guid and one widget fewer, ending at position 10
        /// instead of 11. Unlike step 4, none of these widgets passes Iteration.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            // The step counter text "5/24" is a literal, not derived from this step's place, so
            // moving steps means editing these strings by hand.
            List<BaseModelGuid> widgets = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("88b3d784-157a-41a9-9cff-d26ba7d98eea"),
                                               Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                                               "Level5Etappe8Step5Headline", "Level_5 Etappe_8_Screen_5", true,
                                               false, 0, Guid.Empty),

                _widgetFactory.CreateWidgetModel(Guid.Parse("d5ecafd4-985a-4b81-b27b-cb70b1226eac"), Guid.Parse("88b3d784-157a-41a9-9cff-d26ba7d98eea"), 6,
                                                 WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe8Step5Headline"),
                
                _widgetFactory.CreateWidgetModel(Guid.Parse("3a7da690-ab87-4d5a-ac9a-b9dd4beec4a0"), Guid.Parse("88b3d784-157a-41a9-9cff-d26ba7d98eea"), 6,
                                                 WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/24"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("5346120c-8477-4a99-bdf4-0c27ad00734e"), Guid.Parse("88b3d784-157a-41a9-9cff-d26ba7d98eea"), 7,
                                                 WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe8Step5Text1"),
                
                //Liste mit sozialen Motiven anzeigen
                _widgetFactory.CreateWidgetModel(Guid.Parse("b57b7210-7711-461f-8958-d84a309a8df6"), Guid.Parse("88b3d784-157a-41a9-9cff-d26ba7d98eea"), 8,
                                                 WidgetType.List, WidgetDataType.None, "8 List TextItemBordered", null, widgetListType: WidgetListType.SocialMotiveIdeasViewer),
                
                _widgetFactory.CreateWidgetModel(Guid.Parse("1893812b-efe5-4c88-ae60-e8212d46a10c"), Guid.Parse("88b3d784-157a-41a9-9cff-d26ba7d98eea"), 9,
                                                 WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level5Etappe8Step5Text2"),
                
                _widgetFactory.CreateWidgetModel(Guid.Parse("c09354ad-c42d-4ca6-95f2-0a8a42ef4650"), Guid.Parse("88b3d784-157a-41a9-9cff-d26ba7d98eea"), 10,
                                                 WidgetType.TextEntry, WidgetDataType.MySocialMotiveWish, "10 TextEntry", "Level5Etappe8Step5Placeholder", "Level5Etappe8Step5Footer")
            };

            // Seven models come back: the step model plus six widgets, with positions 6, 6, 7, 8,
            // 9 and 10.
            return widgets;
        }
    }
}
