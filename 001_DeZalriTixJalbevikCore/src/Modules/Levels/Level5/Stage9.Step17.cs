/*
 * Builds the content of one step as a flat list of models. The step model comes first, and each
 * widget model after it repeats the step's Guid as its second argument, which ties the widget to
 * that step. Titles and texts are passed as resource-style keys such as "Level5Etappe9Step17Text1"
 * instead of literal prose. The widget factory field from the rest of the partial class does the
 * actual construction.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage9 : ILoadableStage
    {

        //Step17
        private List<BaseModelGuid> CreateStep17()
        {
            // List order matters: the step goes in before any widget that points to its Guid, and
            // the widgets follow in ascending order of their third argument.
            var modelList = new List<BaseModelGuid>();
            //STEP
            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("57f52c0c-70ab-4540-91f6-74d52a4f90ed"), Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"), "Level5Etappe9Step17Headline", "Level_5 Etappe_9_Screen_17", false, true, int.MaxValue));
            //STEPWIDGETS
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b690d089-e0b6-4934-a6ab-438d9d8a66e9"), Guid.Parse("57f52c0c-70ab-4540-91f6-74d52a4f90ed"), 6, WidgetType.ContentTitle, WidgetDataType.None, name: "6 ContentTitle", text1: "Level5Etappe9Step17Headline"));
            // The "17/21" counter is a fixed literal, so it must be edited by hand if the step's
            // position or the total number of steps changes.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4a4967dd-fe96-498c-94d3-08be2a51a3b1"), Guid.Parse("57f52c0c-70ab-4540-91f6-74d52a4f90ed"), 6, WidgetType.StepCounter, WidgetDataType.None, name: "6 StepCounter", text1: "17/21"));
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f118cfba-d209-4f7f-8a77-7b85db942f5a"), Guid.Parse("57f52c0c-70ab-4540-91f6-74d52a4f90ed"), 7, WidgetType.ContentDescription, WidgetDataType.None, name: "7 ContentDescription ", text1: "Level5Etappe9Step17Text1"));
            // Each numbered item passes its visible number in text1 and its text key in text2. The
            // third argument runs 8 to 15, always the item number plus 7, so item 3 gets 10.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("06a1ad41-8af2-4095-8baf-524dc0135744"), Guid.Parse("57f52c0c-70ab-4540-91f6-74d52a4f90ed"), 8, WidgetType.TextItemNumbered, WidgetDataType.None, name: "8 TextItemNumberedRed 1 ", text1: "1", text2: "Level5Etappe9Step17TextNumberedRed1"));
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("31cb6048-80ea-4812-bc43-045693bb5f51"), Guid.Parse("57f52c0c-70ab-4540-91f6-74d52a4f90ed"), 9, WidgetType.TextItemNumbered, WidgetDataType.None, name: "9 TextItemNumberedRed 2 ", text1: "2", text2: "Level5Etappe9Step17TextNumberedRed2"));
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f099d46c-d2e8-4284-a17f-9b1fa3b3342e"), Guid.Parse("57f52c0c-70ab-4540-91f6-74d52a4f90ed"), 10, WidgetType.TextItemNumbered, WidgetDataType.None, name: "10 TextItemNumberedRed 3 ", text1: "3", text2: "Level5Etappe9Step17TextNumberedRed3"));
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f1596784-a610-4c30-850e-f07318114e6a"), Guid.Parse("57f52c0c-70ab-4540-91f6-74d52a4f90ed"), 11, WidgetType.TextItemNumbered, WidgetDataType.None, name: "11 TextItemNumberedRed 4 ", text1: "4", text2: "Level5Etappe9Step17TextNumberedRed4"));
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("03c032ac-d532-4fcd-9484-daa772d2c51b"), Guid.Parse("57f52c0c-70ab-4540-91f6-74d52a4f90ed"), 12, WidgetType.TextItemNumbered, WidgetDataType.None, name: "12 TextItemNumberedRed 5 ", text1: "5", text2: "Level5Etappe9Step17TextNumberedRed5"));
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("79acd098-16e2-4f8e-a76c-add8918996cf"), Guid.Parse("57f52c0c-70ab-4540-91f6-74d52a4f90ed"), 13, WidgetType.TextItemNumbered, WidgetDataType.None, name: "13 TextItemNumberedRed 6 ", text1: "6", text2: "Level5Etappe9Step17TextNumberedRed6"));
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("03ba72a4-f274-4f50-9518-741175ded40d"), Guid.Parse("57f52c0c-70ab-4540-91f6-74d52a4f90ed"), 14, WidgetType.TextItemNumbered, WidgetDataType.None, name: "14 TextItemNumberedRed 7 ", text1: "7", text2: "Level5Etappe9Step17TextNumberedRed7"));
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f980606d-aedb-4e38-aa3d-e07ce3d07f74"), Guid.Parse("57f52c0c-70ab-4540-91f6-74d52a4f90ed"), 15, WidgetType.TextItemNumbered, WidgetDataType.None, name: "15 TextItemNumberedRed 8 ", text1: "8", text2: "Level5Etappe9Step17TextNumberedRed8"));
            // The list returned holds 11 models: the step, the title, the counter, the description
            // and eight numbered items. Any malformed Guid literal above would make Guid.Parse
            // throw a FormatException before this point.
            return modelList;
        }

    }
}
