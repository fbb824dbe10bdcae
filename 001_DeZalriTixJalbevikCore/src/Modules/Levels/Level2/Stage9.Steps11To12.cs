using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
    public partial class Stage9 : ILoadableStage
    {
#region Private Methods

        /// <summary>
        /// Builds the models for step 11 of 23 as one flat list. The step model sits at index 0,
        /// and every widget after it is tied to that step by passing the step's Guid as its second
        /// argument. Entries stay in the order they are added.
        /// </summary>
        private List<BaseModelGuid> CreateStep378_Etappe9()
        {
            // Each call creates a new list but uses the same fixed Guids, so results from repeated
            // calls carry identical identifiers.
            List<BaseModelGuid> testModelList = new List<BaseModelGuid>();

            // The first Guid is this step's own identifier and reappears as the parent of every
            // widget below. The second Guid is also used by the step-12 method, so both steps hang
            // under the same parent. The label's suffix "11/23" matches the step counter text set
            // two widgets later.
            testModelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"), "Level2Etappe9Step11Headline", "378_Übungsprogramm_Level2_Etappe9_11/23"));

            // Headline
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4eea9e32-6bd7-4b9f-b268-6a701e9f83bd"), Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", text1: "Level2Etappe9Step11Headline"));
            // Step Counter
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e5d7fb14-c2ac-4f8e-9d7d-6281acb0ba20"), Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "11/23"));
            // Text
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b1b2bea6-e8e4-40ba-80f8-6123945bda94"), Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", text1: "Level2Etappe9Step11Text"));
            // Icon
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f50e4dcf-65bb-410f-99cb-6b046d5197bf"), Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), 8, WidgetType.LargeIconTextItem, WidgetDataType.None, "8 LargeIconTextItem 1", "Level2Etappe9Step11LargeIcon1", null, null, null, null, "Bilder.png"));
            // Each icon row passes a text key, four nulls, and an image file name. The third
            // argument rises by one per row, from 8 for the first icon to 16 for the ninth. The
            // display name repeats that number along with the 1-based icon index, for example 9
            // and "LargeIconTextItem 2" here. Headline and step counter both use 6, so this number
            // is not unique within a step.
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("65fafa6c-fc79-4ce2-9c84-33e1b2a5ba75"), Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), 9, WidgetType.LargeIconTextItem, WidgetDataType.None, "9 LargeIconTextItem 2", "Level2Etappe9Step11LargeIcon2", null, null, null, null, "Haltungen.png"));
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("38181b94-6a3f-45c9-890a-12b3768406de"), Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), 10, WidgetType.LargeIconTextItem, WidgetDataType.None, "10 LargeIconTextItem 3", "Level2Etappe9Step11LargeIcon3", null, null, null, null, "Wuensche.png"));
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a3179857-43e3-4791-a702-0844723748db"), Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), 11, WidgetType.LargeIconTextItem, WidgetDataType.None, "11 LargeIconTextItem 4", "Level2Etappe9Step11LargeIcon4", null, null, null, null, "Staerken.png"));
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fc1fb0b4-818c-483b-a76b-7fc8b06541d9"), Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), 12, WidgetType.LargeIconTextItem, WidgetDataType.None, "12 LargeIconTextItem 5", "Level2Etappe9Step11LargeIcon5", null, null, null, null, "Primer.png"));
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ba5ad8b6-d895-4718-b8fa-cb20537ba175"), Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), 13, WidgetType.LargeIconTextItem, WidgetDataType.None, "13 LargeIconTextItem 6", "Level2Etappe9Step11LargeIcon6", null, null, null, null, "Bewegungsmuster.png"));
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b379089b-cea8-4787-b259-f9f6d5e9c60e"), Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), 14, WidgetType.LargeIconTextItem, WidgetDataType.None, "14 LargeIconTextItem 7", "Level2Etappe9Step11LargeIcon7", null, null, null, null, "Helfer.png"));
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("12dff0b8-a142-4b63-90b4-932791c8eb5d"), Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), 15, WidgetType.LargeIconTextItem, WidgetDataType.None, "15 LargeIconTextItem 8", "Level2Etappe9Step11LargeIcon8", null, null, null, null, "Entspannungssituation.png"));
            // This is the last of the nine icons, numbered 16. The description that follows
            // continues the sequence at 17.
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e6b8cbc8-cd35-4aec-ba5f-5f32b5e40d4b"), Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), 16, WidgetType.LargeIconTextItem, WidgetDataType.None, "16 LargeIconTextItem 9", "Level2Etappe9Step11LargeIcon9", null, null, null, null, "Aufmerksamkeit.png"));

            //Text
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("87d0ba88-7f32-4820-8ca1-64d7a58ad8e8"), Guid.Parse("30ee75d9-9933-4518-98df-5c320ac4fc47"), 17, WidgetType.ContentDescription, WidgetDataType.None, "17 ContentDescription", text1: "Level2Etappe9Step11Text2"));

            // The list holds 14 models: the step, headline, counter, first text, nine icons and
            // the closing text.
            return testModelList;
        }

        /// <summary>
        /// Builds step 12 in the same way as step 11 but with fewer widgets: the step model, a
        /// headline, a counter, a text and a single image.
        /// </summary>
        private List<BaseModelGuid> CreateStep379_Etappe9()
        {
            // This is again a fresh list. Its entries do not overlap with step 11 apart from the
            // shared parent Guid in the step model.
            List<BaseModelGuid> testModelList = new List<BaseModelGuid>();

            // The parent Guid matches the one in step 11, so both steps land under the same
            // parent. The suffix "12/23" matches the counter text below.
            testModelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("764f640d-d724-49c4-8847-2235292bc2d9"), Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"), "Level2Etappe9Step12Headline", "379_Übungsprogramm_Level2_Etappe9_12/23"));

            // Headline
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cef7e8b5-8707-4041-a2d6-3f389c88f3cf"), Guid.Parse("764f640d-d724-49c4-8847-2235292bc2d9"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", text1: "Level2Etappe9Step12Headline"));
            // Step Counter
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("db85e342-bd65-40c3-86bf-10095f4d5ef5"), Guid.Parse("764f640d-d724-49c4-8847-2235292bc2d9"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "12/23"));
            // Text
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("738467ac-e072-428d-87a8-51ea3fa0d2e8"), Guid.Parse("764f640d-d724-49c4-8847-2235292bc2d9"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", text1: "Level2Etappe9Step12Text"));
            // Image
            testModelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("47b468a9-2f7d-4326-aaf5-02a4c2751d2f"), Guid.Parse("764f640d-d724-49c4-8847-2235292bc2d9"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "Aufmerksamkeit_Etappe.png"));
            
            // Returns five models. The image widget before this line passes null in every text
            // slot, so its file name is the only content it sets. Like the icons in step 11, it
            // continues the numbering at 8 after the text at 7.
            return testModelList;
        }

#endregion
    }
}
