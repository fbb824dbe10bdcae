/*
 * Builds the fixed content for the second stage of level three as one flat list of models: a level
 * model, a stage model, eight step models and the widgets shown on each step.
 * CreateStageWithChildren is the only public entry point. It calls the private builders in a fixed
 * order and joins their lists, and every builder uses the same WidgetFactory field. Records are
 * linked only by hard-coded Guid strings: the stage names the level id, each step names the stage
 * id, and each widget names its step id. Nothing is read from input, so every call yields the same
 * ids, keys and file names.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level3
{
    /// <summary>
    /// Provides ILoadableStage through CreateStageWithChildren. The factory is its only state, so
    /// each call builds a new list with identical ids.
    /// </summary>
    public class Stage2 : ILoadableStage
    {
        /// <summary>
        /// Built once per instance and shared by all nine private builders.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Creates the factory here so that every builder runs against one instance and no builder
        /// needs a parameter.
        /// </summary>
        public Stage2()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Returns the level and stage models first, then each step model followed by its widgets,
        /// for steps 1 to 8 in order. Every record therefore appears after the record it names as
        /// parent. Adding a step means writing a builder, calling it below, and keeping the 8
        /// passed to the stage model and the n/8 counter texts in line with the number of builders.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            var stageWithModels = new List<BaseModelGuid>();

            // Guid.Parse throws FormatException on a malformed literal. A typo in any id in the
            // builders aborts this whole method, so no partial list is returned.
            stageWithModels.AddRange(CreateLevelAndStageModel());
            stageWithModels.AddRange(CreateStep1());
            stageWithModels.AddRange(CreateStep2());
            stageWithModels.AddRange(CreateStep3());
            stageWithModels.AddRange(CreateStep4());
            stageWithModels.AddRange(CreateStep5());
            stageWithModels.AddRange(CreateStep6());
            stageWithModels.AddRange(CreateStep7());
            stageWithModels.AddRange(CreateStep8());

            return stageWithModels;
        }

        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The stage model's second Guid repeats the level model's id, which ties the stage to
            // the level. Its 3 matches the level number in the text keys, and its 8 matches the
            // eight step builders. The stage's own id reappears as the parent id in all eight step
            // models.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2")),

                _widgetFactory.CreateStageModel(Guid.Parse("1d9dc67f-e4d5-42d1-8f07-883b5fc05008"), Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2"), "Level3Etappe2Title", "Level3Etappe2Subtitle", "EtappeOptimalWorkingTime", "etappe_3_2.png", 0f, 3, 8)
            };
        }

        /// <summary>
        /// Every step builder has the same shape: a step model parented to the stage, then a
        /// ContentTitle, a StepCounter with literal text such as "1/8", a ContentDescription and
        /// the widgets that belong to that step. The integer after the parent id is repeated at the
        /// start of each label, and the title and counter both use 6.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            var step = new List<BaseModelGuid>();

            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("587fc7a0-d2a6-4ae7-9620-ebf63983eaa6"), Guid.Parse("1d9dc67f-e4d5-42d1-8f07-883b5fc05008"), "Level3Etappe2Step1Headline", "Level_3 Etappe_2_Screen_1"));

            // The headline key passed to the step model is used again as the title widget's text,
            // so renaming the key means changing both calls.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e490de68-aa07-4e92-8af9-f397f56aa641"), Guid.Parse("587fc7a0-d2a6-4ae7-9620-ebf63983eaa6"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe2Step1Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ea3ebbef-1da1-459c-b86f-68d2669705a9"), Guid.Parse("587fc7a0-d2a6-4ae7-9620-ebf63983eaa6"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/8"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b059a6f1-8583-47a4-a313-e7b172d0268f"), Guid.Parse("587fc7a0-d2a6-4ae7-9620-ebf63983eaa6"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe2Step1Text1"));
            // The image file name goes in the sixth argument after the label, so five nulls fill
            // the slots before it. Step 7's image uses the same position.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5fe64ee1-c055-4c83-8404-ef11a990caa8"), Guid.Parse("587fc7a0-d2a6-4ae7-9620-ebf63983eaa6"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "a145_BewegungsmusterStress.png"));

            return step;
        }

        private List<BaseModelGuid> CreateStep2()
        {
            var step = new List<BaseModelGuid>();

            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("b327749b-1373-4569-90cc-e0cfbb8a9739"), Guid.Parse("1d9dc67f-e4d5-42d1-8f07-883b5fc05008"), "Level3Etappe2Step2Headline", "Level_3 Etappe_2_Screen_2"));

            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cdbbc85a-6964-4539-9e4e-a9bdb9b40aac"), Guid.Parse("b327749b-1373-4569-90cc-e0cfbb8a9739"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe2Step2Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a343e259-2601-4092-8534-9cf584385ca6"), Guid.Parse("b327749b-1373-4569-90cc-e0cfbb8a9739"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/8"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("56fcd528-fc75-44f9-bcd8-09d9d120fd25"), Guid.Parse("b327749b-1373-4569-90cc-e0cfbb8a9739"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe2Step2Text1"));
            // The 1.0 sits in the first of the two double slots that the later widgets fill with
            // double.MinValue. No argument after it is passed, so those keep the factory's
            // defaults.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d9900ce6-48ff-4c55-9f44-c4fa5fe55167"), Guid.Parse("b327749b-1373-4569-90cc-e0cfbb8a9739"), 8, WidgetType.Meditation, WidgetDataType.None, "8 Meditation", null, null, null, null, null, null, null, null, null, 1.0));

            return step;
        }

        private List<BaseModelGuid> CreateStep3()
        {
            var step = new List<BaseModelGuid>();

            // Steps 3 to 6 use the longer CreateStepModel form with true, false and a final
            // integer. That integer is 0 here and in steps 4 and 5, and 2 in step 6. Steps 1, 2, 7
            // and 8 pass only the id, parent and two strings.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("a04dc27e-c8e8-425e-97a7-c7fb857474bf"), Guid.Parse("1d9dc67f-e4d5-42d1-8f07-883b5fc05008"), "Level3Etappe2Step3Headline", "Level_3 Etappe_2_Screen_3", true, false, 0));

            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("94b7c8d5-667a-436d-8e04-1813b18fb47a"), Guid.Parse("a04dc27e-c8e8-425e-97a7-c7fb857474bf"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe2Step3Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6e69d4ec-1c5e-40c2-91d5-9ba496dae300"), Guid.Parse("a04dc27e-c8e8-425e-97a7-c7fb857474bf"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/8"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c72343ee-97e5-499d-a7d8-58e4aeb1959d"), Guid.Parse("a04dc27e-c8e8-425e-97a7-c7fb857474bf"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe2Step3Text1"));
            // A widget that needs a late argument must spell out every slot before it: nine nulls,
            // two double.MinValue, two false flags, two null keys, the None enum values and two
            // empty Guids, then WidgetListType.None and the 2 that this gallery sets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0157cbaf-3987-4c32-9c38-4674b749b40a"), Guid.Parse("a04dc27e-c8e8-425e-97a7-c7fb857474bf"), 8, WidgetType.ImageGallery, WidgetDataType.None, "8 ImageGallery", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default(Guid), default(Guid), WidgetListType.None, 2));

            return step;
        }

        private List<BaseModelGuid> CreateStep4()
        {
            var step = new List<BaseModelGuid>();

            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("110ff2cb-6cd9-43c1-9347-d76cfcd317f6"), Guid.Parse("1d9dc67f-e4d5-42d1-8f07-883b5fc05008"), "Level3Etappe2Step4Headline", "Level_3 Etappe_2_Screen_4", true, false, 0));

            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("53cfe4d9-39f8-4f7c-81c0-9f456e22745d"), Guid.Parse("110ff2cb-6cd9-43c1-9347-d76cfcd317f6"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe2Step4Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9c67f8d6-26d9-419c-8554-a1ec77b76efa"), Guid.Parse("110ff2cb-6cd9-43c1-9347-d76cfcd317f6"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/8"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f222da6e-1f8a-4d09-873c-a96d684b0ab6"), Guid.Parse("110ff2cb-6cd9-43c1-9347-d76cfcd317f6"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe2Step4Text1"));
            // This image has no file name; its WidgetDataType is ChosenJalbevikImage, so what it
            // shows depends on that value rather than on a fixed file as in steps 1 and 7.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c461a457-1cff-4926-828b-8d24c8366481"), Guid.Parse("110ff2cb-6cd9-43c1-9347-d76cfcd317f6"), 8, WidgetType.ContentImage, WidgetDataType.ChosenJalbevikImage, "8 ContentImage", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default(Guid), default(Guid), WidgetListType.None, 2));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("097d80a4-69e3-4e6c-b825-2402b08e0d60"), Guid.Parse("110ff2cb-6cd9-43c1-9347-d76cfcd317f6"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level3Etappe2Step4Text2"));
            // The help button puts its icon in the same sixth slot that content images use. A
            // title key and a text key follow the two false flags, and
            // ActionType.ShowScrollableOkDialog is the action that uses them.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("38d53203-dfda-402d-9e14-00a1e4379ef6"), Guid.Parse("110ff2cb-6cd9-43c1-9347-d76cfcd317f6"), 10, WidgetType.ImageButton, WidgetDataType.None, "10 ImageButton", null, null, null, null, null, "questionmark.png", null, null, null, double.MinValue, double.MinValue, false, false, "Level3Etappe2Step4HelpTitle", "Level3Etappe2Step4HelpText", ActionType.ShowScrollableOkDialog));
            // A placeholder key and a text key directly follow the label.
            // WidgetListType.IdeasAboutPicturesTextEntry with 2 picks the list kind, and step 5
            // builds a list with the matching IdeasAboutPicturesTextView type.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9b62cdbf-5abf-497a-b52c-be4ee9400a72"), Guid.Parse("110ff2cb-6cd9-43c1-9347-d76cfcd317f6"), 11, WidgetType.List, WidgetDataType.None, "11 List", "Level3Etappe2Step4Placeholder", "Level3Etappe2Step4Text3", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default(Guid), default(Guid), WidgetListType.IdeasAboutPicturesTextEntry, 2));

            return step;
        }

        private List<BaseModelGuid> CreateStep5()
        {
            var step = new List<BaseModelGuid>();

            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("6741da9a-4d3c-43e4-bc33-d1e0a1f33bfc"), Guid.Parse("1d9dc67f-e4d5-42d1-8f07-883b5fc05008"), "Level3Etappe2Step5Headline", "Level_3 Etappe_2_Screen_5", true, false, 0));

            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f693ce73-45e7-40d1-9a6b-0b6d9118a2e2"), Guid.Parse("6741da9a-4d3c-43e4-bc33-d1e0a1f33bfc"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe2Step5Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e79b20b5-4ea1-4c64-83c9-19e759a3b8e7"), Guid.Parse("6741da9a-4d3c-43e4-bc33-d1e0a1f33bfc"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/8"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("27ac0422-5d0d-4a0e-b75d-be7eeb917c05"), Guid.Parse("6741da9a-4d3c-43e4-bc33-d1e0a1f33bfc"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe2Step5Text1"));
            // The label starts with "TextItemBordered", but the arguments build a WidgetType.List
            // with IdeasAboutPicturesTextView. The type arguments, not the label text, decide what
            // the factory creates.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("70ef4f9f-607c-4a33-a2d4-212928f7a5a1"), Guid.Parse("6741da9a-4d3c-43e4-bc33-d1e0a1f33bfc"), 8, WidgetType.List, WidgetDataType.None, "8 TextItemBordered", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default(Guid), default(Guid), WidgetListType.IdeasAboutPicturesTextView, 2));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cac3862d-77e6-46bd-9ab6-a216a8888d8a"), Guid.Parse("6741da9a-4d3c-43e4-bc33-d1e0a1f33bfc"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level3Etappe2Step5Text2"));
            // Both flags after the doubles are true here. The only other true flag in this file is
            // the first one on step 8's feedback entry. Step 6's bordered item names the same
            // WidgetDataType.MyAwarenessWish, so the two steps have to keep the same value.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2e9c3635-f633-4bef-988a-3879830c53c3"), Guid.Parse("6741da9a-4d3c-43e4-bc33-d1e0a1f33bfc"), 10, WidgetType.TextEntry, WidgetDataType.MyAwarenessWish, "10 TextEntry ", "Level3Etappe2Step5Placeholder", "Level3Etappe2Step5Text3", null, null, null, null, null, null, null, double.MinValue, double.MinValue, true, true));

            return step;
        }

        private List<BaseModelGuid> CreateStep6()
        {
            var step = new List<BaseModelGuid>();

            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("537ae006-ec0a-4585-916f-8ac80545a097"), Guid.Parse("1d9dc67f-e4d5-42d1-8f07-883b5fc05008"), "Level3Etappe2Step6Headline", "Level_3 Etappe_2_Screen_6", true, false, 2));

            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9962e9ac-6db4-4a83-a396-ff1d6a19ae0f"), Guid.Parse("537ae006-ec0a-4585-916f-8ac80545a097"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe2Step6Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("addec69e-9b85-494b-aea3-c748eb707d08"), Guid.Parse("537ae006-ec0a-4585-916f-8ac80545a097"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/8"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f41572bc-38f2-4faa-babd-fa7ace06f508"), Guid.Parse("537ae006-ec0a-4585-916f-8ac80545a097"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe2Step6Text1"));
            // No text key is given. This item differs from the surrounding widgets only through
            // WidgetDataType.MyAwarenessWish, the same value that step 5's entry uses.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2b075901-3aca-4979-bc4c-547ad0e89db9"), Guid.Parse("537ae006-ec0a-4585-916f-8ac80545a097"), 8, WidgetType.TextItemBordered, WidgetDataType.MyAwarenessWish, "8 TextItemBordered"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("33844733-b6ea-4455-988c-708fc9f8a512"), Guid.Parse("537ae006-ec0a-4585-916f-8ac80545a097"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level3Etappe2Step6Text2"));
            // The three checkboxes share WidgetDataType.WidgetDataItem and
            // ActionType.SwitchCheckbox, and differ only in id, order value and text key. A fourth
            // option needs its own Guid and the next order value, which moves the closing
            // description past 13.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6ec501a1-ae25-416c-8024-79b1a58f67e1"), Guid.Parse("537ae006-ec0a-4585-916f-8ac80545a097"), 10, WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem, "10 CheckboxTextItem 1", "Level3Etappe2Step6CheckboxText1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a0f4ab1e-6ce4-427c-bab4-5c7c927867f1"), Guid.Parse("537ae006-ec0a-4585-916f-8ac80545a097"), 11, WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem, "11 CheckboxTextItem 2", "Level3Etappe2Step6CheckboxText2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("bb7a6919-0436-45d1-8aa0-86808702e151"), Guid.Parse("537ae006-ec0a-4585-916f-8ac80545a097"), 12, WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem, "12 CheckboxTextItem 3", "Level3Etappe2Step6CheckboxText3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("381244e1-6459-431c-a731-380dc7e0552a"), Guid.Parse("537ae006-ec0a-4585-916f-8ac80545a097"), 13, WidgetType.ContentDescription, WidgetDataType.None, "13 ContentDescription ", "Level3Etappe2Step6Text3"));

            return step;
        }

        private List<BaseModelGuid> CreateStep7()
        {
            var step = new List<BaseModelGuid>();

            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("a232f0f2-6c24-4b86-9cb7-c74eedd5f4dd"), Guid.Parse("1d9dc67f-e4d5-42d1-8f07-883b5fc05008"), "Level3Etappe2Step7Headline", "Level_3 Etappe_2_Screen_7"));

            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("53d20d4e-c64b-4c8a-a3c7-548cc6e8cb25"), Guid.Parse("a232f0f2-6c24-4b86-9cb7-c74eedd5f4dd"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe2Step7Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6f3c9128-f68e-4e22-a488-1cd8e578e2b4"), Guid.Parse("a232f0f2-6c24-4b86-9cb7-c74eedd5f4dd"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/8"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("87c5ccde-709c-465d-927a-554841c3e0a0"), Guid.Parse("a232f0f2-6c24-4b86-9cb7-c74eedd5f4dd"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe2Step7Text1"));
            // This image names a fixed file, unlike the ChosenJalbevikImage widget in step 4.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9b6b3e0f-b957-4832-9825-50a50f9bbb45"), Guid.Parse("a232f0f2-6c24-4b86-9cb7-c74eedd5f4dd"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "a199_MeineZiele.png"));

            return step;
        }

        private List<BaseModelGuid> CreateStep8()
        {
            var step = new List<BaseModelGuid>();

            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("4c45cbcd-892c-4838-9a63-8be6b8497b32"), Guid.Parse("1d9dc67f-e4d5-42d1-8f07-883b5fc05008"), "Level3Etappe2Step8Headline", "Level_3 Etappe_2_Screen_8"));

            // The closing step takes its title and texts from Shared keys rather than this stage's
            // own keys. Its counter still reads 8/8 because it is the last of the eight builders.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2db2611e-4dff-4ff2-b1d8-b8dabcb7e260"), Guid.Parse("4c45cbcd-892c-4838-9a63-8be6b8497b32"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "SharedStepFeedbackHeadline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5f227069-de6b-41f0-a78a-ecc676b72e32"), Guid.Parse("4c45cbcd-892c-4838-9a63-8be6b8497b32"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "8/8"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("38cd2142-dfe6-43c9-8b7e-12966f10c791"), Guid.Parse("4c45cbcd-892c-4838-9a63-8be6b8497b32"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "SharedStepFeedbackText1"));
            // The two ratings use different data types, FeedbackStarRating1 and
            // FeedbackStarRating2, and both use ActionType.SetRating. Each rating has its own text
            // key after the label.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("30c55628-7f58-4833-82de-a66f4683c193"), Guid.Parse("4c45cbcd-892c-4838-9a63-8be6b8497b32"), 8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1 ", "SharedStepFeedbackText2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0b22d026-8079-42f7-b221-c4d5eb9a861d"), Guid.Parse("4c45cbcd-892c-4838-9a63-8be6b8497b32"), 9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2 ", "SharedStepFeedbackText3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("146808f1-b927-4ad9-b8c8-476600de99c2"), Guid.Parse("4c45cbcd-892c-4838-9a63-8be6b8497b32"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ", "SharedStepFeedbackText4"));
            // SharedMyFeedback fills both string slots after the label. Only the first flag after
            // the doubles is passed and it is true, while step 5's entry sets both.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("00171f0f-f00f-4412-9af9-6ffad71a6cd9"), Guid.Parse("4c45cbcd-892c-4838-9a63-8be6b8497b32"), 11, WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry", "SharedMyFeedback", "SharedMyFeedback", null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            return step;
        }
    }
}
