/*
 * Builds the content tree for one stage as a single flat list of models. The list holds a level
 * model, then a stage model that points at that level, then thirteen step models that point at the
 * stage, each followed directly by the widget models that point at that step. Every parent link is
 * written as a repeated Guid string literal, so a child is tied to its parent only by the two
 * literals being equal. CreateStageWithChildren is the only public method and fixes the order of
 * the list. Every model is produced through the one WidgetFactory held by the instance, and
 * nothing is cached, so each call parses and builds everything again.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level3
{
    /// <summary>
    /// Implements ILoadableStage by hard-coding every id, text key, image name and widget setting
    /// for this stage. No input reaches any method, so every call passes the same Guid arguments in
    /// the same order.
    /// </summary>
    public class Stage6 : ILoadableStage
    {
        /// <summary>
        /// Shared by every Create method. It is set once in the constructor and never reassigned,
        /// so all models of one call come from the same factory instance.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Each Stage6 gets its own WidgetFactory. The methods below use the field without a null
        /// check; that holds because this is the only place it is assigned.
        /// </summary>
        public Stage6()
        {
            _widgetFactory = new WidgetFactory();
        }

        #region Create
        /// <summary>
        /// Concatenates the level/stage pair and the thirteen step lists in a fixed order. Index 0
        /// is the level model and index 1 the stage model. From index 2 on, each step model comes
        /// right before its own widgets. Example: step 1 adds one step model and three widgets at
        /// indices 2 to 5, so step 2's model lands at index 6. Each parent model is added before
        /// any model that names its id.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // Starts empty and grows only through AddRange. If Guid.Parse or a factory call throws
            // inside any step, the exception leaves this method and no partial list is returned.
            List<BaseModelGuid> stageWithLevelAndChildren = new List<BaseModelGuid>();

            // Level.
            stageWithLevelAndChildren.AddRange(CreateLevelAndStageModel());

            // Steps.
            stageWithLevelAndChildren.AddRange(CreateStep1());
            stageWithLevelAndChildren.AddRange(CreateStep2());
            stageWithLevelAndChildren.AddRange(CreateStep3());
            stageWithLevelAndChildren.AddRange(CreateStep4());
            stageWithLevelAndChildren.AddRange(CreateStep5());
            stageWithLevelAndChildren.AddRange(CreateStep6());
            stageWithLevelAndChildren.AddRange(CreateStep7());
            stageWithLevelAndChildren.AddRange(CreateStep8());
            stageWithLevelAndChildren.AddRange(CreateStep9());
            stageWithLevelAndChildren.AddRange(CreateStep10());
            stageWithLevelAndChildren.AddRange(CreateStep11());
            stageWithLevelAndChildren.AddRange(CreateStep12());
            // The StepCounter texts in every step are literals ("1/13" to "13/13"). Adding,
            // removing or reordering a CreateStep call here does not update them; each must be
            // edited by hand.
            stageWithLevelAndChildren.AddRange(CreateStep13());

            return stageWithLevelAndChildren;
        }

        /// <summary>
        /// Returns exactly two models, the level first and then the stage. The stage links to the
        /// level only through its parentId literal, which must equal the level id literal.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            List<BaseModelGuid> levelWithStageModel = new List<BaseModelGuid>();

            // Assigned twice below, first the level id and then the stage id. Its initial default
            // is never passed to the factory.
            Guid id = default;

            // Level.
            id = Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2");
            // The level model is built from its id alone. The stage below repeats this same
            // literal as its parent.
            levelWithStageModel.Add(_widgetFactory.CreateLevelModel(id));


            // Stage.
            id = Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d");
            // Parsed again from the same text rather than read back from the level model. If one
            // of the two literals is edited and not the other, the stage points at an id that is
            // not in this list.
            Guid parentId = Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2");
            // After the two ids, the stage gets two Level3Etappe6 text keys, a third key, the
            // string etappe_3_6 and the integers 0, 7 and 13. All of them are positional, so they
            // must follow the factory's parameter order. Every step model in this file repeats
            // this stage id literal as its parent.
            levelWithStageModel.Add(_widgetFactory.CreateStageModel(id, parentId, "Level3Etappe6Title", "Level3Etappe6Subtitle", "EtappeOptimalWorkingTime", "etappe_3_6", 0, 7, 13));

            return levelWithStageModel;
        }
        #endregion

        #region Steps
        /// <summary>
        /// Step 1 sets the pattern for the others: a step model whose parent is the stage id, then
        /// widgets whose parent is the step's id. In steps 1 to 12, the first widget is a
        /// ContentTitle that reuses the step's own headline key. This step model passes false, true
        /// and int.MaxValue, the combination used by every step except 4, 5 and 9.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            List<BaseModelGuid> step = new List<BaseModelGuid>();

            // Step.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("9dae6521-ec80-42bf-8e8d-1fc2bafd27ce"), Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d"), "Level3Etappe6Step1Headline", "Level_3 Etappe_6_Screen_1", false, true, int.MaxValue));

            // Widgets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("17b35329-32de-4d7e-8019-39955efc7ec2"), Guid.Parse("9dae6521-ec80-42bf-8e8d-1fc2bafd27ce"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe6Step1Headline"));
            // ContentTitle and StepCounter both pass 6 as the third argument, and
            // ContentDescription passes 7. The counter text is the literal "1/13", so it is not
            // derived from the step's position in the list or from the number of steps.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("31bf75c4-79ce-4b1c-b1af-695bfb3d7672"), Guid.Parse("9dae6521-ec80-42bf-8e8d-1fc2bafd27ce"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/13"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5c663861-c809-457b-9793-ee6b80a5f4c1"), Guid.Parse("9dae6521-ec80-42bf-8e8d-1fc2bafd27ce"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe6Step1Text1"));

            return step;
        }

        /// <summary>
        /// Same shape as step 1: title, counter and one description. Only the step id, widget ids,
        /// text keys and the counter text "2/13" differ.
        /// </summary>
        private List<BaseModelGuid> CreateStep2()
        {
            List<BaseModelGuid> step = new List<BaseModelGuid>();

            // Step.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("bce22180-efed-46ff-a03c-ab8c0556bb4b"), Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d"), "Level3Etappe6Step2Headline", "Level_3 Etappe_6_Screen_2", false, true, int.MaxValue));

            // Widgets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1f9a4296-7bf3-4aa2-8066-56ad3481dc5f"), Guid.Parse("bce22180-efed-46ff-a03c-ab8c0556bb4b"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe6Step2Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8205a6af-5d13-4390-80c0-9fa9c50204a7"), Guid.Parse("bce22180-efed-46ff-a03c-ab8c0556bb4b"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/13"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b921d91f-62d1-456e-bae7-065f99bfd43c"), Guid.Parse("bce22180-efed-46ff-a03c-ab8c0556bb4b"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe6Step2Text1"));

            return step;
        }

        /// <summary>
        /// Step 3 extends the basic layout with a fourth widget, an image, whose third argument is
        /// 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            List<BaseModelGuid> step = new List<BaseModelGuid>();

            // Step.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("c2aec323-5f7a-4382-9259-8280bae6bfa6"), Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d"), "Level3Etappe6Step3Headline", "Level_3 Etappe_6_Screen_3", false, true, int.MaxValue));

            // Widgets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1527df97-365a-4bb8-927d-b23ec8589b08"), Guid.Parse("c2aec323-5f7a-4382-9259-8280bae6bfa6"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe6Step3Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("063867c7-1b06-49db-86e2-f5b4c1b6da26"), Guid.Parse("c2aec323-5f7a-4382-9259-8280bae6bfa6"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/13"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("46f06129-5394-4e62-8b6b-bb17ffc1d831"), Guid.Parse("c2aec323-5f7a-4382-9259-8280bae6bfa6"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe6Step3Text1"));
            // The image file name is passed through the named imageOrIconSource1 argument, and no
            // text key is given for this widget.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("143e6bd1-9b64-4fe1-a5ce-477ed99b69dc"), Guid.Parse("c2aec323-5f7a-4382-9259-8280bae6bfa6"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", imageOrIconSource1: "Kalender_Uhr.png"));

            return step;
        }

        /// <summary>
        /// Step 4 is the first of the three steps (4, 5 and 9) whose step model gets true, false
        /// and 0 instead of false, true and int.MaxValue. After the usual title, counter and
        /// description, it adds a button and a list.
        /// </summary>
        private List<BaseModelGuid> CreateStep4()
        {
            List<BaseModelGuid> step = new List<BaseModelGuid>();

            // Step.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("20ed2f79-6f58-4be4-8611-4586c40bdfc5"), Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d"), "Level3Etappe6Step4Headline", "Level_3 Etappe_6_Screen_4", true, false, 0));

            // Widgets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("358c305e-9524-476d-b792-1fd083777830"), Guid.Parse("20ed2f79-6f58-4be4-8611-4586c40bdfc5"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe6Step4Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a01947a4-abeb-4773-9e61-a0fe463f012d"), Guid.Parse("20ed2f79-6f58-4be4-8611-4586c40bdfc5"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/13"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("92d3ef38-8e64-4937-a2c7-b6dc4f100661"), Guid.Parse("20ed2f79-6f58-4be4-8611-4586c40bdfc5"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe6Step4Text1"));
            // The button carries WidgetDataType.AwarenessGoal and
            // ActionType.ShowAwarenessSortingList, both passed alongside its text key Text2. It is
            // the only widget in this step with a data type other than None.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a0f1d0d2-164b-40a7-b5d7-ec358a83d0ba"), Guid.Parse("20ed2f79-6f58-4be4-8611-4586c40bdfc5"), 8, WidgetType.TextButton, WidgetDataType.AwarenessGoal, "9 TextButton ", "Level3Etappe6Step4Text2", actionType: ActionType.ShowAwarenessSortingList));
            // The list passes no text key. Its content is selected only by
            // WidgetListType.MyAwarenessGoalsViewer, given through the named widgetListType
            // argument.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1bea67aa-491b-4f6d-86cf-1780705973b7"), Guid.Parse("20ed2f79-6f58-4be4-8611-4586c40bdfc5"), 9, WidgetType.List, WidgetDataType.None, "8 List TextItemBorderedDraggable", widgetListType: WidgetListType.MyAwarenessGoalsViewer));

            return step;
        }

        /// <summary>
        /// Step 5 uses the same true, false, 0 flags as step 4. It ends in a list of type
        /// MyAwarenessGoalsIfThenSentenceSetter instead of the viewer list.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            List<BaseModelGuid> step = new List<BaseModelGuid>();

            // Step.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("e638991c-20d8-4ae9-81e0-92d522e73840"), Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d"), "Level3Etappe6Step5Headline", "Level_3 Etappe_6_Screen_5", true, false, 0));

            // Widgets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a58032c1-66ee-4fc4-867e-c1ec138fbc13"), Guid.Parse("e638991c-20d8-4ae9-81e0-92d522e73840"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe6Step5Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("de77fdaa-5297-4f8d-ab49-d94f32d1f930"), Guid.Parse("e638991c-20d8-4ae9-81e0-92d522e73840"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/13"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("950e3c7c-118b-467d-bec8-6e80520487d4"), Guid.Parse("e638991c-20d8-4ae9-81e0-92d522e73840"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level3Etappe6Step5Text1"));
            // The four text keys after the description string are positional and run placeholder,
            // footer, header, then Text2. Swapping any two hands each key to a different factory
            // parameter. The list type is named, so its position does not matter.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0ee8a7f3-7be5-4d86-9809-0bea119b062e"), Guid.Parse("e638991c-20d8-4ae9-81e0-92d522e73840"), 8, WidgetType.List, WidgetDataType.None, "8 List TextItemTextEntry", "Level3Etappe6Step5Placeholder", "Level3Etappe6Step5Footer", "Level3Etappe6Step5Header", "Level3Etappe6Step5Text2", widgetListType: WidgetListType.MyAwarenessGoalsIfThenSentenceSetter));

            return step;
        }

        /// <summary>
        /// Step 6 places three checkmark items between two descriptions, with third arguments
        /// running 6, 6, 7, 8, 9, 10 and 11.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            List<BaseModelGuid> step = new List<BaseModelGuid>();

            // Step.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("8b379c48-69c0-455d-9e0c-335c3a448789"), Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d"), "Level3Etappe6Step6Headline", "Level_3 Etappe_6_Screen_6", false, true, int.MaxValue));

            // Widgets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9fb907a6-979a-4845-83a4-4d5b85ae027c"), Guid.Parse("8b379c48-69c0-455d-9e0c-335c3a448789"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe6Step6Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("66172c27-f5bb-4b38-be1f-1aadc01715d0"), Guid.Parse("8b379c48-69c0-455d-9e0c-335c3a448789"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/13"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9a742e4a-75be-4d2f-bd4a-0783f4cf7d8d"), Guid.Parse("8b379c48-69c0-455d-9e0c-335c3a448789"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe6Step6Text1"));
            // Each checkmark passes bool1: true as a named argument. All three here and all seven
            // in step 11 set it the same way, so a new checkmark copied from these lines inherits
            // the value.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ac34f416-a476-4e20-aaea-3bd9fca3f300"), Guid.Parse("8b379c48-69c0-455d-9e0c-335c3a448789"), 8, WidgetType.TextItemCheckmark, WidgetDataType.None, "8 TextItemCheckmark 1 ", "Level3Etappe6Step6CheckboxText1", bool1: true));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("df41a2be-73e0-42e7-a456-80fe1e610b36"), Guid.Parse("8b379c48-69c0-455d-9e0c-335c3a448789"), 9, WidgetType.TextItemCheckmark, WidgetDataType.None, "9 TextItemCheckmark 2 ", "Level3Etappe6Step6CheckboxText2", bool1: true));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a587ef07-b927-48f1-b659-fde2b97407a6"), Guid.Parse("8b379c48-69c0-455d-9e0c-335c3a448789"), 10, WidgetType.TextItemCheckmark, WidgetDataType.None, "10 TextItemCheckmark 3 ", "Level3Etappe6Step6CheckboxText3", bool1: true));
            // The closing description uses the key Text4, after the three CheckboxText keys.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("19a27219-c17a-42e5-8ac8-f9eb16090574"), Guid.Parse("8b379c48-69c0-455d-9e0c-335c3a448789"), 11, WidgetType.ContentDescription, WidgetDataType.None, "11 ContentDescription ", "Level3Etappe6Step6Text4"));

            return step;
        }

        /// <summary>
        /// Step 7 repeats step 3's layout, with a different image name passed as
        /// imageOrIconSource1.
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            List<BaseModelGuid> step = new List<BaseModelGuid>();

            // Step.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("23397080-3af7-4b16-850f-8c99728df198"), Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d"), "Level3Etappe6Step7Headline", "Level_3 Etappe_6_Screen_7 ", false, true, int.MaxValue));

            // Widgets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("84fd21ff-62f7-4192-87bc-63408c162c71"), Guid.Parse("23397080-3af7-4b16-850f-8c99728df198"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe6Step7Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9169ec32-049e-4422-921f-70769f69370e"), Guid.Parse("23397080-3af7-4b16-850f-8c99728df198"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/13"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4af1acee-3fed-4200-82f6-93bae6c8bc86"), Guid.Parse("23397080-3af7-4b16-850f-8c99728df198"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe6Step7Text1"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("02d48054-a6c6-4296-ab70-ddb3ebfa6c06"), Guid.Parse("23397080-3af7-4b16-850f-8c99728df198"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", imageOrIconSource1: "meditation_wolken.png"));

            return step;
        }

        /// <summary>
        /// Step 8 appends an Audio widget after the usual title, counter and description.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            List<BaseModelGuid> step = new List<BaseModelGuid>();

            // Step.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("5bf9f382-b785-44d9-b4d4-f9128d323981"), Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d"), "Level3Etappe6Step8Headline", "Level_3 Etappe_6_Screen_8 ", false, true, int.MaxValue));

            // Widgets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7e9e8f67-b37e-4fe1-9e72-6086e7a05948"), Guid.Parse("5bf9f382-b785-44d9-b4d4-f9128d323981"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe6Step8Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("89cded00-d59d-43ce-829c-14af3c34d935"), Guid.Parse("5bf9f382-b785-44d9-b4d4-f9128d323981"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "8/13"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1b018e06-9f4b-4210-a740-624f74d42017"), Guid.Parse("5bf9f382-b785-44d9-b4d4-f9128d323981"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe6Step8Text1"));
            // This call mixes positional and named arguments. The text key, the string "2:00",
            // three explicit nulls and the image name fill consecutive positional slots, then
            // popupTitle and popupMessage are named. The nulls hold the image name in its slot;
            // removing one would shift it into another parameter. Text2 is passed both
            // positionally and as popupTitle.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("82d938c9-a383-4038-a3f0-ce238064ef28"), Guid.Parse("5bf9f382-b785-44d9-b4d4-f9128d323981"), 8, WidgetType.Audio, WidgetDataType.None, "8 RelaxationExercise", "Level3Etappe6Step8Text2", "2:00", null, null, null, "Start_Entspannung_klein.png", popupTitle: "Level3Etappe6Step8Text2", popupMessage: "Level3Etappe6Step8Text3"));

            return step;
        }

        /// <summary>
        /// Step 9 is the largest step. Under the true, false, 0 flags it holds title, counter,
        /// description and thirteen TextItem4CategorySelectionBordered items.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            List<BaseModelGuid> step = new List<BaseModelGuid>();

            // Step.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d"), "Level3Etappe6Step9Headline", "Level_3 Etappe_6_Screen_9 ", true, false, 0));

            // Widgets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3a43f739-3f9e-4efe-a9f2-5c51edf92a87"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe6Step9Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e6b42bbd-03fa-4f0f-bffc-b6eb2b06be4e"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "9/13"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9db1a936-cdb9-4b8e-a741-0d499c510954"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe6Step9Text1"));
            // Every item shares the second key Level3Etappe6Step9Answer and has its own text key,
            // from Text2 to Text14. Each also carries a numberValue1 between 1 and 4. Across the
            // thirteen items, 1 occurs three times, 2 three times, 3 four times and 4 three times.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1e9bbd67-8c86-4523-a4df-8a13daa25b45"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 8, WidgetType.TextItem4CategorySelectionBordered, WidgetDataType.None, "8 TextItemCategorySelectionBordered 1 ", "Level3Etappe6Step9Text2", "Level3Etappe6Step9Answer", numberValue1: 3));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1ee5d3b7-5ac7-4560-98e7-f5ee5a16a62c"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 9, WidgetType.TextItem4CategorySelectionBordered, WidgetDataType.None, "9 TextItemCategorySelectionBordered 2 ", "Level3Etappe6Step9Text3", "Level3Etappe6Step9Answer", numberValue1: 4));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9d668fac-c5b5-4289-a2a3-8ddb1767586b"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 10, WidgetType.TextItem4CategorySelectionBordered, WidgetDataType.None, "10 TextItemCategorySelectionBordered 3 ", "Level3Etappe6Step9Text4", "Level3Etappe6Step9Answer", numberValue1: 1));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d4f75421-5ad0-47f4-a005-6ab766baaaf5"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 11, WidgetType.TextItem4CategorySelectionBordered, WidgetDataType.None, "11 TextItemCategorySelectionBordered 4 ", "Level3Etappe6Step9Text5", "Level3Etappe6Step9Answer", numberValue1: 2));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("728bf619-f3f5-4420-bf93-b5c0ce395561"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 12, WidgetType.TextItem4CategorySelectionBordered, WidgetDataType.None, "12 TextItemCategorySelectionBordered 5 ", "Level3Etappe6Step9Text6", "Level3Etappe6Step9Answer", numberValue1: 4));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c53ee32f-cff6-4f13-b97b-6c31337b4201"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 13, WidgetType.TextItem4CategorySelectionBordered, WidgetDataType.None, "13 TextItemCategorySelectionBordered 6 ", "Level3Etappe6Step9Text7", "Level3Etappe6Step9Answer", numberValue1: 3));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1e9d80f1-fca6-49e9-b20c-1467ed03fcf2"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 14, WidgetType.TextItem4CategorySelectionBordered, WidgetDataType.None, "14 TextItemCategorySelectionBordered 7 ", "Level3Etappe6Step9Text8", "Level3Etappe6Step9Answer", numberValue1: 3));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("992dd555-72d4-4723-918f-dfa9bcae3fdf"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 15, WidgetType.TextItem4CategorySelectionBordered, WidgetDataType.None, "15 TextItemCategorySelectionBordered 8 ", "Level3Etappe6Step9Text9", "Level3Etappe6Step9Answer", numberValue1: 1));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("68f13ced-6e09-4b7f-8fd4-f9392f4100a2"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 16, WidgetType.TextItem4CategorySelectionBordered, WidgetDataType.None, "16 TextItemCategorySelectionBordered 9 ", "Level3Etappe6Step9Text10", "Level3Etappe6Step9Answer", numberValue1: 2));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ce88c9c2-741a-461f-9609-867657a786fb"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 17, WidgetType.TextItem4CategorySelectionBordered, WidgetDataType.None, "17 TextItemCategorySelectionBordered 10 ", "Level3Etappe6Step9Text11", "Level3Etappe6Step9Answer", numberValue1: 1));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("03f4b8e2-a23b-4027-b64a-80871d898831"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 18, WidgetType.TextItem4CategorySelectionBordered, WidgetDataType.None, "18 TextItemCategorySelectionBordered 11 ", "Level3Etappe6Step9Text12", "Level3Etappe6Step9Answer", numberValue1: 3));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d591dc3a-c419-47b6-a8e2-1e250ce85f1f"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 19, WidgetType.TextItem4CategorySelectionBordered, WidgetDataType.None, "19 TextItemCategorySelectionBordered 12 ", "Level3Etappe6Step9Text13", "Level3Etappe6Step9Answer", numberValue1: 2));
            // The third arguments run from 8 to 20, one higher per item. None are computed, so an
            // inserted item gets whatever number is typed, and the value paired with each text key
            // moves only if its line is moved.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f166e95c-03d9-4909-9548-6c82f16c0ad9"), Guid.Parse("e1c33fab-e560-4dce-8670-dab8d6c57690"), 20, WidgetType.TextItem4CategorySelectionBordered, WidgetDataType.None, "20 TextItemCategorySelectionBordered 13 ", "Level3Etappe6Step9Text14", "Level3Etappe6Step9Answer", numberValue1: 4));

            return step;
        }

        /// <summary>
        /// Step 10 places a Meditation widget between two descriptions.
        /// </summary>
        private List<BaseModelGuid> CreateStep10()
        {
            List<BaseModelGuid> step = new List<BaseModelGuid>();

            // Step.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("f0a314ad-2161-440b-a57e-694b5fbe7041"), Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d"), "Level3Etappe6Step10Headline", "Level_3 Etappe_6_Screen_10 ", false, true, int.MaxValue));

            // Widgets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4d5a5fa1-918c-442c-922b-9b8d6a5a2a87"), Guid.Parse("f0a314ad-2161-440b-a57e-694b5fbe7041"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe6Step10Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d59c3640-e109-4751-b762-eeb95a1f430b"), Guid.Parse("f0a314ad-2161-440b-a57e-694b5fbe7041"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "10/13"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7019d890-80a1-4be3-8450-cd3169a203ac"), Guid.Parse("f0a314ad-2161-440b-a57e-694b5fbe7041"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe6Step10Text1"));
            // All settings after the description string are positional. Nine nulls come before the
            // integer 3, so the 3 lands in the tenth parameter after that string. Any change to
            // the factory's parameter list moves where it arrives.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3aa4324b-1828-4f75-b1da-660f4f67bda1"), Guid.Parse("f0a314ad-2161-440b-a57e-694b5fbe7041"), 8, WidgetType.Meditation, WidgetDataType.None, "8 Meditation", null, null, null, null, null, null, null, null, null, 3));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7a37ed4d-a598-4d0a-ab2c-188227b01442"), Guid.Parse("f0a314ad-2161-440b-a57e-694b5fbe7041"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level3Etappe6Step10Text2"));

            return step;
        }

        /// <summary>
        /// Step 11 follows step 6's layout with seven checkmark items instead of three. Each again
        /// passes bool1: true, and a description with third argument 15 closes the step.
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            List<BaseModelGuid> step = new List<BaseModelGuid>();

            // Step.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("80e6dbb6-5bea-4b1c-be0f-9450e1793502"), Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d"), "Level3Etappe6Step11Headline", "Level_3 Etappe_6_Screen_11 ", false, true, int.MaxValue));

            // Widgets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5b94f929-990f-45e9-9db6-8ed2f1a55e44"), Guid.Parse("80e6dbb6-5bea-4b1c-be0f-9450e1793502"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe6Step11Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d2806c1a-44fa-45e5-a6eb-c635269711f0"), Guid.Parse("80e6dbb6-5bea-4b1c-be0f-9450e1793502"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "11/13"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7a3cc3ab-599c-4c69-9dfd-de326d25a417"), Guid.Parse("80e6dbb6-5bea-4b1c-be0f-9450e1793502"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe6Step11Text1"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d9e8bfb9-9829-457e-8338-7c467424020d"), Guid.Parse("80e6dbb6-5bea-4b1c-be0f-9450e1793502"), 8, WidgetType.TextItemCheckmark, WidgetDataType.None, "8 TextItemCheckmark 1 ", "Level3Etappe6Step11CheckboxText1", bool1: true));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("850b8999-ae5d-478b-b811-992862d27e75"), Guid.Parse("80e6dbb6-5bea-4b1c-be0f-9450e1793502"), 9, WidgetType.TextItemCheckmark, WidgetDataType.None, "9 TextItemCheckmark 2 ", "Level3Etappe6Step11CheckboxText2", bool1: true));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2748d017-36b6-40ec-b451-766991f8608d"), Guid.Parse("80e6dbb6-5bea-4b1c-be0f-9450e1793502"), 10, WidgetType.TextItemCheckmark, WidgetDataType.None, "10 TextItemCheckmark 3 ", "Level3Etappe6Step11CheckboxText3", bool1: true));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2b1d44bb-4c4d-4819-b120-3c0a8b41bc93"), Guid.Parse("80e6dbb6-5bea-4b1c-be0f-9450e1793502"), 11, WidgetType.TextItemCheckmark, WidgetDataType.None, "11 TextItemCheckmark 4 ", "Level3Etappe6Step11CheckboxText4", bool1: true));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a590db7c-a930-4ace-8a55-aaa631e0bfc2"), Guid.Parse("80e6dbb6-5bea-4b1c-be0f-9450e1793502"), 12, WidgetType.TextItemCheckmark, WidgetDataType.None, "12 TextItemCheckmark 5 ", "Level3Etappe6Step11CheckboxText5", bool1: true));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("66dbc7e1-b1b1-4c75-9054-8179f9e40ceb"), Guid.Parse("80e6dbb6-5bea-4b1c-be0f-9450e1793502"), 13, WidgetType.TextItemCheckmark, WidgetDataType.None, "13 TextItemCheckmark 6 ", "Level3Etappe6Step11CheckboxText6", bool1: true));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("79394a37-25c6-421a-a6f1-aa7e7f64e593"), Guid.Parse("80e6dbb6-5bea-4b1c-be0f-9450e1793502"), 14, WidgetType.TextItemCheckmark, WidgetDataType.None, "14 TextItemCheckmark 7 ", "Level3Etappe6Step11CheckboxText7", bool1: true));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("856cdc27-1d70-4097-bfd2-104de863e9a8"), Guid.Parse("80e6dbb6-5bea-4b1c-be0f-9450e1793502"), 15, WidgetType.ContentDescription, WidgetDataType.None, "15 ContentDescription ", "Level3Etappe6Step11Text2"));

            return step;
        }

        /// <summary>
        /// Step 12 has the plain three-widget layout of steps 1 and 2: title, counter and one
        /// description.
        /// </summary>
        private List<BaseModelGuid> CreateStep12()
        {
            List<BaseModelGuid> step = new List<BaseModelGuid>();

            // Step.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("5c9fb87c-e62d-4da3-99bc-e26023ca0790"), Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d"), "Level3Etappe6Step12Headline", "Level_3 Etappe_6_Screen_12 ", false, true, int.MaxValue));

            // Widgets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("60e07f72-378e-47e2-87af-095c01c3647e"), Guid.Parse("5c9fb87c-e62d-4da3-99bc-e26023ca0790"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe6Step12Headline"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("56b9fa8d-94a3-41c8-808d-d89b010dc0fb"), Guid.Parse("5c9fb87c-e62d-4da3-99bc-e26023ca0790"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "12/13"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("19639d3d-fce3-4fb1-8511-d6538adf0053"), Guid.Parse("5c9fb87c-e62d-4da3-99bc-e26023ca0790"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe6Step12Text1"));

            return step;
        }

        /// <summary>
        /// The final step uses the same false, true, int.MaxValue flags, but its widgets take
        /// Shared* keys instead of Level3Etappe6 keys. Its title shows SharedStepFeedbackHeadline,
        /// not the step's own headline key.
        /// </summary>
        private List<BaseModelGuid> CreateStep13()
        {
            List<BaseModelGuid> step = new List<BaseModelGuid>();

            // Step.
            step.Add(_widgetFactory.CreateStepModel(Guid.Parse("f0249611-7743-4fb9-a24a-673ac67e2cbe"), Guid.Parse("72c955c4-c3db-46b7-b9cb-ea87fb6c034d"), "Level3Etappe6Step13Headline", "Level_3 Etappe_6_Screen_13", false, true, int.MaxValue));

            // Widgets.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ca058f2e-50bc-4cb4-bb6b-070cd147e2d4"), Guid.Parse("f0249611-7743-4fb9-a24a-673ac67e2cbe"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "SharedStepFeedbackHeadline"));
            // The counter reads "13/13", and this is the thirteenth CreateStep call in
            // CreateStageWithChildren.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ff375834-2189-45b3-aacb-3453b0776084"), Guid.Parse("f0249611-7743-4fb9-a24a-673ac67e2cbe"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "13/13"));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5d8793d0-8493-47c1-a9d0-6d23fc5e1b8c"), Guid.Parse("f0249611-7743-4fb9-a24a-673ac67e2cbe"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "SharedStepFeedbackText1"));
            // The two rating items share ActionType.SetRating but pass different data types,
            // FeedbackStarRating1 and FeedbackStarRating2. Apart from ids and text keys, that is
            // the only difference between them.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("89fe069e-3c53-49be-a4c4-0bf2ca7835d4"), Guid.Parse("f0249611-7743-4fb9-a24a-673ac67e2cbe"), 8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1 ", "SharedStepFeedbackText2", actionType: ActionType.SetRating));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a0a3a8d2-f48c-4dfa-b2cd-9717a2a4f18c"), Guid.Parse("f0249611-7743-4fb9-a24a-673ac67e2cbe"), 9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2 ", "SharedStepFeedbackText3", actionType: ActionType.SetRating));
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("21212a4f-1370-42e6-85f4-dd37f7a884e7"), Guid.Parse("f0249611-7743-4fb9-a24a-673ac67e2cbe"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ", "SharedStepFeedbackText4"));
            // A free text entry under the key SharedMyFeedback is the last widget of this step,
            // and so the last model in the list CreateStageWithChildren returns.
            step.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("dfbee372-e5ca-4791-b1ec-2f3c94320f40"), Guid.Parse("f0249611-7743-4fb9-a24a-673ac67e2cbe"), 11, WidgetType.TextEntry, WidgetDataType.None, "11 TextEntry ", "SharedMyFeedback"));

            return step;
        }
        #endregion
    }
}
