/*
 * Builds the fixed content of one stage as a flat list of models: a level model, a stage model,
 * then thirteen steps, each followed by the widgets shown on it. CreateStageWithChildren is the
 * only public entry point and calls one private builder per step in display order. Every builder
 * asks the shared WidgetFactory for a step model and its widgets. Parent links are set only by
 * repeating GUID literals: the stage points at the level id, each step at the stage id, and each
 * widget at its own step id. Nothing is read or stored between calls, so each call returns new
 * model objects.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level1
{
    /// <summary>
    /// Supplies a stage to whatever loads ILoadableStage implementations, with all content fixed in
    /// code rather than read from data.
    /// </summary>
    public class Stage3 : ILoadableStage
    {
        #region Private Members

        /// <summary>
        /// One factory serves every builder method in this class; it is created once per Stage3
        /// instance and is never replaced.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        #endregion

        #region Constructor

        public Stage3()
        {
            // Built here rather than injected, so every Stage3 carries its own factory and needs
            // no setup before CreateStageWithChildren is called.
            _widgetFactory = new WidgetFactory();
        }

        #endregion

        #region Interface Implementation

        #region ILoadableStage

        /// <summary>
        /// Returns level, stage, steps and widgets in one flat list with no nesting; the hierarchy
        /// lives only in the parent GUIDs passed to the factory. The level and stage models come
        /// first, and each step model comes directly before its own widgets. Steps run 1 to 13 in
        /// call order, so reordering these calls changes the list order even though the parent
        /// links stay the same.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // Collects the results of the builders; each builder returns a new list, so nothing is
            // shared between calls to this method.
            var allModels = new List<BaseModelGuid>();

            // Added before any step so the stage id that every step refers to already appears
            // earlier in the returned list.
            allModels.AddRange(CreateLevelAndStageModel());

            // The digits in each builder name follow its step name string, e.g. CreateStep61_1_13
            // builds "61_Übungsprogramm_Etappe3_1/13", and the position 1/13 matches the
            // StepCounter text that builder sets.
            allModels.AddRange(CreateStep61_1_13());
            allModels.AddRange(CreateStep62_2_13());
            allModels.AddRange(CreateStep63_3_13());
            allModels.AddRange(CreateStep64_4_13());
            allModels.AddRange(CreateStep65_5_13());
            allModels.AddRange(CreateStep66_6_13());
            allModels.AddRange(CreateStep67_7_13());
            allModels.AddRange(CreateStep68_8_13());
            allModels.AddRange(CreateStep70_9_13());
            allModels.AddRange(CreateStep71_10_13());
            allModels.AddRange(CreateStep72_11_13());
            allModels.AddRange(CreateStep73_12_13());
            allModels.AddRange(CreateStep74_13_13());

            // Holds 2 models from CreateLevelAndStageModel plus every step and widget model, in
            // the order of the calls above.
            return allModels;
        }
        #endregion

        #endregion

        #region Private methods

        /// <summary>
        /// The level GUID appears twice here, once as the level's own id and once as the stage's
        /// parent id; both literals must stay equal or the stage points at no level.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The stage gets title, subtitle and working-time text keys and an icon file; its last
            // argument, 13, equals the number of step builders called in CreateStageWithChildren.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("1b6e8846-188a-482a-977c-110e15788991")),
                _widgetFactory.CreateStageModel(Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), Guid.Parse("1b6e8846-188a-482a-977c-110e15788991"), "Level1Etappe3Title",
                    "Level1Etappe3Subtitle", "EtappeOptimalWorkingTime", "Etappe3_Icon.png", 0, 7, 13)
            };
        }

        /// <summary>
        /// Each step builder follows the same shape: one step model whose parent is the stage GUID,
        /// then widgets whose parent is that step's GUID. Guid.Parse throws a FormatException if a
        /// literal is malformed, so a typo fails the whole CreateStageWithChildren call rather than
        /// only this step.
        /// </summary>
        private List<BaseModelGuid> CreateStep61_1_13()
        {
            var modelList = new List<BaseModelGuid>();

            // Most steps pass false, true for the two flags; step 8 is the only one that passes
            // true and an extra 0.
            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("14c46ac9-e988-4517-acf1-284936a355f6"), Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), "Level1Etappe3Step1Headline", "61_Übungsprogramm_Etappe3_1/13", false, true));

            // The integer before the widget type is also the prefix of the label string, e.g. 6
            // with "6 ContentTitle". The title and the step counter both use 6, and later widgets
            // count up from 7.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1a985a65-ffee-4395-8007-52d4a3c7e1e1"), Guid.Parse("14c46ac9-e988-4517-acf1-284936a355f6"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe3Step1Headline"));

            // The text "1/13" is written out literally; adding or removing a step does not update
            // it, and each later builder has its own literal up to "13/13".
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("79fa2100-75ef-4c2e-b139-cc1da239936e"), Guid.Parse("14c46ac9-e988-4517-acf1-284936a355f6"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/13"));

            // The last argument is a text key, not the displayed text; here the description key
            // follows the Level1Etappe3StepNText pattern used by every step.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ecb0fc16-7486-498f-932f-b55b037aa854"), Guid.Parse("14c46ac9-e988-4517-acf1-284936a355f6"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe3Step1Text"));

            return modelList;
        }

        /// <summary>
        /// Step 2 is the only image step with text both above and below the image, using keys Text1
        /// and Text4 around the picture at 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep62_2_13()
        {
            var modelList = new List<BaseModelGuid>();

            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("ee4fbbf4-aa42-438d-8063-3134d8f4cae1"), Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), "Level1Etappe3Step2Headline", "62_Übungsprogramm_Etappe3_2/13", false, true));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("41ee234c-9783-4365-b560-ffaa6ae1ecf5"), Guid.Parse("ee4fbbf4-aa42-438d-8063-3134d8f4cae1"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe3Step2Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("01eb6520-8e6e-4f6f-a04f-63ee3d5d4558"), Guid.Parse("ee4fbbf4-aa42-438d-8063-3134d8f4cae1"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/13"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2ae0a92d-f82d-4835-a500-b614e6edbae7"), Guid.Parse("ee4fbbf4-aa42-438d-8063-3134d8f4cae1"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe3Step2Text1"));

            // Image widgets pass null for the text and the slots after it, and the file name goes
            // in the sixth argument after the label. The trailing nulls here have the same effect
            // as leaving them out, as steps 11 and 12 do, because the factory's later parameters
            // are optional.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e75b02f3-f337-482e-a285-51ee2c33abfb"), Guid.Parse("ee4fbbf4-aa42-438d-8063-3134d8f4cae1"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "Hilfen.png", null, null, null));

            // Numbered 9, so it follows the image at 8; the numbers rise through the step the same
            // way the labels do.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9a1c84ee-5261-49c1-8a2c-bea4c0eb3aab"), Guid.Parse("ee4fbbf4-aa42-438d-8063-3134d8f4cae1"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level1Etappe3Step2Text4"));

            return modelList;
        }

        /// <summary>
        /// Step 3 shows a title, the counter, one description and one image.
        /// </summary>
        private List<BaseModelGuid> CreateStep63_3_13()
        {
            var modelList = new List<BaseModelGuid>();

            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("03de1057-c4dc-4608-a941-b7719556f2ac"), Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), "Level1Etappe3Step3Headline", "63_Übungsprogramm_Etappe3_3/13", false, true));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0480a90e-3e02-4e7a-b313-820934efcffb"), Guid.Parse("03de1057-c4dc-4608-a941-b7719556f2ac"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe3Step3Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cd30b14f-97ad-45a6-a77d-5799b5319221"), Guid.Parse("03de1057-c4dc-4608-a941-b7719556f2ac"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/13"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cc7a59cf-2b7e-4aff-a759-f7de4216f4eb"), Guid.Parse("03de1057-c4dc-4608-a941-b7719556f2ac"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe3Step3Text"));

            // Same argument layout as the image in step 2, with only the GUIDs, number, label and
            // file name changed.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4765b982-9e78-4b3f-ae39-834560dd6d7d"), Guid.Parse("03de1057-c4dc-4608-a941-b7719556f2ac"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "a64_Ziel_Berg.png", null, null, null));

            return modelList;
        }

        /// <summary>
        /// Step 4 follows the same title, counter, description and image layout as step 3.
        /// </summary>
        private List<BaseModelGuid> CreateStep64_4_13()
        {
            var modelList = new List<BaseModelGuid>();

            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("6613ec88-40d0-4a30-990e-f716ac0380f5"), Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), "Level1Etappe3Step4Headline", "64_Übungsprogramm_Etappe3_4/13", false, true));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("00091027-3bab-4d77-8fa6-58e201f7bc74"), Guid.Parse("6613ec88-40d0-4a30-990e-f716ac0380f5"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe3Step4Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0ed4450d-583b-4e3b-9e71-3a6fe65f5fd6"), Guid.Parse("6613ec88-40d0-4a30-990e-f716ac0380f5"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/13"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f241f405-0c28-4bc8-b3e3-25c44f25f68f"), Guid.Parse("6613ec88-40d0-4a30-990e-f716ac0380f5"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe3Step4Text"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("66d3541b-bd73-46f3-90c0-aa59a739e31a"), Guid.Parse("6613ec88-40d0-4a30-990e-f716ac0380f5"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "Aufmerksamkeit_Etappe.png", null, null, null));

            return modelList;
        }

        /// <summary>
        /// Step 5 adds three checkmark text items after the description, numbered 8, 9 and 10.
        /// </summary>
        private List<BaseModelGuid> CreateStep65_5_13()
        {
            var modelList = new List<BaseModelGuid>();

            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("10ebb722-f08f-473b-b654-55102e284b16"), Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), "Level1Etappe3Step5Headline", "65_Übungsprogramm_Etappe3_5/13", false, true));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("82e4f517-9011-4841-96c9-901fd259a353"), Guid.Parse("10ebb722-f08f-473b-b654-55102e284b16"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe3Step5Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2d455bf4-1e53-4328-a689-f4c119e6b7db"), Guid.Parse("10ebb722-f08f-473b-b654-55102e284b16"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/13"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4a2b7df8-83ed-4168-a5fa-4ecb56cc6183"), Guid.Parse("10ebb722-f08f-473b-b654-55102e284b16"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe3Step5Text1"));

            // For checkmark items the text key comes right after the label, and eight null slots
            // follow it before two double.MinValue values and a final true. All three checkmark
            // items in this step pass the same trailing values and differ only in id, number,
            // label and text key.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("17b3c654-56a1-453e-b9e0-ee314ea2ac52"), Guid.Parse("10ebb722-f08f-473b-b654-55102e284b16"), 8, WidgetType.TextItemCheckmark, WidgetDataType.None, "8 TextItemCheckmark 1", "Level1Etappe3Step5Text2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a4398c34-ee80-4dd0-a5bd-ea6e2bf4f0bc"), Guid.Parse("10ebb722-f08f-473b-b654-55102e284b16"), 9, WidgetType.TextItemCheckmark, WidgetDataType.None, "9 TextItemCheckmark 2", "Level1Etappe3Step5Text3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("570ee21f-7df3-43de-b11b-2d823be42639"), Guid.Parse("10ebb722-f08f-473b-b654-55102e284b16"), 10, WidgetType.TextItemCheckmark, WidgetDataType.None, "10 TextItemCheckmark 3", "Level1Etappe3Step5Text4", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            return modelList;
        }

        /// <summary>
        /// Step 6 holds only the title, counter and description, like steps 10 and 12.
        /// </summary>
        private List<BaseModelGuid> CreateStep66_6_13()
        {
            var modelList = new List<BaseModelGuid>();

            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("43e7d91c-4c4f-4d45-a64f-408d0f1133c6"), Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), "Level1Etappe3Step6Headline", "66_Übungsprogramm_Etappe3_6/13", false, true));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c95ebb4b-8c2f-4e79-a8d0-58294723c13d"), Guid.Parse("43e7d91c-4c4f-4d45-a64f-408d0f1133c6"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe3Step6Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3fb97789-4290-4844-b1da-f8f20f936104"), Guid.Parse("43e7d91c-4c4f-4d45-a64f-408d0f1133c6"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/13"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("529470aa-58ce-4656-9eb2-ba9b7425de1d"), Guid.Parse("43e7d91c-4c4f-4d45-a64f-408d0f1133c6"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe3Step6Text"));

            return modelList;
        }

        /// <summary>
        /// Step 7 follows the image layout of steps 3 and 4 with its own picture file.
        /// </summary>
        private List<BaseModelGuid> CreateStep67_7_13()
        {
            var modelList = new List<BaseModelGuid>();

            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("5d81f011-e1a1-4a3f-bbe4-cdf1dd0c09b6"), Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), "Level1Etappe3Step7Headline", "67_Übungsprogramm_Etappe3_7/13", false, true));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("74a13e8c-7d2e-4f98-ac6d-d442b2427663"), Guid.Parse("5d81f011-e1a1-4a3f-bbe4-cdf1dd0c09b6"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe3Step7Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3728e713-0c71-49fe-8c4e-776911d9d294"), Guid.Parse("5d81f011-e1a1-4a3f-bbe4-cdf1dd0c09b6"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/13"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c96e3b03-885f-41fc-96f5-abf292439a1c"), Guid.Parse("5d81f011-e1a1-4a3f-bbe4-cdf1dd0c09b6"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe3Step7Text"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4c86c858-bac0-4825-90ce-d14d30355c57"), Guid.Parse("5d81f011-e1a1-4a3f-bbe4-cdf1dd0c09b6"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "a67_Foxi.png", null, null, null));

            return modelList;
        }

        /// <summary>
        /// Step 8 is the only step in this stage that takes user input: ten numbered text entries,
        /// all tied to WidgetDataType.MyTop10FunThings.
        /// </summary>
        private List<BaseModelGuid> CreateStep68_8_13()
        {
            var modelList = new List<BaseModelGuid>();

            // Here the step flags are true, true and an extra 0 is passed, the only step built
            // this way in this class.
            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), "Level1Etappe3Step8Headline", "68_Übungsprogramm_Etappe3_8/13", true, true, 0));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2c8dc00d-5660-4b7d-986b-1fcb90028d5c"), Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe3Step8Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f6418db6-ae73-4221-89c3-b0933c878b94"), Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "8/13"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("076f2060-ef21-44d8-894e-2d3c7321b832"), Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe3Step8Text"));

            // For numbered entries the text argument is the item number as a string, "1" here,
            // followed by null and a placeholder key. All ten entries share that placeholder key
            // and differ in id, widget number 8 to 17, label and item number "1" to "10".
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("93898be6-5472-47e0-a410-7fcfe2fd0fd9"), Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), 8, WidgetType.TextEntryNumbered,
                WidgetDataType.MyTop10FunThings, "8 TextEntryNumbered 1", "1", null, "Level1Etappe3Step8Placeholder"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a14ded5b-33e0-4543-98d1-c094b1e37fc3"), Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), 9, WidgetType.TextEntryNumbered,
                WidgetDataType.MyTop10FunThings, "9 TextEntryNumbered 2", "2", null, "Level1Etappe3Step8Placeholder"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a0a2eb84-9889-435e-9f05-6b4683b26b23"), Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), 10, WidgetType.TextEntryNumbered,
                WidgetDataType.MyTop10FunThings, "10 TextEntryNumbered 3", "3", null, "Level1Etappe3Step8Placeholder"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1178b59f-94a2-4065-a446-a8899f017eff"), Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), 11, WidgetType.TextEntryNumbered,
                WidgetDataType.MyTop10FunThings, "11 TextEntryNumbered 4", "4", null, "Level1Etappe3Step8Placeholder"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7b167a91-e8aa-4b7d-b29a-125cd73e1d2e"), Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), 12, WidgetType.TextEntryNumbered,
                WidgetDataType.MyTop10FunThings, "12 TextEntryNumbered 5", "5", null, "Level1Etappe3Step8Placeholder"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e5149bd7-5f10-488d-8151-29809844ad70"), Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), 13, WidgetType.TextEntryNumbered,
                WidgetDataType.MyTop10FunThings, "13 TextEntryNumbered 6", "6", null, "Level1Etappe3Step8Placeholder"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ae530677-2922-4a29-91e6-678fefa6dfd8"), Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), 14, WidgetType.TextEntryNumbered,
                WidgetDataType.MyTop10FunThings, "14 TextEntryNumbered 7", "7", null, "Level1Etappe3Step8Placeholder"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6d3b4145-b557-451f-8b8d-606165d4db38"), Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), 15, WidgetType.TextEntryNumbered,
                WidgetDataType.MyTop10FunThings, "15 TextEntryNumbered 8", "8", null, "Level1Etappe3Step8Placeholder"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b14313c0-0254-4a44-87cd-26e59e02f7ed"), Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), 16, WidgetType.TextEntryNumbered,
                WidgetDataType.MyTop10FunThings, "16 TextEntryNumbered 9", "9", null, "Level1Etappe3Step8Placeholder"));

            // The last entry uses widget number 17 and item "10"; the widget number is always nine
            // more than the item number in this step.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("22d8598e-ff9d-4e27-9b76-a67ed226a9dd"), Guid.Parse("82326e56-930d-446e-a7a7-95c6619f62db"), 17, WidgetType.TextEntryNumbered,
                WidgetDataType.MyTop10FunThings, "17 TextEntryNumbered 10", "10", null, "Level1Etappe3Step8Placeholder"));

            return modelList;
        }

        /// <summary>
        /// Step 9 shows ten numbered text items using WidgetDataType.MyTop10FunThings with the same
        /// item numbers "1" to "10" as the entries of step 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep70_9_13()
        {
            var modelList = new List<BaseModelGuid>();

            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), "Level1Etappe3Step9Headline", "70_Übungsprogramm_Etappe3_9/13", false, true));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("96db8d3f-11bc-4f78-b4e8-d4a1df708df2"), Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe3Step9Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2cbc85c6-8707-4f7e-bfd7-06ebcc0994b8"), Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "9/13"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("73dcc405-2102-4159-a82f-0a3434443c84"), Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe3Step9Text"));

            // Numbered items pass only the item number after the label, with no placeholder, so
            // every later parameter keeps its default.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b012b32e-1803-47d8-af1b-c9b0e2d88a5e"), Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), 8, WidgetType.TextItemNumbered, WidgetDataType.MyTop10FunThings, "8 TextItemNumbered 1", "1"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b5b79992-1dbc-4b7f-bf3b-d9b686f4d4ad"), Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), 9, WidgetType.TextItemNumbered, WidgetDataType.MyTop10FunThings, "9 TextItemNumbered 2", "2"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("25b6f41c-903c-495d-82d8-38c8eff695d8"), Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), 10, WidgetType.TextItemNumbered, WidgetDataType.MyTop10FunThings, "10 TextItemNumbered 3", "3"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b96fb6d9-9c04-4122-b7e8-6bac4a48c37f"), Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), 11, WidgetType.TextItemNumbered, WidgetDataType.MyTop10FunThings, "11 TextItemNumbered 4", "4"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cc5aa518-cc5f-43eb-8fb4-0fc0d73ce347"), Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), 12, WidgetType.TextItemNumbered, WidgetDataType.MyTop10FunThings, "12 TextItemNumbered 5", "5"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9e2a2232-c1b3-43b0-825f-3a27b484da6c"), Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), 13, WidgetType.TextItemNumbered, WidgetDataType.MyTop10FunThings, "13 TextItemNumbered 6", "6"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("96dce224-4544-4945-a964-d9d5ddfd37cc"), Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), 14, WidgetType.TextItemNumbered, WidgetDataType.MyTop10FunThings, "14 TextItemNumbered 7", "7"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("397974c3-d2c6-4cd3-904b-f0a8c819e249"), Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), 15, WidgetType.TextItemNumbered, WidgetDataType.MyTop10FunThings, "15 TextItemNumbered 8", "8"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("dfab103b-f6a2-4466-a1d5-a1c60b4641cf"), Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), 16, WidgetType.TextItemNumbered, WidgetDataType.MyTop10FunThings, "16 TextItemNumbered 9", "9"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4e558618-86c5-4dc2-b4d8-636724d4f3d1"), Guid.Parse("1eec4d97-e7dc-4513-8778-aa702236ee47"), 17, WidgetType.TextItemNumbered, WidgetDataType.MyTop10FunThings, "17 TextItemNumbered 10", "10"));

            return modelList;
        }

        /// <summary>
        /// Step 10 holds only the title, counter and description.
        /// </summary>
        private List<BaseModelGuid> CreateStep71_10_13()
        {
            var modelList = new List<BaseModelGuid>();

            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("527ffcce-78b3-4343-879a-c09b0205ece0"), Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), "Level1Etappe3Step10Headline", "71_Übungsprogramm_Etappe3_10/13", false, true));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7521cb60-f958-4d46-8877-2af2fba22810"), Guid.Parse("527ffcce-78b3-4343-879a-c09b0205ece0"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe3Step10Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("098690bb-7259-4115-8743-9ebc55e2bd20"), Guid.Parse("527ffcce-78b3-4343-879a-c09b0205ece0"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "10/13"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f26ca55e-6295-48ac-a32c-43b083815d48"), Guid.Parse("527ffcce-78b3-4343-879a-c09b0205ece0"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe3Step10Text"));

            return modelList;
        }

        /// <summary>
        /// Step 11 uses the shorter image call, leaving the trailing parameters at their defaults.
        /// </summary>
        private List<BaseModelGuid> CreateStep72_11_13()
        {
            var modelList = new List<BaseModelGuid>();

            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("1a801dea-8980-4f52-b137-e16077ccd1a3"), Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), "Level1Etappe3Step11Headline", "72_Übungsprogramm_Etappe3_11/13", false, true));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("933bdfc9-b7ca-466b-8592-74ef0ba70e0a"), Guid.Parse("1a801dea-8980-4f52-b137-e16077ccd1a3"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe3Step11Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3f696864-ea9c-49d4-90a3-7ec385028b70"), Guid.Parse("1a801dea-8980-4f52-b137-e16077ccd1a3"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "11/13"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3a989cf7-b26d-4074-a6df-2fa54da4de6b"), Guid.Parse("1a801dea-8980-4f52-b137-e16077ccd1a3"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe3Step11Text"));

            // Ends at the image file name; the three nulls written out in steps 2, 3, 4 and 7 are
            // not needed here because those parameters are optional.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9c678f22-363c-4dcb-9dc1-aa9549f77140"), Guid.Parse("1a801dea-8980-4f52-b137-e16077ccd1a3"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "a72_Waage.png"));

            return modelList;
        }

        /// <summary>
        /// Step 12 has the same short image layout as step 11 with a different image file.
        /// </summary>
        private List<BaseModelGuid> CreateStep73_12_13()
        {
            var modelList = new List<BaseModelGuid>();

            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("76078f2a-c907-487c-b48d-7320a33d4e51"), Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), "Level1Etappe3Step12Headline", "73_Übungsprogramm_Etappe3_12/13", false, true));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f0f4582b-dd46-4b41-a19a-64c3d20652c1"), Guid.Parse("76078f2a-c907-487c-b48d-7320a33d4e51"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe3Step12Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f3130dc6-ae01-4793-ba2e-c3eca896407b"), Guid.Parse("76078f2a-c907-487c-b48d-7320a33d4e51"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "12/13"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("edbaefd2-a677-440a-b135-f4c27e2e03fe"), Guid.Parse("76078f2a-c907-487c-b48d-7320a33d4e51"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe3Step12Text"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("bbf0f3a6-aa22-46e3-8896-5096284bd84d"), Guid.Parse("76078f2a-c907-487c-b48d-7320a33d4e51"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "a73_Haltungen.png"));
       
            return modelList;
        }

        /// <summary>
        /// Step 13 closes the stage with two star ratings, a further description and a free-text
        /// entry.
        /// </summary>
        private List<BaseModelGuid> CreateStep74_13_13()
        {
            var modelList = new List<BaseModelGuid>();

            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("1ce2fbf5-e6d7-41f9-9f2d-46fce0b72c6c"), Guid.Parse("b56e89c2-4e3f-4269-9246-e6dee65bfb33"), "Level1Etappe3Step13Headline", "74_Übungsprogramm_Etappe3_13/13", false, true));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f9715166-23c3-4222-b0af-20726deb8a76"), Guid.Parse("1ce2fbf5-e6d7-41f9-9f2d-46fce0b72c6c"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe3Step13Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("782802bf-3660-4bb4-8d6a-4a960067b962"), Guid.Parse("1ce2fbf5-e6d7-41f9-9f2d-46fce0b72c6c"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "13/13"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4c773f80-d087-44ff-bad3-2a870b475476"), Guid.Parse("1ce2fbf5-e6d7-41f9-9f2d-46fce0b72c6c"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe3Step13Text1"));

            // Each rating widget has its own data type, FeedbackStarRating1 here and
            // FeedbackStarRating2 below, and both pass ActionType.SetRating as their action. The
            // long run of nulls, the two double.MinValue values and two false flags are
            // placeholders needed only to reach the action argument by position.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a005dc3b-c30a-4ce8-bd9e-d26a4135433c"), Guid.Parse("1ce2fbf5-e6d7-41f9-9f2d-46fce0b72c6c"), 8, WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1", "Level1Etappe3Step13Text2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating));

            // Same layout as the first rating, changed only in id, number 9, label, text key and
            // the FeedbackStarRating2 data type.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ae60d867-ca4a-4a49-912a-7ea782733aa6"), Guid.Parse("1ce2fbf5-e6d7-41f9-9f2d-46fce0b72c6c"), 9, WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2", "Level1Etappe3Step13Text3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("df5c7489-953c-4b2c-88c9-46bd7d0f0ad3"), Guid.Parse("1ce2fbf5-e6d7-41f9-9f2d-46fce0b72c6c"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "Level1Etappe3Step13Text4"));

            // The free-text entry is tied to WidgetDataType.FeedbackText and passes
            // SharedMyFeedback for both the text and the next argument, a shared key rather than
            // one scoped to this stage.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1279b5a0-e49c-4751-9e36-a273c5ddc65b"), Guid.Parse("1ce2fbf5-e6d7-41f9-9f2d-46fce0b72c6c"), 11, WidgetType.TextEntry,
                WidgetDataType.FeedbackText, "11 TextEntry", "SharedMyFeedback", "SharedMyFeedback"));

            return modelList;
        }

        #endregion
    }
}
