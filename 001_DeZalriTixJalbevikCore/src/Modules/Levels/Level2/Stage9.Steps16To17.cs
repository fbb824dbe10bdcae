/*
 * Builds the content of steps 16 and 17 of Etappe 9 in Level 2 as flat lists of models requested
 * from the shared _widgetFactory. Each list starts with a step model whose first GUID is its own
 * id and whose second GUID, the same in both methods, links it to its parent. Every widget after
 * it passes that step id as its parent, so a step and its widgets are tied together only by these
 * GUIDs, not by nesting. The two methods read _widgetFactory and keep no other state, so they can
 * be called in any order, and each call asks the factory again with the same fixed ids.
 */
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
    public partial class Stage9 : ILoadableStage
    {
        /// <summary>
        /// Returns ten models: the step model, then a title, a step counter, a description and six
        /// checkmark items. The 383 in the method name matches the prefix of the step's label
        /// string, while the headline and text keys use 16, the step's position that the counter
        /// widget carries as 16/23.
        /// </summary>
        private List<BaseModelGuid> CreateStep383_Etappe9()
        {
            // After the parent GUID, each widget gets an integer that rises from 6 to 13, with the
            // title and counter both at 6. Next come the widget type, a data type, a label string
            // and a text key, for example Level2Etappe9Step16TextCheckmark1 for the first
            // checkmark. The title widget reuses the step model's headline key, so both refer to
            // the same key. Each checkmark widget passes eight nulls, then double.MinValue twice
            // and true as trailing arguments.
            List<BaseModelGuid> widgets = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(System.Guid.Parse("18b949b0-4d1e-4683-bef4-3521bb1db013"),
                    System.Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"), "Level2Etappe9Step16Headline",
                    "383_Übungsprogramm_Level2_Etappe9_16/23", false, true, int.MaxValue),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("f5883697-5efa-47ad-a85d-326d1a4b6315"),
                    System.Guid.Parse("18b949b0-4d1e-4683-bef4-3521bb1db013"), 6, WidgetType.ContentTitle,
                    WidgetDataType.None, "6 ContentTitle", "Level2Etappe9Step16Headline"),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("50554ecd-7523-448e-a4a0-3522f9eb9a15"),
                    System.Guid.Parse("18b949b0-4d1e-4683-bef4-3521bb1db013"), 6, WidgetType.StepCounter,
                    WidgetDataType.None, "6 StepCounter", "16/23"),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("4dc01158-ba67-4164-ab1c-f35e01eec304"),
                    System.Guid.Parse("18b949b0-4d1e-4683-bef4-3521bb1db013"), 7, WidgetType.ContentDescription,
                    WidgetDataType.None, "7 TextItemCheckmark", "Level2Etappe9Step16Text"),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("3972e3a4-aeff-4d81-9fe3-a6fcbea9c633"),
                    System.Guid.Parse("18b949b0-4d1e-4683-bef4-3521bb1db013"), 8, WidgetType.TextItemCheckmark,
                    WidgetDataType.None, "7 TextItemCheckmark", "Level2Etappe9Step16TextCheckmark1", null, null, null,
                    null, null, null, null, null, double.MinValue, double.MinValue, true),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("c8b0ea12-5476-4172-bbc6-e3fd78b73fc9"),
                    System.Guid.Parse("18b949b0-4d1e-4683-bef4-3521bb1db013"), 9, WidgetType.TextItemCheckmark,
                    WidgetDataType.None, "7 TextItemCheckmark", "Level2Etappe9Step16TextCheckmark2", null, null, null,
                    null, null, null, null, null, double.MinValue, double.MinValue, true),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("4927c7e6-ffa7-4f7a-8ee1-418d9573f65e"),
                    System.Guid.Parse("18b949b0-4d1e-4683-bef4-3521bb1db013"), 10, WidgetType.TextItemCheckmark,
                    WidgetDataType.None, "7 TextItemCheckmark", "Level2Etappe9Step16TextCheckmark3", null, null, null,
                    null, null, null, null, null, double.MinValue, double.MinValue, true),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("3da24492-330d-4fc2-9446-635f21685a33"),
                    System.Guid.Parse("18b949b0-4d1e-4683-bef4-3521bb1db013"), 11, WidgetType.TextItemCheckmark,
                    WidgetDataType.None, "7 TextItemCheckmark", "Level2Etappe9Step16TextCheckmark4", null, null, null,
                    null, null, null, null, null, double.MinValue, double.MinValue, true),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("5ad033de-83e1-4809-ae00-61a9f32f4458"),
                    System.Guid.Parse("18b949b0-4d1e-4683-bef4-3521bb1db013"), 12, WidgetType.TextItemCheckmark,
                    WidgetDataType.None, "7 TextItemCheckmark", "Level2Etappe9Step16TextCheckmark5", null, null, null,
                    null, null, null, null, null, double.MinValue, double.MinValue, true),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("71eb5b63-ae3e-47fa-8597-376a12b7b21a"),
                    System.Guid.Parse("18b949b0-4d1e-4683-bef4-3521bb1db013"), 13, WidgetType.TextItemCheckmark,
                    WidgetDataType.None, "7 TextItemCheckmark", "Level2Etappe9Step16TextCheckmark6", null, null, null,
                    null, null, null, null, null, double.MinValue, double.MinValue, true)
            };
            // The list is returned in the order it was built, so a caller gets the step model at
            // index 0 and its widgets after it.
            return widgets;
        }

        /// <summary>
        /// Builds step 17 the same way as CreateStep383_Etappe9, under the same parent GUID and
        /// with a new step id that all eight widgets reference as their parent. The 384 in the name
        /// again matches the label prefix, and the keys and the counter use 17. This step has four
        /// checkmark items instead of six and ends with a ContentImage widget.
        /// </summary>
        private List<BaseModelGuid> CreateStep384_Etappe9()
        {
            // The integers run 6, 6, 7, then 8 to 11 for the checkmarks and 12 for the image, so
            // the image comes after the checkmarks. The image widget passes null where the other
            // widgets pass a text key, then four more nulls, so the file name WegZiel_Etappe.png
            // goes into a later parameter than any text key. The image widget also omits the
            // trailing double.MinValue and true arguments that the checkmark widgets pass.
            List<BaseModelGuid> widgets = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(System.Guid.Parse("0912879b-f904-4c97-b622-d8204fdbbcae"),
                    System.Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"), "Level2Etappe9Step17Headline",
                    "384_Übungsprogramm_Level2_Etappe9_17/23", false, true, int.MaxValue),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("5728aba5-cea9-4505-8385-df95b783611e"),
                    System.Guid.Parse("0912879b-f904-4c97-b622-d8204fdbbcae"), 6, WidgetType.ContentTitle,
                    WidgetDataType.None, "6 ContentTitle", "Level2Etappe9Step17Headline"),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("07c1041b-629b-4477-94ff-e870f98d9dce"),
                    System.Guid.Parse("0912879b-f904-4c97-b622-d8204fdbbcae"), 6, WidgetType.StepCounter,
                    WidgetDataType.None, "6 StepCounter", "17/23"),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("b75552ec-be6b-4782-b49c-93357207b509"),
                    System.Guid.Parse("0912879b-f904-4c97-b622-d8204fdbbcae"), 7, WidgetType.ContentDescription,
                    WidgetDataType.None, "7 ContentDescription", "Level2Etappe9Step17Text"),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("d7b21ede-11d4-47f7-8c27-a840938cb6ba"),
                    System.Guid.Parse("0912879b-f904-4c97-b622-d8204fdbbcae"), 8, WidgetType.TextItemCheckmark,
                    WidgetDataType.None, "8 TextItemCheckmark", "Level2Etappe9Step17TextCheckmark1", null, null, null,
                    null, null, null, null, null, double.MinValue, double.MinValue, true),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("9d39079e-36f3-4e24-a615-001bc3d5eff3"),
                    System.Guid.Parse("0912879b-f904-4c97-b622-d8204fdbbcae"), 9, WidgetType.TextItemCheckmark,
                    WidgetDataType.None, "9 TextItemCheckmark", "Level2Etappe9Step17TextCheckmark2", null, null, null,
                    null, null, null, null, null, double.MinValue, double.MinValue, true),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("c6b9a87c-3be9-4260-8b00-de0c94266e8f"),
                    System.Guid.Parse("0912879b-f904-4c97-b622-d8204fdbbcae"), 10, WidgetType.TextItemCheckmark,
                    WidgetDataType.None, "10 TextItemCheckmark", "Level2Etappe9Step17TextCheckmark3", null, null, null,
                    null, null, null, null, null, double.MinValue, double.MinValue, true),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("4897c9d5-7fa6-4cbf-96fc-0111dfc14645"),
                    System.Guid.Parse("0912879b-f904-4c97-b622-d8204fdbbcae"), 11, WidgetType.TextItemCheckmark,
                    WidgetDataType.None, "11 TextItemCheckmark", "Level2Etappe9Step17TextCheckmark4", null, null, null,
                    null, null, null, null, null, double.MinValue, double.MinValue, true),
                _widgetFactory.CreateWidgetModel(System.Guid.Parse("a0cbc0a6-1093-4195-b14f-9b98bb2442ae"),
                    System.Guid.Parse("0912879b-f904-4c97-b622-d8204fdbbcae"), 12, WidgetType.ContentImage,
                    WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "WegZiel_Etappe.png")
            };
            // Nine models are returned, with the step model first and the image widget last.
            return widgets;
        }
    }
}
