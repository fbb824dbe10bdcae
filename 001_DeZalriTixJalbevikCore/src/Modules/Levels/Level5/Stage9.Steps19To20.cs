/*
 * Builds the content for two screens of this stage as flat lists of models, one list per step.
 * Each list begins with a step model, followed by widget models that point back to that step by
 * passing its GUID as their second argument. Both steps pass the same second GUID to
 * CreateStepModel, so the two screens hang under one shared owner. All models are made through the
 * shared _widgetFactory field, and each method returns a new list without touching any other
 * state.
 */
#region

using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

#endregion

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage9 : ILoadableStage
    {
        /// <summary>
        /// Returns fourteen models: the step itself, a title, a step counter, one description, ten
        /// checkmark items and a closing image. Each widget repeats the step GUID b28541df… as its
        /// owner, so changing the step's GUID means changing it in all thirteen widget calls too.
        /// </summary>
        private List<BaseModelGuid> CreateStep19()
        {
            List<BaseModelGuid> returnValue = new List<BaseModelGuid>();

            // The step model goes in first, ahead of the widgets that reference it. Its headline
            // key is the same key the ContentTitle widget below shows, so the two must be renamed
            // together. The continue check is turned off for this screen.
            returnValue.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"),
                Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"),
                "Level5Etappe9Step19Headline",
                "Level_5 Etappe_9_Screen_19",
                hasContinueCheck: false
            ));

            // The third argument is the widget's position number, and the label string repeats it
            // with the widget type ("6 ContentTitle"). The title and the step counter both use 6,
            // so the number does not have to be unique within a step.
            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("46f03449-4968-49f8-a69e-4fd50db54035"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 6,
                WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level5Etappe9Step19Headline"));

            // The counter text is a fixed literal, "19/21", not a computed value. Adding or
            // removing steps in this stage means editing this string and the matching one in step
            // 20 by hand.
            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4211dfb9-31d6-472b-bf2b-857347994117"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 6,
                WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "19/21"));

            // This call uses the long overload: eight nulls, two double.MinValue values and a
            // trailing true. The same tail is repeated on every checkmark item below, while step
            // 20's description uses the short form and leaves those parameters at the factory's
            // defaults.
            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("89d7221a-7916-48bf-bd53-6c4617790519"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 7,
                WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe9Step19Text1",
                null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            // The ten checkmark items use positions 8 through 17 and text keys TextCheckmark1
            // through TextCheckmark10. Position and key number are offset by seven, so inserting
            // an item means renumbering both the positions and the labels of the items after it.
            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("089b517a-2d2d-4f1c-b833-face134af432"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 8,
                WidgetType.TextItemCheckmark, WidgetDataType.None, "8 TextItemCheckmark", "Level5Etappe9Step19TextCheckmark1",
                null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3d405107-7593-4a3d-ac6e-4d8c36e32f93"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 9,
                WidgetType.TextItemCheckmark, WidgetDataType.None, "9 TextItemCheckmark", "Level5Etappe9Step19TextCheckmark2",
                null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("279322bc-daa1-4c8a-bc7b-68121bfd8472"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 10,
                WidgetType.TextItemCheckmark, WidgetDataType.None, "10 TextItemCheckmark", "Level5Etappe9Step19TextCheckmark3",
                null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("67977899-12d2-4557-9345-e19e38c492af"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 11,
                WidgetType.TextItemCheckmark, WidgetDataType.None, "11 TextItemCheckmark", "Level5Etappe9Step19TextCheckmark4",
                null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("67e3cbad-e9d0-466f-b724-04fff5018b77"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 12,
                WidgetType.TextItemCheckmark, WidgetDataType.None, "12 TextItemCheckmark", "Level5Etappe9Step19TextCheckmark5",
                null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0f98cae7-d13b-4597-a527-40e6d47b5d4d"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 13,
                WidgetType.TextItemCheckmark, WidgetDataType.None, "13 TextItemCheckmark", "Level5Etappe9Step19TextCheckmark6",
                null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("652ff956-2feb-418f-9875-cd8c090f42b7"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 14,
                WidgetType.TextItemCheckmark, WidgetDataType.None, "14 TextItemCheckmark", "Level5Etappe9Step19TextCheckmark7",
                null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("72bb0d23-a77e-49a1-9351-b66fcdf63de2"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 15,
                WidgetType.TextItemCheckmark, WidgetDataType.None, "15 TextItemCheckmark", "Level5Etappe9Step19TextCheckmark8",
                null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f8491a8d-4208-4c2a-a82a-88e45fadbaf2"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 16,
                WidgetType.TextItemCheckmark, WidgetDataType.None, "16 TextItemCheckmark", "Level5Etappe9Step19TextCheckmark9",
                null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("46064377-a6ef-4e11-a1c5-c43cb0624550"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 17,
                WidgetType.TextItemCheckmark, WidgetDataType.None, "17 TextItemCheckmark", "Level5Etappe9Step19TextCheckmark10",
                null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            // For the image, the text argument is null and the file name is passed five parameters
            // later. The resource is looked up by that file name, so renaming the image file means
            // changing this string.
            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6b35788b-3001-4ea7-a685-372612c1e6f1"), Guid.Parse("b28541df-e85d-4ee4-b20e-435bb01199a7"), 18,
                WidgetType.ContentImage, WidgetDataType.None, "18 ContentImage", null, null, null, null, null, "foxistrahlt.png"));

            return returnValue;
        }


        /// <summary>
        /// Returns five models for the next screen: the step, a title, a counter, a description and
        /// an image. The structure mirrors step 19, but there are no checklist items.
        /// </summary>
        private List<BaseModelGuid> CreateStep20()
        {
            List<BaseModelGuid> returnValue = new List<BaseModelGuid>();

            // This step model uses the same owner GUID as step 19 and also disables the continue
            // check.
            returnValue.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("f37f7957-10b9-4adf-97eb-79b8f5694656"),
                Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"),
                "Level5Etappe9Step20Headline",
                "Level_5 Etappe_9_Screen_20",
                hasContinueCheck: false
            ));

            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3997df0c-8ac3-4128-8111-8bac7e76eb8d"), Guid.Parse("f37f7957-10b9-4adf-97eb-79b8f5694656"), 6,
                WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level5Etappe9Step20Headline"));

            // This counter reads "20/21" and must stay consistent with the "19/21" counter in step
            // 19.
            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("17e79241-60ec-4e09-afaf-e610806c38bf"), Guid.Parse("f37f7957-10b9-4adf-97eb-79b8f5694656"), 6,
                WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "20/21"));

            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("70dbc45f-f3bd-437d-8e02-7880f559f7fc"), Guid.Parse("f37f7957-10b9-4adf-97eb-79b8f5694656"), 7,
                WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe9Step20Text1"));

            // The image sits at position 8, directly after the description at 7.
            returnValue.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("79f3310f-7a96-4dfa-919c-1e3605641b2b"), Guid.Parse("f37f7957-10b9-4adf-97eb-79b8f5694656"), 8,
                WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "Glueckwunsch.png"));

            return returnValue;
        }
    }
}
