/*
 * Builds the complete, fixed content tree of one stage as a flat list of models: one level model,
 * one stage model, then 21 step models, each followed by the widgets that belong to it. Every
 * model comes from one WidgetFactory instance and carries a hard-coded GUID. Children point at
 * their parent by repeating the parent's GUID as the second argument: the stage points at the
 * level, each step at the stage, and each widget at its step. CreateStageWithChildren is the only
 * public entry; it calls one private builder per step in a fixed order and concatenates their
 * lists.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level3
{

    /// <summary>
    /// Implements ILoadableStage by producing every model of this stage on demand. Nothing is
    /// cached, so each call to CreateStageWithChildren runs all factory calls again and returns a
    /// new list whose models carry the same GUIDs as the previous call's. Merging two such lists
    /// would therefore hold every identifier twice.
    /// </summary>
    public class Stage1 : ILoadableStage
    {
        /// <summary>
        /// Shared by every builder method below. It is assigned once in the constructor and never
        /// replaced, so all models in one returned list come from the same factory instance.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;
        /// <summary>
        /// Takes no arguments. The factory is created here with its parameterless constructor
        /// instead of being passed in, so each Stage1 owns its own factory.
        /// </summary>
        public Stage1()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Concatenates the builders' lists in a fixed order: level and stage first, then the steps
        /// in the order their StepCounter texts run, 1/21 through 21/21. As a result, every parent
        /// appears before its children in the returned list. A new step needs both a builder and an
        /// AddRange call at the matching position here; a builder that is never called contributes
        /// nothing. Any malformed GUID literal makes Guid.Parse throw FormatException, which aborts
        /// the whole call, and no partial list is returned.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            var allItems = new List<BaseModelGuid>();

            // The level and the stage must come from here. Every step below names the stage GUID
            // 27e8c223-… as its parent, and that GUID is only created in CreateLevelAndStageModel.
            allItems.AddRange(CreateLevelAndStageModel());
            // The numbers in the builder names are not positions. Up to CreateStep401 the position
            // is the name's number minus 394 (395 → 1, 401 → 7). From CreateStep403 on it is the
            // number minus 395 (403 → 8, 416 → 21). Read the order from the StepCounter texts, not
            // from the names.
            allItems.AddRange(CreateStep395_Etappe1());
            allItems.AddRange(CreateStep396_Etappe1());
            allItems.AddRange(CreateStep397_Etappe1());
            allItems.AddRange(CreateStep398_Etappe1());
            allItems.AddRange(CreateStep399_Etappe1());
            allItems.AddRange(CreateStep400_Etappe1());
            allItems.AddRange(CreateStep401_Etappe1());
            allItems.AddRange(CreateStep403_Etappe1());
            allItems.AddRange(CreateStep404_Etappe1());
            allItems.AddRange(CreateStep405_Etappe1());
            allItems.AddRange(CreateStep406_Etappe1());
            allItems.AddRange(CreateStep407_Etappe1());
            allItems.AddRange(CreateStep408_Etappe1());
            allItems.AddRange(CreateStep409_Etappe1());
            allItems.AddRange(CreateStep410_Etappe1());
            allItems.AddRange(CreateStep411_Etappe1());
            allItems.AddRange(CreateStep412_Etappe1());
            allItems.AddRange(CreateStep413_Etappe1());
            allItems.AddRange(CreateStep414_Etappe1());
            allItems.AddRange(CreateStep415_Etappe1());
            allItems.AddRange(CreateStep416_Etappe1());

            // Worked total for the current builders: 2 (level and stage) + 21 steps + 87 widgets =
            // 110 models. The widget count splits as 4 + 3 for the first two steps, 12 quizzes × 4
            // = 48, then 4 + 4 + 4 + 4 + 3 + 4 + 9 for steps 15 to 21.
            return allItems;
        }

        /// <summary>
        /// Returns exactly two models in this order: the level, then the stage. The level GUID
        /// literal appears twice, once as the level's id and once as the stage's parent. Both must
        /// be edited together, or the stage would reference a level that is not in the list. The
        /// last of the stage's trailing numbers, 21, equals the number of step builders called
        /// above and the denominator in every StepCounter text. Changing the step count without
        /// revisiting it leaves these out of agreement.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            return new List<BaseModelGuid>() {
                _widgetFactory.CreateLevelModel(Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2")),
                _widgetFactory.CreateStageModel(Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2"), "Level3Etappe1Title", "Level3Etappe1Subtitle", "EtappeOptimalWorkingTime", "etappe_3_1.png", 0, 2, 21) };
        }

        /// <summary>
        /// Step 1/21 is a text-and-image page, built like every step here. The step model is added
        /// first, followed by its widgets, and each widget repeats the step's GUID as its parent.
        /// Changing a step GUID therefore means editing the step line and every widget line under
        /// it. The step call passes false, true, int.MaxValue, the pattern all non-quiz steps in
        /// this class use. Quiz steps pass true, false, 0 instead.
        /// </summary>
        private List<BaseModelGuid> CreateStep395_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            // The second text embeds the builder's number and the position 1/21, which matches the
            // StepCounter text two lines below. Keep the two in agreement when reordering.
            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("8bb8ad7a-404e-40a1-8d41-913a1f34dc88"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1Step1Headline", "395_Übungsprogramm_Level3_Etappe1_1/21", false, true, int.MaxValue));

            // The integer argument matches the leading number of the label string ("6
            // ContentTitle"). Title and step counter both use 6, and the later widgets count up
            // from there (7, 8). The title's text key repeats the headline key given to
            // CreateStepModel above.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("570b2a50-d275-4197-b4f4-dcfa99a2f214"), Guid.Parse("8bb8ad7a-404e-40a1-8d41-913a1f34dc88"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1Step1Headline"));
            // The counter text is a literal "position/total" string, not computed. Moving a step
            // means editing this text, the step's second text argument, and the order of the
            // AddRange calls in CreateStageWithChildren.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6c88169d-fc0d-4eff-bdcb-9206fd341ab7"), Guid.Parse("8bb8ad7a-404e-40a1-8d41-913a1f34dc88"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/21"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("296f4141-1356-4187-991d-2a1ce6d2af21"), Guid.Parse("8bb8ad7a-404e-40a1-8d41-913a1f34dc88"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level3Etappe1Step1Text"));
            // Only the image source is passed, by name. Every optional parameter of
            // CreateWidgetModel that is not named keeps its default.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ebefea08-105d-44dc-9a5c-17d76d6d064a"), Guid.Parse("8bb8ad7a-404e-40a1-8d41-913a1f34dc88"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", imageOrIconSource1: "landschaft.png"));

            return allItems;
        }

        /// <summary>
        /// Step 2/21 has the same layout as step 1 minus the image, so it adds three widgets
        /// instead of four. It still passes the non-quiz flags false, true, int.MaxValue.
        /// </summary>
        private List<BaseModelGuid> CreateStep396_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("9d2a9c91-3f1b-4719-b6d9-b3a0f3c66f0f"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1Step2Headline", "396_Übungsprogramm_Level3_Etappe1_2/21", false, true, int.MaxValue));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8fba16da-4502-4e29-bfa9-68141305149a"), Guid.Parse("9d2a9c91-3f1b-4719-b6d9-b3a0f3c66f0f"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1Step2Headline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fa245aa3-f70b-4e9b-ab9a-701dc2e47dda"), Guid.Parse("9d2a9c91-3f1b-4719-b6d9-b3a0f3c66f0f"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/21"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3ec2269b-348b-4f7c-97c7-d9b6644dd190"), Guid.Parse("9d2a9c91-3f1b-4719-b6d9-b3a0f3c66f0f"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level3Etappe1Step2Text"));

            return allItems;
        }

        /// <summary>
        /// Step 3/21 is the first of twelve consecutive quiz steps (positions 3 to 14). Each has a
        /// title, a counter, a bordered question text and one Quiz widget. The step call uses true,
        /// false, 0, the quiz pattern. The headline key is the shared Level3Etappe1QuizHeadline
        /// rather than a per-step key. The question key counts quizzes, not steps: its quiz number
        /// is always the step position minus 2 (step 3 → Question1).
        /// </summary>
        private List<BaseModelGuid> CreateStep397_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("2c36d30a-5536-4d9e-9682-379576f6970b"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1QuizHeadline", "397_Übungsprogramm_Level3_Etappe1_3/21_Quiz_1", true, false, 0));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2b3de24c-e8da-425f-86f9-76537b3178f1"), Guid.Parse("2c36d30a-5536-4d9e-9682-379576f6970b"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1QuizHeadline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9fe03435-a9ba-42ed-b7f6-64a6f0f522b3"), Guid.Parse("2c36d30a-5536-4d9e-9682-379576f6970b"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/21"));
            // The question key's suffix pairs a step number with a quiz number (Step3, Question1).
            // The answer key on the next widget carries only the step number (Step3Answer).
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2cb88465-9672-4fa7-bf0b-3a727f731385"), Guid.Parse("2c36d30a-5536-4d9e-9682-379576f6970b"), 7, WidgetType.TextItemBordered, WidgetDataType.None, "7 TextItemBordered", "Level3Etappe1Step3Question1"));

            // Every Quiz widget passes the same text2 key, Level3Etappe1CheckAnswerText, and
            // numberValue1 5. Only numberValue2 differs between quizzes, and here it is 4. Both
            // numbers go to the factory unchanged. Across the twelve quizzes, numberValue2 takes
            // values from 0 to 4.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("efef7468-5de8-46b9-9880-4873a2471f31"), Guid.Parse("2c36d30a-5536-4d9e-9682-379576f6970b"), 8, WidgetType.Quiz, WidgetDataType.None, "8 TextItemWithRadioButton", "Level3Etappe1Step3Answer", text2: "Level3Etappe1CheckAnswerText", numberValue1: 5, numberValue2: 4));

            return allItems;
        }

        /// <summary>
        /// Step 4/21, quiz 2, is built exactly like step 3. Only the GUIDs, the counter text and
        /// the Step4/Question2 keys differ.
        /// </summary>
        private List<BaseModelGuid> CreateStep398_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("4c2034d9-cd53-4638-9437-5c070598dcfc"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1QuizHeadline", "398_Übungsprogramm_Level3_Etappe1_4/21_Quiz_2", true, false, 0));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1a9607a5-0cf4-4d7a-9816-5d495a9ccf2c"), Guid.Parse("4c2034d9-cd53-4638-9437-5c070598dcfc"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1QuizHeadline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2dcb7ca2-b23b-43a5-8cfb-0959733791e9"), Guid.Parse("4c2034d9-cd53-4638-9437-5c070598dcfc"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/21"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7ba6aba6-40aa-4f16-8fb1-e4bc0a12e8f5"), Guid.Parse("4c2034d9-cd53-4638-9437-5c070598dcfc"), 7, WidgetType.TextItemBordered, WidgetDataType.None, "7 TextItemBordered", "Level3Etappe1Step4Question2"));

            // numberValue2 is 1 here, while numberValue1 stays at 5 as in every quiz.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("79db334b-293b-4c54-b582-cf334bf60838"), Guid.Parse("4c2034d9-cd53-4638-9437-5c070598dcfc"), 8, WidgetType.Quiz, WidgetDataType.None, "8 TextItemWithRadioButton", "Level3Etappe1Step4Answer", text2: "Level3Etappe1CheckAnswerText", numberValue1: 5, numberValue2: 1));

            return allItems;
        }

        /// <summary>
        /// Step 5/21, quiz 3, follows the same four-widget quiz layout. Its keys carry Step5 and
        /// Question3, again two apart.
        /// </summary>
        private List<BaseModelGuid> CreateStep399_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("71d68af7-67ef-464b-af7e-1b15e9deec04"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1QuizHeadline", "399_Übungsprogramm_Level3_Etappe1_5/21_Quiz_3", true, false, 0));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("059a7eb4-e7c9-429f-970b-2bd221eea5b8"), Guid.Parse("71d68af7-67ef-464b-af7e-1b15e9deec04"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1QuizHeadline"));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("816651a1-31e2-44a5-aa81-0e293971dbde"), Guid.Parse("71d68af7-67ef-464b-af7e-1b15e9deec04"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/21"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f098a227-8adf-4b54-8913-ee2f89c20d33"), Guid.Parse("71d68af7-67ef-464b-af7e-1b15e9deec04"), 7, WidgetType.TextItemBordered, WidgetDataType.None, "7 TextItemBordered", "Level3Etappe1Step5Question3"));

            // numberValue2 is 2 for this quiz.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e1847501-13dc-4c8b-99cd-3fec65fda1f4"), Guid.Parse("71d68af7-67ef-464b-af7e-1b15e9deec04"), 8, WidgetType.Quiz, WidgetDataType.None, "8 TextItemWithRadioButton", "Level3Etappe1Step5Answer", text2: "Level3Etappe1CheckAnswerText", numberValue1: 5, numberValue2: 2));

            return allItems;
        }

        /// <summary>
        /// Step 6/21, quiz 4, uses the same layout. The question key is Step6Question4, keeping the
        /// quiz number two below the position.
        /// </summary>
        private List<BaseModelGuid> CreateStep400_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("9f4baec7-b91c-46d3-867e-441dfd362187"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1QuizHeadline", "400_Übungsprogramm_Level3_Etappe1_6/21_Quiz_4", true, false, 0));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2bedae7a-6a98-4c48-99e7-95ce538ecfd5"), Guid.Parse("9f4baec7-b91c-46d3-867e-441dfd362187"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1QuizHeadline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5062b4e5-d7a9-4d78-83a5-54485f6f4b40"), Guid.Parse("9f4baec7-b91c-46d3-867e-441dfd362187"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/21"));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("75dd00a2-a297-4b15-b200-332ace3fecf3"), Guid.Parse("9f4baec7-b91c-46d3-867e-441dfd362187"), 7, WidgetType.TextItemBordered, WidgetDataType.None, "7 TextItemBordered", "Level3Etappe1Step6Question4"));

            // numberValue2 is 1, the same value as quiz 2.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2725d690-3c03-47b7-b647-e8abd7bc4ffe"), Guid.Parse("9f4baec7-b91c-46d3-867e-441dfd362187"), 8, WidgetType.Quiz, WidgetDataType.None, "8 TextItemWithRadioButton", "Level3Etappe1Step6Answer", text2: "Level3Etappe1CheckAnswerText", numberValue1: 5, numberValue2: 1));

            return allItems;
        }

        /// <summary>
        /// Step 7/21, quiz 5, is the last step whose builder number is position plus 394 (401 = 7 +
        /// 394).
        /// </summary>
        private List<BaseModelGuid> CreateStep401_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("387c93ff-2417-4267-b1f9-01172e899f62"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1QuizHeadline", "401_Übungsprogramm_Level3_Etappe1_7/21_Quiz_5", true, false, 0));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fba2db3c-e621-4bf7-8aaa-26db9cae8e57"), Guid.Parse("387c93ff-2417-4267-b1f9-01172e899f62"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1QuizHeadline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ed07b943-870d-4764-a520-fb348f84bf11"), Guid.Parse("387c93ff-2417-4267-b1f9-01172e899f62"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/21"));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b723ef95-99b9-407c-ae92-5d00ef79a6de"), Guid.Parse("387c93ff-2417-4267-b1f9-01172e899f62"), 7, WidgetType.TextItemBordered, WidgetDataType.None, "7 TextItemBordered", "Level3Etappe1Step7Question5"));

            // numberValue2 is 2 here.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2b1bd1af-af15-4783-bad8-d1c8a7181354"), Guid.Parse("387c93ff-2417-4267-b1f9-01172e899f62"), 8, WidgetType.Quiz, WidgetDataType.None, "8 TextItemWithRadioButton", "Level3Etappe1Step7Answer", text2: "Level3Etappe1CheckAnswerText", numberValue1: 5, numberValue2: 2));

            return allItems;
        }


        /// <summary>
        /// Step 8/21, quiz 6. From this builder on, the number in the method name is the position
        /// plus 395 (403 = 8 + 395). The counter text and the position-and-quiz keys continue
        /// straight on from step 7.
        /// </summary>
        private List<BaseModelGuid> CreateStep403_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            // As with every quiz step, the second text ends with the quiz number (_Quiz_6), which
            // matches the Question6 key below.
            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("01f12a20-594a-4eee-b448-0b73525d32f9"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1QuizHeadline", "403_Übungsprogramm_Level3_Etappe1_8/21_Quiz_6", true, false, 0));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7c891a92-1a86-4e70-9bb0-c590cd59e1b3"), Guid.Parse("01f12a20-594a-4eee-b448-0b73525d32f9"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1QuizHeadline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("03fee281-c2f6-41ae-be06-0e40dfc3db04"), Guid.Parse("01f12a20-594a-4eee-b448-0b73525d32f9"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "8/21"));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1eab80b0-df91-412d-90fd-4b8c441757a9"), Guid.Parse("01f12a20-594a-4eee-b448-0b73525d32f9"), 7, WidgetType.TextItemBordered, WidgetDataType.None, "7 TextItemBordered", "Level3Etappe1Step8Question6"));

            // numberValue2 is 0 here, the lowest value among the quizzes. Quizzes 7 and 11 use 0
            // as well.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ac009151-a493-44da-91dc-ac0e05c218c0"), Guid.Parse("01f12a20-594a-4eee-b448-0b73525d32f9"), 8, WidgetType.Quiz, WidgetDataType.None, "8 TextItemWithRadioButton", "Level3Etappe1Step8Answer", text2: "Level3Etappe1CheckAnswerText", numberValue1: 5, numberValue2: 0));

            return allItems;
        }

        /// <summary>
        /// Step 9/21, quiz 7, uses the same quiz layout with Step9/Question7 keys and counter 9/21.
        /// </summary>
        private List<BaseModelGuid> CreateStep404_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("4fdbb404-a8b5-4741-a501-450254bfd6e7"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1QuizHeadline", "404_Übungsprogramm_Level3_Etappe1_9/21_Quiz_7", true, false, 0));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9d769353-cc19-4738-85c4-776ff1d4a8c7"), Guid.Parse("4fdbb404-a8b5-4741-a501-450254bfd6e7"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1QuizHeadline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("94ce58d2-c956-4231-bdb2-f3debac84fa3"), Guid.Parse("4fdbb404-a8b5-4741-a501-450254bfd6e7"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "9/21"));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e02cc149-ca6a-48ff-ad64-2da62ef538a6"), Guid.Parse("4fdbb404-a8b5-4741-a501-450254bfd6e7"), 7, WidgetType.TextItemBordered, WidgetDataType.None, "7 TextItemBordered", "Level3Etappe1Step9Question7"));

            // numberValue2 is 0, matching quiz 6.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("93655a95-104e-4da9-961e-328c90618029"), Guid.Parse("4fdbb404-a8b5-4741-a501-450254bfd6e7"), 8, WidgetType.Quiz, WidgetDataType.None, "8 TextItemWithRadioButton", "Level3Etappe1Step9Answer", text2: "Level3Etappe1CheckAnswerText", numberValue1: 5, numberValue2: 0));

            return allItems;
        }

        /// <summary>
        /// Step 10/21, quiz 8. The counter text becomes two digits on both sides ("10/21"); it is
        /// still a plain string, with no padding applied.
        /// </summary>
        private List<BaseModelGuid> CreateStep405_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("2ab0f70b-ba74-4b3d-8833-46320fe319cb"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1QuizHeadline", "405_Übungsprogramm_Level3_Etappe1_10/21_Quiz_8", true, false, 0));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d4e63094-fbf8-4477-a0e9-94b6442c45b0"), Guid.Parse("2ab0f70b-ba74-4b3d-8833-46320fe319cb"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1QuizHeadline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("725d9608-ef88-4ab4-beee-b86bf60f51c1"), Guid.Parse("2ab0f70b-ba74-4b3d-8833-46320fe319cb"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "10/21"));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fccce3da-a550-4acb-9a25-344d18a24513"), Guid.Parse("2ab0f70b-ba74-4b3d-8833-46320fe319cb"), 7, WidgetType.TextItemBordered, WidgetDataType.None, "7 TextItemBordered", "Level3Etappe1Step10Question8"));

            // numberValue2 is 2 here.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("72752c42-ff35-40eb-b1d6-7cda7a089253"), Guid.Parse("2ab0f70b-ba74-4b3d-8833-46320fe319cb"), 8, WidgetType.Quiz, WidgetDataType.None, "8 TextItemWithRadioButton", "Level3Etappe1Step10Answer", text2: "Level3Etappe1CheckAnswerText", numberValue1: 5, numberValue2: 2));

            return allItems;
        }

        /// <summary>
        /// Step 11/21, quiz 9, uses the same layout with Step11/Question9 keys.
        /// </summary>
        private List<BaseModelGuid> CreateStep406_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("f55a3a81-23b2-41f2-b1cb-47dfdde91f62"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1QuizHeadline", "406_Übungsprogramm_Level3_Etappe1_11/21_Quiz_9", true, false, 0));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("905d84cc-e42f-4677-b99f-a36b24cdd8e1"), Guid.Parse("f55a3a81-23b2-41f2-b1cb-47dfdde91f62"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1QuizHeadline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8ee138dd-02a1-45b3-a113-48898d0c7d91"), Guid.Parse("f55a3a81-23b2-41f2-b1cb-47dfdde91f62"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "11/21"));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5fc8fc0c-cd83-42cf-9f57-e6c7c452e31c"), Guid.Parse("f55a3a81-23b2-41f2-b1cb-47dfdde91f62"), 7, WidgetType.TextItemBordered, WidgetDataType.None, "7 TextItemBordered", "Level3Etappe1Step11Question9"));

            // numberValue2 is 2 again.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("078230b7-d0cd-4e33-a67e-0d848a40128c"), Guid.Parse("f55a3a81-23b2-41f2-b1cb-47dfdde91f62"), 8, WidgetType.Quiz, WidgetDataType.None, "8 TextItemWithRadioButton", "Level3Etappe1Step11Answer", text2: "Level3Etappe1CheckAnswerText", numberValue1: 5, numberValue2: 2));

            return allItems;
        }

        /// <summary>
        /// Step 12/21, quiz 10, uses the same layout with Step12/Question10 keys and the shared
        /// quiz headline.
        /// </summary>
        private List<BaseModelGuid> CreateStep407_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("3feb59cc-f2ee-403b-b4c5-fef28948984b"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1QuizHeadline", "407_Übungsprogramm_Level3_Etappe1_12/21_Quiz_10", true, false, 0));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cd934f68-221c-446c-9b18-1e75efb4daaa"), Guid.Parse("3feb59cc-f2ee-403b-b4c5-fef28948984b"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1QuizHeadline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7b487368-c24b-44ee-9f2f-8bf9a8d7ef47"), Guid.Parse("3feb59cc-f2ee-403b-b4c5-fef28948984b"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "12/21"));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2be8f808-97fe-43bb-a97e-2c4376c0978c"), Guid.Parse("3feb59cc-f2ee-403b-b4c5-fef28948984b"), 7, WidgetType.TextItemBordered, WidgetDataType.None, "7 TextItemBordered", "Level3Etappe1Step12Question10"));

            // numberValue2 is 4, the highest value among the quizzes, shared only with quiz 1.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6820ae1a-0979-4730-bc7f-0d9abc7cf210"), Guid.Parse("3feb59cc-f2ee-403b-b4c5-fef28948984b"), 8, WidgetType.Quiz, WidgetDataType.None, "8 TextItemWithRadioButton", "Level3Etappe1Step12Answer", text2: "Level3Etappe1CheckAnswerText", numberValue1: 5, numberValue2: 4));

            return allItems;
        }

        /// <summary>
        /// Step 13/21, quiz 11, uses the same layout with Step13/Question11 keys.
        /// </summary>
        private List<BaseModelGuid> CreateStep408_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("2848daa6-0403-4f96-adbc-940ded049626"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1QuizHeadline", "408_Übungsprogramm_Level3_Etappe1_13/21_Quiz_11", true, false, 0));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7d00712b-70ee-4cfa-ab71-48bb44d2a390"), Guid.Parse("2848daa6-0403-4f96-adbc-940ded049626"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1QuizHeadline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9ca50d85-7954-4923-b3d7-1ad29a4b13ea"), Guid.Parse("2848daa6-0403-4f96-adbc-940ded049626"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "13/21"));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5f47d8de-59b9-45fc-808b-5e165a2b649a"), Guid.Parse("2848daa6-0403-4f96-adbc-940ded049626"), 7, WidgetType.TextItemBordered, WidgetDataType.None, "7 TextItemBordered", "Level3Etappe1Step13Question11"));

            // numberValue2 is 0 here.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("97116bf5-51ba-41bb-a432-385ac1cddd2f"), Guid.Parse("2848daa6-0403-4f96-adbc-940ded049626"), 8, WidgetType.Quiz, WidgetDataType.None, "8 TextItemWithRadioButton", "Level3Etappe1Step13Answer", text2: "Level3Etappe1CheckAnswerText", numberValue1: 5, numberValue2: 0));

            return allItems;
        }

        /// <summary>
        /// Step 14/21, quiz 12, is the last quiz step. The step after it switches back to the
        /// non-quiz flags.
        /// </summary>
        private List<BaseModelGuid> CreateStep409_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            // The second text ends with _Quiz_12. Together with Question12 below, this confirms
            // the quiz number is two less than the position 14.
            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("7850f32e-1a09-4bd8-968d-31c51681d083"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1QuizHeadline", "409_Übungsprogramm_Level3_Etappe1_14/21_Quiz_12", true, false, 0));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3c6587a9-7e69-4d82-9b8d-b5e9836e1d09"), Guid.Parse("7850f32e-1a09-4bd8-968d-31c51681d083"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1QuizHeadline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4f596206-e0ce-4167-ae92-d4122206f560"), Guid.Parse("7850f32e-1a09-4bd8-968d-31c51681d083"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "14/21"));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("61ca9cf7-226a-42a8-bc8e-de97ba43d126"), Guid.Parse("7850f32e-1a09-4bd8-968d-31c51681d083"), 7, WidgetType.TextItemBordered, WidgetDataType.None, "7 TextItemBordered", "Level3Etappe1Step14Question12"));

            // numberValue2 is 3, a value no other quiz here uses.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("929455e7-0a1b-493e-8560-75f71834326c"), Guid.Parse("7850f32e-1a09-4bd8-968d-31c51681d083"), 8, WidgetType.Quiz, WidgetDataType.None, "8 TextItemWithRadioButton", "Level3Etappe1Step14Answer", text2: "Level3Etappe1CheckAnswerText", numberValue1: 5, numberValue2: 3));

            return allItems;
        }

        /// <summary>
        /// Step 15/21 returns to an informational page. It passes the non-quiz flags false, true,
        /// int.MaxValue and a per-step headline key, Level3Etappe1Step15Headline, instead of the
        /// shared quiz headline. It has the same four widgets as step 1.
        /// </summary>
        private List<BaseModelGuid> CreateStep410_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("136d1c76-0068-407c-b8ee-73c1b7baa548"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1Step15Headline", "410_Übungsprogramm_Level3_Etappe1_15/21", false, true, int.MaxValue));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e904e9db-62b5-4827-8ea5-83007de9bf1a"), Guid.Parse("136d1c76-0068-407c-b8ee-73c1b7baa548"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1Step15Headline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3abcc2cb-66c8-4136-a2dc-0d700a3f0777"), Guid.Parse("136d1c76-0068-407c-b8ee-73c1b7baa548"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "15/21"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e55c290e-23b3-4bb1-ac8f-2a4a26bd0a96"), Guid.Parse("136d1c76-0068-407c-b8ee-73c1b7baa548"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level3Etappe1Step15Text"));
            // As in step 1, only the image source is passed by name; all other optional parameters
            // keep their defaults.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e1ae38c7-24fc-4a64-acac-da711b44b9b8"), Guid.Parse("136d1c76-0068-407c-b8ee-73c1b7baa548"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", imageOrIconSource1: "foxi_fragezeichen.png"));

            return allItems;
        }

        /// <summary>
        /// Step 16/21 uses the same text-and-image layout as step 15, with its own headline, text
        /// key and image file name.
        /// </summary>
        private List<BaseModelGuid> CreateStep411_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("268b95b1-12ec-4ce5-ad66-bc4819308e5a"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1Step16Headline", "411_Übungsprogramm_Level3_Etappe1_16/21", false, true, int.MaxValue));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2b05aa04-4be2-4f12-8996-f0d23ee4237d"), Guid.Parse("268b95b1-12ec-4ce5-ad66-bc4819308e5a"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1Step16Headline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c8749e86-06fd-4636-8936-04e32b7f2e84"), Guid.Parse("268b95b1-12ec-4ce5-ad66-bc4819308e5a"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "16/21"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("140dc3d6-eaa9-46f0-a7c9-d692f8d09605"), Guid.Parse("268b95b1-12ec-4ce5-ad66-bc4819308e5a"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level3Etappe1Step16Text"));
            // The image file name is passed as a literal string, without any check here that the
            // file exists.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f21c4f5e-e813-474a-b38c-7facd71c727d"), Guid.Parse("268b95b1-12ec-4ce5-ad66-bc4819308e5a"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", imageOrIconSource1: "Etappe4_Muskeln.png"));

            return allItems;
        }

        /// <summary>
        /// Step 17/21 is another text-and-image page, identical in structure to steps 15 and 16.
        /// </summary>
        private List<BaseModelGuid> CreateStep412_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("84157d75-0ddc-4d25-a5ca-6c8e06deb662"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1Step17Headline", "412_Übungsprogramm_Level3_Etappe1_17/21", false, true, int.MaxValue));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5d1c3138-fab2-4add-92f1-14eef65fb5c5"), Guid.Parse("84157d75-0ddc-4d25-a5ca-6c8e06deb662"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1Step17Headline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a77f91e0-f6ab-4c0c-8348-e9bc97dfcaf5"), Guid.Parse("84157d75-0ddc-4d25-a5ca-6c8e06deb662"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "17/21"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("94f9e0ef-3812-4f27-ad69-973739602f2f"), Guid.Parse("84157d75-0ddc-4d25-a5ca-6c8e06deb662"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level3Etappe1Step17Text"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5c857cd2-35b3-4694-b311-6e624267ce12"), Guid.Parse("84157d75-0ddc-4d25-a5ca-6c8e06deb662"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", imageOrIconSource1: "Haengematte.png"));

            return allItems;
        }

        /// <summary>
        /// Step 18/21 is the one step whose last widget is WidgetType.Audio. The title, counter and
        /// description come first, as on the other informational steps.
        /// </summary>
        private List<BaseModelGuid> CreateStep413_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("a0bdd568-fcd2-4297-b176-9e14d5e61d61"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1Step18Headline", "413_Übungsprogramm_Level3_Etappe1_18/21", false, true, int.MaxValue));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b1d6029c-eb69-41bd-8630-1ccfe690bf89"), Guid.Parse("a0bdd568-fcd2-4297-b176-9e14d5e61d61"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1Step18Headline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0c9e8e06-15af-4ba5-867a-0877e1b06084"), Guid.Parse("a0bdd568-fcd2-4297-b176-9e14d5e61d61"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "18/21"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f1e5d2bc-1500-4e8f-a031-5070c8b55e32"), Guid.Parse("a0bdd568-fcd2-4297-b176-9e14d5e61d61"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level3Etappe1Step18Text"));
            // Besides the label, this widget gets two positional texts: the step's headline key
            // and the literal "2:00". It also gets, by name, an image source, popupTitle (the
            // headline key again) and popupMessage, a separate key ending in TextExercise. All
            // other optional parameters keep their defaults.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8cedd744-bafb-416e-9723-4d214a0ed04a"), Guid.Parse("a0bdd568-fcd2-4297-b176-9e14d5e61d61"), 8, WidgetType.Audio, WidgetDataType.None, "8 RelaxationExercise", "Level3Etappe1Step18Headline", "2:00", imageOrIconSource1: "Start_Entspannung_klein.png", popupTitle: "Level3Etappe1Step18Headline", popupMessage: "Level3Etappe1Step18TextExercise"));

            return allItems;
        }

        /// <summary>
        /// Step 19/21 is text only: title, counter and description. That makes three widgets, like
        /// step 2.
        /// </summary>
        private List<BaseModelGuid> CreateStep414_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("d3569640-3346-4e86-83f8-e17025c11b2f"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1Step19Headline", "414_Übungsprogramm_Level3_Etappe1_19/21", false, true, int.MaxValue));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a1462a8d-22f1-4055-a934-8ebbfda4d7b3"), Guid.Parse("d3569640-3346-4e86-83f8-e17025c11b2f"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1Step19Headline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d150b219-ff0b-42f5-a728-0aa4d131f058"), Guid.Parse("d3569640-3346-4e86-83f8-e17025c11b2f"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "19/21"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("dc7e5334-8d27-44fd-ab7b-8b1ea21b18bb"), Guid.Parse("d3569640-3346-4e86-83f8-e17025c11b2f"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level3Etappe1Step19Text"));

            return allItems;
        }

        /// <summary>
        /// Step 20/21 ends with a WidgetType.Meditation widget. It is the only widget here that
        /// receives a single named number without any text.
        /// </summary>
        private List<BaseModelGuid> CreateStep415_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("a2611b5c-5360-4849-be0c-ac0854d8569d"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1Step20Headline", "415_Übungsprogramm_Level3_Etappe1_20/21", false, true, int.MaxValue));

            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3ae68be0-33f4-472b-8ba6-8bc2c59035a4"), Guid.Parse("a2611b5c-5360-4849-be0c-ac0854d8569d"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level3Etappe1Step20Headline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("644ce618-40aa-4606-9e38-9f28859cc855"), Guid.Parse("a2611b5c-5360-4849-be0c-ac0854d8569d"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "20/21"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("998249ce-bba2-4ee8-a106-ea7dd72017b7"), Guid.Parse("a2611b5c-5360-4849-be0c-ac0854d8569d"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level3Etappe1Step20Text"));
            // Only numberValue1 is passed, with value 9. The factory receives it unchanged, and
            // every text argument after the label is left at its default.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("70dad874-3a1a-4349-a763-8c208b821100"), Guid.Parse("a2611b5c-5360-4849-be0c-ac0854d8569d"), 8, WidgetType.Meditation, WidgetDataType.None, "8 Meditation", numberValue1: 9));

            return allItems;
        }

        /// <summary>
        /// Step 21/21 is the closing page and the largest builder, with nine widgets whose integer
        /// arguments run from 6 to 13. Apart from its step headline, it uses Shared-prefixed keys
        /// rather than Level3Etappe1 ones.
        /// </summary>
        private List<BaseModelGuid> CreateStep416_Etappe1()
        {
            var allItems = new List<BaseModelGuid>();

            allItems.Add(_widgetFactory.CreateStepModel(Guid.Parse("246a14f1-caf9-475c-9b98-9371574e55ec"), Guid.Parse("27e8c223-47f2-4c8c-aee7-8d478ca18152"), "Level3Etappe1Step21Headline", "416_Übungsprogramm_Level3_Etappe1_21/21", false, true, int.MaxValue));

            // Unlike every other step in this class, the title text is not the headline key passed
            // to CreateStepModel above; it is SharedStepFeedbackHeadline.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("63e6d2ee-9835-44ae-94a9-3bdf5dc42e8d"), Guid.Parse("246a14f1-caf9-475c-9b98-9371574e55ec"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "SharedStepFeedbackHeadline"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9e02bb66-cfa2-40c6-b305-7fd050263348"), Guid.Parse("246a14f1-caf9-475c-9b98-9371574e55ec"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "21/21"));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fbee6557-a35f-4fa7-a209-ef6d1130492e"), Guid.Parse("246a14f1-caf9-475c-9b98-9371574e55ec"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "SharedStepFeedbackText1"));
            // This is the first of two rating widgets. Each gets its own WidgetDataType
            // (FeedbackStarRating1 here, FeedbackStarRating2 next), while both use
            // ActionType.SetRating. The data type is what tells the two apart, so giving them the
            // same value would make them indistinguishable by data type.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6ac1dbb0-03f7-4340-9fbf-0e14089532ed"), Guid.Parse("246a14f1-caf9-475c-9b98-9371574e55ec"), 8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating", "SharedStepFeedbackText2", actionType: ActionType.SetRating));
            // The integer rises to 9 here, and the label prefix follows it.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c99575e3-be32-48a2-9af7-0e02863474db"), Guid.Parse("246a14f1-caf9-475c-9b98-9371574e55ec"), 9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating", "SharedStepFeedbackText3", actionType: ActionType.SetRating));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1df5d93b-ea22-41ff-8e4e-3b07f1efb2a2"), Guid.Parse("246a14f1-caf9-475c-9b98-9371574e55ec"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "SharedAppReviewText"));
            // The integer is 11 while the label still reads "10 ContentDescription". Labels on the
            // last three widgets do not track the integer, so read the integer argument for the
            // value. This button passes ActionType.RateApp, the only widget in the class with that
            // action.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("36d42d3d-770b-4387-968a-36d0e51874a9"), Guid.Parse("246a14f1-caf9-475c-9b98-9371574e55ec"), 11, WidgetType.TextButton, WidgetDataType.None, "10 ContentDescription", "SharedAppReviewButton", actionType: ActionType.RateApp));
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b8bc0113-e56a-44b5-8e5c-e0fd56cbcaaa"), Guid.Parse("246a14f1-caf9-475c-9b98-9371574e55ec"), 12, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "SharedStepFeedbackText4"));
            // The only free-text input in the stage. It is tied to WidgetDataType.FeedbackText and
            // receives the same key, SharedMyFeedback, in both of its text positions.
            allItems.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("43b6caad-3ea9-49be-95da-3f661f3a66e1"), Guid.Parse("246a14f1-caf9-475c-9b98-9371574e55ec"), 13, WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry", "SharedMyFeedback", "SharedMyFeedback"));

            return allItems;
        }
    }
}
