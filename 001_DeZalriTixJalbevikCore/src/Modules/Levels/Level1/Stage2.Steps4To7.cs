/*
 * Builds the widget model lists for steps 4 to 7 of 25 of this stage in level 1, with one private
 * method per step. Each method first asks the shared _widgetFactory for a step model, then for
 * widget models whose parent GUID is that step's own GUID. It returns the list with the step model
 * first, followed by the widgets in page order. The methods share no state except the factory, so
 * they can be called in any order.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level1 {
    public partial class Stage2 : ILoadableStage {
        /// <summary>
        /// Step 4 has a title, a counter, a description and an image gallery, and the gallery is
        /// given no image name. Its step model gets true, false and no trailing integer, while
        /// steps 5 to 7 pass false, true, Int32.MaxValue.
        /// </summary>
        private List<BaseModelGuid> CreateStep30_4_25() {
            var widgets = new List<BaseModelGuid>();
            // The second GUID is the same for all four steps and ties them together. The first
            // GUID is repeated as the parent of every widget below, so change them all together or
            // the widgets point at another step.
            widgets.Add(_widgetFactory.CreateStepModel(Guid.Parse("68fac037-8c0a-4e8d-9027-bb388bd81add"), System.Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), "Level1Etappe2Step4Headline", "30_Übungsprogramm_Etappe2_4/25", true, false));

            // Title and step counter share number 6. The label string repeats the number and the
            // widget type.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("57bc0249-c809-4595-a8e2-dbdef4fbb41e"), Guid.Parse("68fac037-8c0a-4e8d-9027-bb388bd81add"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe2Step4Headline"));



            // The counter text "4/25" matches the "_4/25" ending of the step name, and each step
            // keeps that pairing.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("95c70fc8-8c63-4270-8dbf-38b70d15b288"), Guid.Parse("68fac037-8c0a-4e8d-9027-bb388bd81add"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/25"));

            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b9c9a24b-208f-4083-93a8-1560a905ddb6"), Guid.Parse("68fac037-8c0a-4e8d-9027-bb388bd81add"),  7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe2Step4Text"));

            // This is the only gallery in these steps, and no image source is given to it.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("61574407-4513-4086-8457-689cf6572e64"), Guid.Parse("68fac037-8c0a-4e8d-9027-bb388bd81add"),  8, WidgetType.ImageGallery, WidgetDataType.None, "8 ImageGallery"));

            return widgets;
        }


        /// <summary>
        /// Step 5 shows an image that comes from user data, with a description before it and
        /// another after it.
        /// </summary>
        private List<BaseModelGuid> CreateStep33_5_25()
        {
            var widgets = new List<BaseModelGuid>();
            // Steps 5, 6 and 7 pass this same trailing Int32.MaxValue.
            widgets.Add(_widgetFactory.CreateStepModel(Guid.Parse("a909c749-c474-41a0-a7e2-07961e191590"), System.Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), "Level1Etappe2Step5Headline", "33_Übungsprogramm_Etappe2_5/25", false, true, Int32.MaxValue));

            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f8d5e452-b2df-47d1-ad42-4120861c044d"), Guid.Parse("a909c749-c474-41a0-a7e2-07961e191590"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe2Step5Headline"));



            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1ac82aa1-47b7-443a-8c19-ad5b67790b77"), Guid.Parse("a909c749-c474-41a0-a7e2-07961e191590"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/25"));

            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("36ecbe93-7dd9-4f57-99b1-e03d3e553e69"), Guid.Parse("a909c749-c474-41a0-a7e2-07961e191590"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe2Step5Text"));

            // WidgetDataType.ChosenJalbevikImage with no image name means the picture depends on
            // user data rather than a bundled file.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("001a86b6-0da7-4c7b-9543-f3980b129197"), Guid.Parse("a909c749-c474-41a0-a7e2-07961e191590"), 8, WidgetType.ContentImage, WidgetDataType.ChosenJalbevikImage, "8 ContentImage"));

            // The second text key takes number 9, so it sits after the image at 8.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5aea1116-7fe0-4eaa-960c-07767b7fc9b7"), Guid.Parse("a909c749-c474-41a0-a7e2-07961e191590"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level1Etappe2Step5Text2"));
            return widgets;
        }


        /// <summary>
        /// Step 6 ends with a fixed bundled image instead of a user-chosen one.
        /// </summary>
        private List<BaseModelGuid> CreateStep34_6_25()
        {
            var widgets = new List<BaseModelGuid>();
            widgets.Add(_widgetFactory.CreateStepModel(Guid.Parse("bb068ade-6e4f-429b-ab07-1c83171ee81e"), System.Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), "Level1Etappe2Step6Headline", "34_Übungsprogramm_Etappe2_6/25", false, true, Int32.MaxValue));

            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("99cffeff-7a0a-4bdb-88ae-1905dfd6d71b"), Guid.Parse("bb068ade-6e4f-429b-ab07-1c83171ee81e"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe2Step6Headline"));



            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7a2db717-e8b7-4b00-804e-c81b32352dfc"), Guid.Parse("bb068ade-6e4f-429b-ab07-1c83171ee81e"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/25"));

            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d8f903e0-6aa0-4e81-91b4-a868025e5fb6"), Guid.Parse("bb068ade-6e4f-429b-ab07-1c83171ee81e"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe2Step6Text"));

            // The named argument imageOrIconSource1 skips any optional parameters between the
            // label and the image source. The data type stays None because the file name is given
            // directly.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c38b354a-b4c9-4104-b33f-74a7587b8ba9"), Guid.Parse("bb068ade-6e4f-429b-ab07-1c83171ee81e"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", imageOrIconSource1:"Etappe2_6_25.png"));

            return widgets;
        }


        /// <summary>
        /// Step 7 has only a title, a counter and a description, with no image widget.
        /// </summary>
        private List<BaseModelGuid> CreateStep35_7_25()
        {
            var widgets = new List<BaseModelGuid>();
            widgets.Add(_widgetFactory.CreateStepModel(Guid.Parse("47cc87e3-0dfb-433f-927d-990e947684f3"), System.Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), "Level1Etappe2Step7Headline", "35_Übungsprogramm_Etappe2_7/25", false, true, Int32.MaxValue));

            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9d99776a-7d63-4257-a16b-a6ea0279ad68"), Guid.Parse("47cc87e3-0dfb-433f-927d-990e947684f3"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe2Step7Headline"));



            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b0ddab55-df7d-4054-b6a6-18e9c7063985"), Guid.Parse("47cc87e3-0dfb-433f-927d-990e947684f3"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/25"));

            // The highest number used in this step is 7, so nothing follows the description.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("57710747-3c65-4da3-bd17-378fb796d97c"), Guid.Parse("47cc87e3-0dfb-433f-927d-990e947684f3"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe2Step7Text"));
            return widgets;
        }

    }
}
