/*
 * Builds the widget models for steps 11, 12 and 13 of 25 in this stage. Each method returns one
 * list: a step model first, followed by that step's widgets. Every widget's parentId is the id of
 * the step model at the head of its list. All three step models share the same parentId,
 * bb4300ab-…. Step 11 chooses its button text by platform and shows the image the user picked,
 * while steps 12 and 13 show fixed image files.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using Splat;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level1
{
    public partial class Stage2 : ILoadableStage
    {
        /// <summary>
        /// The returned list holds the step model first, then its widgets in row order 6, 6, 7, 8,
        /// 10, 11, 12. All ids are fixed GUID literals, so calling the method again produces models
        /// with the same ids.
        /// </summary>
        private List<BaseModelGuid> CreateStep41_11_25()
        {
            // The service is looked up from Splat's Locator on every call. The next line reads
            // Platform from it directly, so an IDeviceInfo must already be registered before this
            // step is built.
            var deviceFromDependencyService = Locator.Current.GetService<IDeviceInfo>();
            // Only iOS gets the key ending in IOSText3. Every other platform, Android included,
            // falls through to the plain Level1Etappe2Step11Text3 key. That key is passed to the
            // button at row 12.
            var text3RessourceName = deviceFromDependencyService.Platform == DevicePlatform.iOS
                    ? "Level1Etappe2Step11IOSText3"
                    : "Level1Etappe2Step11Text3";

            var childWidgets = new List<BaseModelGuid>();
            // The step model's id 43d04869-… is repeated as the parentId of every widget below it;
            // that shared value is the only link between the step and its widgets. The parentId
            // bb4300ab-… is the same one used by steps 12 and 13.
            childWidgets.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("43d04869-27b6-4872-87ce-3b9a6713f64f"),
                parentId: Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"),
                title: "Level1Etappe2Step11Headline",
                rawText: "41_Übungsprogramm_Etappe2_11/25"));
            // The title and the step counter after it both use row 6, so two widgets share one row
            // number.
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("43d04869-27b6-4872-87ce-3b9a6713f64f"),
                id: Guid.Parse("d0cfb277-5e7a-4248-8a1d-b7f0b56fc89b"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                text1: "Level1Etappe2Step11Headline"));
            // The counter text "11/25" is a literal rather than a key-style name like the other
            // text1 values. It has to be kept in step with the method's 11_25 suffix by hand.
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("43d04869-27b6-4872-87ce-3b9a6713f64f"),
                id: Guid.Parse("829fc049-1cee-4386-8139-4391fbf7e381"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "11/25"));
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("43d04869-27b6-4872-87ce-3b9a6713f64f"),
                id: Guid.Parse("3cb700fb-23c6-4b0c-8eb3-465e9f87b7d7"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                text1: "Level1Etappe2Step11Text"));
            // No text is passed to this list widget. What it shows is chosen only by
            // widgetListType, here IdeasAboutPicturesTextView.
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("43d04869-27b6-4872-87ce-3b9a6713f64f"),
                    id: Guid.Parse("ecfa7b0e-6f90-49c5-abfe-2bd3eacd607b"),
                    row: 8,
                    widgetType: WidgetType.List,
                    widgetDataType: WidgetDataType.None,
                    name: "8 TextItemBordered 1",
                widgetListType: WidgetListType.IdeasAboutPicturesTextView));
            // The row jumps from 8 to 10, so no widget in this step uses row 9.
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("43d04869-27b6-4872-87ce-3b9a6713f64f"),
                id: Guid.Parse("45080fe2-b778-4d52-a3a1-ba520ca3d2e3"),
                row: 10,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "10 ContentDescription",
                text1: "Level1Etappe2Step11Text2"));
            // No image name is passed here, unlike the later steps. The ChosenJalbevikImage data
            // type marks this widget as showing the picture picked by the user, which the button
            // below acts on.
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("43d04869-27b6-4872-87ce-3b9a6713f64f"),
                id: Guid.Parse("cd2f5a19-0a99-43ee-ae63-ab3eb26e673b"),
                row: 11,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.ChosenJalbevikImage,
                name: "11 ContentImage"));
            // The button's label key comes from the platform check at the top. Its SetAsBackground
            // action goes with the chosen-image widget at row 11, the only image in this step that
            // has no fixed file name.
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("43d04869-27b6-4872-87ce-3b9a6713f64f"),
                        id: Guid.Parse("a6add033-97bc-4ccb-be1a-e30b3c22e876"),
                        row: 12,
                        widgetType: WidgetType.TextButton,
                        widgetDataType: WidgetDataType.None,
                        name: "12 TextButton",
                        text1: text3RessourceName,
                        actionType: ActionType.SetAsBackground));
            return childWidgets;
        }

        /// <summary>
        /// Has the same layout as step 11 up to row 8, but ends with a fixed image instead of the
        /// list, chosen image and button. Its id 09728086-… is reused as every widget's parentId.
        /// </summary>
        private List<BaseModelGuid> CreateStep42_12_25()
        {
            var childWidgets = new List<BaseModelGuid>();
            // This rawText has no "/25" suffix, unlike the rawText of steps 11 and 13.
            childWidgets.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("09728086-dc21-4e04-a1b4-6ec8323aef0c"),
                parentId: Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"),
                title: "Level1Etappe2Step12Headline",
                rawText: "42_Übungsprogramm_Etappe2_12"));
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("09728086-dc21-4e04-a1b4-6ec8323aef0c"),
                id: Guid.Parse("9d24a298-7ad9-4654-9ae6-6f962929a874"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                text1: "Level1Etappe2Step12Headline"));
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("09728086-dc21-4e04-a1b4-6ec8323aef0c"),
                id: Guid.Parse("6ec204df-3d04-4526-bfbc-4c2ebfc632ed"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "12/25"));
            // Row 7 holds the description key, just as in the other two steps, so all three share
            // the same title, counter and description layout.
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("09728086-dc21-4e04-a1b4-6ec8323aef0c"),
                id: Guid.Parse("a7ae909b-3371-4b68-90b3-35af85d70728"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                text1: "Level1Etappe2Step12Text"));
            // The file name follows the Etappe2_<step>_25.png pattern, here for step 12. It is set
            // through imageOrIconSource1 with data type None, unlike the chosen image in step 11.
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("09728086-dc21-4e04-a1b4-6ec8323aef0c"),
                id: Guid.Parse("8fca5dd7-c3a3-4777-b6f4-ab0f2e41c1ac"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                imageOrIconSource1: "Etappe2_12_25.png"));
            return childWidgets;
        }

        /// <summary>
        /// Mirrors step 12 with its own GUIDs. The step id 43c6e196-… is the parent of the four
        /// widgets that follow.
        /// </summary>
        private List<BaseModelGuid> CreateStep43_13_25()
        {
            var childWidgets = new List<BaseModelGuid>();
            childWidgets.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("43c6e196-5f51-4a9e-afdb-95da268b3fea"),
                parentId: Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"),
                title: "Level1Etappe2Step13Headline",
                rawText: "43_Übungsprogramm_Etappe2_13/25"));
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("43c6e196-5f51-4a9e-afdb-95da268b3fea"),
                id: Guid.Parse("0df98a98-4427-49c2-b4b9-0953807de578"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                text1: "Level1Etappe2Step13Headline"));
            // The counter literal "13/25" matches the method's 13_25 suffix and has to be updated
            // by hand if steps are renumbered.
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("43c6e196-5f51-4a9e-afdb-95da268b3fea"),
                id: Guid.Parse("e5cb2cce-8875-4a6c-b384-bee5d1358dd7"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "13/25"));
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("43c6e196-5f51-4a9e-afdb-95da268b3fea"),
                id: Guid.Parse("41e43f6e-8734-41f9-a095-bfe0dcf80854"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                text1: "Level1Etappe2Step13Text"));
            // Uses Etappe2_13_25.png, following the same naming pattern as step 12's image.
            childWidgets.Add(_widgetFactory.CreateWidgetModel(parentId: Guid.Parse("43c6e196-5f51-4a9e-afdb-95da268b3fea"),
                id: Guid.Parse("6e12d215-b3ba-43a3-a341-383dc2f55c37"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                imageOrIconSource1: "Etappe2_13_25.png"));
            return childWidgets;
        }
    }
}
