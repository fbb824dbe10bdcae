/*
 * Builds the content of steps 7 to 10 of a 23-step sequence in Stage9, with one private method per
 * step. Each method fills a new list from _widgetFactory. In each of the four lists the first
 * entry is the step model, whose parentId is the same fixed Guid everywhere. Every later entry is
 * a widget whose second argument repeats that step's id, which ties the widget to its step.
 * Because all ids are fixed Guid literals, repeated calls produce models with the same ids.
 */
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
        /// <summary>
        /// Step 7 is the fullest of the four: after the title and counter come two description
        /// texts, each followed by an image. The rawText ends in 7/23 and the StepCounter widget
        /// shows 7/23. Both are separate literals, so changing the step's place in the sequence
        /// means editing both.
        /// </summary>
        private List<BaseModelGuid> CreateStep374_Etappe9()
        {
            // Title and step counter share position 6, and the numbers rise from 6 in list order.
            // The image at 8 takes its picture from the user's chosen image (ChosenJalbevikImage)
            // rather than from a local file, so it passes no localImageName.
            var models = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(id: Guid.Parse("fe1ec5fe-5e71-41bf-9a33-ee3865d19b35"), parentId: Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),
                title: "Level2Etappe9Step7Headline", rawText: $"374_Übungsprogramm_Level2_Etappe9_7/23"),
            
                _widgetFactory.CreateWidgetModel(Guid.Parse("56d467e2-84d7-4319-90a7-031334285dce"), Guid.Parse("fe1ec5fe-5e71-41bf-9a33-ee3865d19b35"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe9Step7Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("40648a68-c084-4fc2-b9d4-73e5e08d7176"), Guid.Parse("fe1ec5fe-5e71-41bf-9a33-ee3865d19b35"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/23"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("b4b9fa79-60f7-4484-968a-ee24dc23fd70"), Guid.Parse("fe1ec5fe-5e71-41bf-9a33-ee3865d19b35"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe9Step7Text"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("aa5d7efd-71dd-4df4-94c8-08e362054a12"), Guid.Parse("fe1ec5fe-5e71-41bf-9a33-ee3865d19b35"), 8, WidgetType.ContentImage, WidgetDataType.ChosenJalbevikImage, "8 ContentImage"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("8861c54d-96b7-41e7-8e3a-eacaa1b87302"), Guid.Parse("fe1ec5fe-5e71-41bf-9a33-ee3865d19b35"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level2Etappe9Step7Text2"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("9e61ff28-629d-4f5d-8bd6-477975bb8fd8"), Guid.Parse("fe1ec5fe-5e71-41bf-9a33-ee3865d19b35"), 10, WidgetType.ContentImage, WidgetDataType.None, "10 ContentImage", imageOrIconSource1: "Etappe2_3_25.png"),

            };

            return models;
        }
        
        /// <summary>
        /// Step 8 has the title and counter 8/23 at position 6, one text at 7 and the image
        /// Wuensche_Etappe.png at 8. Unlike step 7's chosen image, this image names a fixed file
        /// through imageOrIconSource1.
        /// </summary>
        private List<BaseModelGuid> CreateStep375_Etappe9()
        {
            // The title passed to CreateStepModel and the text of the ContentTitle widget are the
            // same headline key, so renaming that key means changing both places.
            var models = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(id: Guid.Parse("e44c9a88-e65e-45ab-a2cf-b6ba664e85d4"), parentId: Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),
                title: "Level2Etappe9Step8Headline", rawText: $"375_Übungsprogramm_Level2_Etappe9_8/23"),

                _widgetFactory.CreateWidgetModel(Guid.Parse("c304ba6f-18dc-4e82-8537-403e8cda2b6f"), Guid.Parse("e44c9a88-e65e-45ab-a2cf-b6ba664e85d4"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe9Step8Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("4337abce-f5d7-4a49-8b05-a915d89e1f80"), Guid.Parse("e44c9a88-e65e-45ab-a2cf-b6ba664e85d4"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "8/23"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("5cde3b34-320d-45e4-a3c6-48f6978f13f1"), Guid.Parse("e44c9a88-e65e-45ab-a2cf-b6ba664e85d4"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe9Step8Text"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("eb5c654b-5293-40c0-b2e7-2a794a6305a6"), Guid.Parse("e44c9a88-e65e-45ab-a2cf-b6ba664e85d4"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", imageOrIconSource1: "Wuensche_Etappe.png"),
            };

            // Returns the list built above; each call makes a fresh list, so a caller can change
            // it without affecting other calls.
            return models;
        }
        
        /// <summary>
        /// Step 9 follows step 8's layout: title and counter 9/23 at 6, text at 7, and the fixed
        /// image Haltungen_Etappe.png at 8, each with its own ids.
        /// </summary>
        private List<BaseModelGuid> CreateStep376_Etappe9()
        {
            // Each widget's second Guid must match the step model's id on the line above, or the
            // widget points at a different step.
            var models = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(id: Guid.Parse("5e767448-6ae8-42d8-b532-11db760c4ffd"), parentId: Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),
                title: "Level2Etappe9Step9Headline", rawText: $"376_Übungsprogramm_Level2_Etappe9_9/23"),

                _widgetFactory.CreateWidgetModel(Guid.Parse("5aa28595-00e5-467d-9487-8cfb3d6ed283"), Guid.Parse("5e767448-6ae8-42d8-b532-11db760c4ffd"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe9Step9Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("1864e35a-076b-4185-95b7-aff4640d65a0"), Guid.Parse("5e767448-6ae8-42d8-b532-11db760c4ffd"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "9/23"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("3ce1a7ae-b792-45e8-a0f1-86d3179d5914"), Guid.Parse("5e767448-6ae8-42d8-b532-11db760c4ffd"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe9Step9Text"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("2026e003-ed20-40a5-b27d-2dd75544d562"), Guid.Parse("5e767448-6ae8-42d8-b532-11db760c4ffd"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", imageOrIconSource1: "Haltungen_Etappe.png")
            };

            // Returns the four-model list for step 9: the step model followed by three widgets.
            return models;
        }
        
        /// <summary>
        /// Step 10 has no image, so its positions stop at 7 after the title, the counter 10/23 and
        /// one description text.
        /// </summary>
        private List<BaseModelGuid> CreateStep377_Etappe9()
        {
            // The list holds four models: the step model first, then three widgets whose parent is
            // this step's id.
            var models = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(id: Guid.Parse("5f5f3130-0278-4fc6-98f0-1d5ac14b971f"), parentId: Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),
                title: "Level2Etappe9Step10Headline", rawText: $"377_Übungsprogramm_Level2_Etappe9_10/23"),

                _widgetFactory.CreateWidgetModel(Guid.Parse("2035d30f-169d-4ac9-984e-906444a6456e"), Guid.Parse("5f5f3130-0278-4fc6-98f0-1d5ac14b971f"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe9Step10Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("724b3ccc-eb0e-477a-908f-f11785448e9b"), Guid.Parse("5f5f3130-0278-4fc6-98f0-1d5ac14b971f"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "10/23"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("1a728479-26f6-4209-9888-63ba93803784"), Guid.Parse("5f5f3130-0278-4fc6-98f0-1d5ac14b971f"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe9Step10Text"),
            };

            // Returns the step 10 list. As with the other steps, the caller gets a new list on
            // every call.
            return models;
        }
    }
}
