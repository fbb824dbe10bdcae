/*
 * Builds, entirely in code, the model tree for one stage of level 4 and returns it as one flat
 * list. The list holds a level model, a stage model under it, thirteen step models under the
 * stage, and the widget models inside each step. Every model gets a literal Guid, and a child is
 * linked to its parent only by passing the parent's Guid into the child's factory call, so in this
 * code the tree holds together only through matching literals. CreateStageWithChildren is the
 * single public entry point: it calls one private builder per step in a fixed order and
 * concatenates their lists. All builders share one WidgetFactory created in the constructor and
 * write no other state, so repeated calls yield models with the same ids.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level4
{
    /// <summary>
    /// Implements ILoadableStage by building its models in code; apart from the constructor, its
    /// only public method is CreateStageWithChildren. Each private CreateStepX method owns exactly
    /// one step. It returns that step's model first and the step's widgets after it, and each
    /// widget points back at the step by Guid. Steps 3a, 3b1 and 3b2 all show the counter text
    /// 3/11, so the thirteen step models occupy eleven counter positions. That matches the 11
    /// passed as the last number to CreateStageModel.
    /// </summary>
    public class Stage1 : ILoadableStage
    {
        /// <summary>
        /// One factory instance serves every builder in this class, and all model creation goes
        /// through it. The meaning of each positional argument is therefore decided inside
        /// WidgetFactory, not here. It is readonly and assigned once in the constructor, so it is
        /// set for the whole life of a Stage1 object.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Takes no input, because every id and string the stage uses is written into the builder
        /// methods. Any two Stage1 objects therefore produce the same content with the same ids.
        /// </summary>
        public Stage1()
        {
            // Created per Stage1 instance, so two Stage1 objects use two separate factories;
            // nothing here shares a factory across stages.
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Assembles the whole stage as a flat, ordered list: first the level and stage models,
        /// then, for each step, its step model followed by that step's widgets. The order comes
        /// only from the sequence of AddRange calls below, so moving a call moves that step's whole
        /// block. The parent-child structure is carried by parent Guids, not by position. If any
        /// Guid.Parse inside a builder throws, the exception leaves this method and no partial list
        /// is returned.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // Starts empty; each AddRange appends one builder's list as a whole and keeps that
            // builder's internal order, so the step model still comes just ahead of its own
            // widgets.
            var modelListAll = new List<BaseModelGuid>();

            // Level and stage come first, so a walk through the result in order meets the level,
            // then the stage, and only then the steps that name the stage's Guid as their parent.
            modelListAll.AddRange(CreateLevelAndStageModel());
            // Step 1 block: the step model plus four widgets, the last of them an image.
            modelListAll.AddRange(CreateStep1());
            // Step 2 block. Its list widget carries the Guids of steps 3b1 and 3b2, whose builders
            // run further down, so those ids appear later in the result than the widget that names
            // them.
            modelListAll.AddRange(CreateStep2());
            // Steps 3a, 3b1 and 3b2 are all appended, one after another, although they share
            // counter position 3. This method does not choose among them, so the models of all
            // three are in every result.
            modelListAll.AddRange(CreateStep3a());
            // Step 3b1: its Guid is the first of the two step ids named by the step 2 list widget.
            modelListAll.AddRange(CreateStep3b1());
            // Step 3b2: its Guid is the second of the two step ids named by the step 2 list
            // widget.
            modelListAll.AddRange(CreateStep3b2());
            // Step 4: its Guid is passed as the trailing Guid argument by the step 3a and step 3b1
            // builders.
            modelListAll.AddRange(CreateStep4());
            // Step 5, the largest block: the step model plus fourteen widgets.
            modelListAll.AddRange(CreateStep5());
            // Step 6: the smallest shape used here, a step model with a title, a counter and one
            // description.
            modelListAll.AddRange(CreateStep6());
            // Step 7: the same as step 6 with an image added at the end.
            modelListAll.AddRange(CreateStep7());
            // Step 8: a description followed by four checkmark items.
            modelListAll.AddRange(CreateStep8());
            // Step 9: the only step with a Meditation widget.
            modelListAll.AddRange(CreateStep9());
            // Step 10: a description followed by an image.
            modelListAll.AddRange(CreateStep10());
            // Step 11 is appended last. Its widgets use Shared-prefixed strings instead of the
            // Level4Etappe1 strings used by the other steps.
            modelListAll.AddRange(CreateStep11());

            // A new list is returned on each call. With the builders as written it holds 80
            // models: 2 header models (level and stage), 13 step models and 65 widgets
            // (4+4+3+3+3+3+14+3+4+7+4+4+9).
            return modelListAll;
        }

        /// <summary>
        /// Returns exactly two models, in order the level and then the stage. The stage's second
        /// Guid equals the level's Guid, and that is how the stage is attached to the level. The
        /// stage's own Guid de021824… is repeated as the parent Guid in all thirteen
        /// CreateStepModel calls in this class, so changing it here means changing all of those.
        /// The final 11 equals the denominators in the StepCounter texts 1/11 to 11/11. Neither
        /// value is derived from the other, so adding a counter position means editing both by
        /// hand.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel() => new List<BaseModelGuid>
        {
            //Level
            _widgetFactory.CreateLevelModel(Guid.Parse("1b525883-8357-4a62-812f-d8966f94c96b")),

            //Stage
            _widgetFactory.CreateStageModel(
                Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                Guid.Parse("1b525883-8357-4a62-812f-d8966f94c96b"),
                "Level4Etappe1Title",
                "Level4Etappe1Subtitle",
                "EtappeOptimalWorkingTime",
                "Icon_4_1.png",
                0,
                3,
                11)
        };

        /// <summary>
        /// Builds step 1: the step model, then a title, a counter reading 1/11, a description and
        /// an image. Like every step from 3a to 11, it passes false, true and int.MaxValue to
        /// CreateStepModel; step 2 is the only step given true, false and 0 instead. The headline
        /// string given to the step model is repeated as the text of the ContentTitle widget, so
        /// renaming one without the other makes the two differ.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            // The step model is added first, ahead of its widgets. CreateStageWithChildren appends
            // this list unchanged, so this order carries into the final result.
            var widgets = new List<BaseModelGuid>();
            // Kept in a local so the step model and all four widgets share one id.
            // Guid.Parse(step1Guid.ToString()) below gives back a Guid equal to step1Guid, because
            // formatting and re-parsing a Guid round-trips its value.
            var step1Guid = Guid.Parse("893445dd-3aa3-489d-a2c9-dab8297801c7");

            //Step 1
            widgets.Add(
                _widgetFactory
                    .CreateStepModel(
                        Guid.Parse(step1Guid.ToString()),
                        Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                        "Level4Etappe1Step1Headline",
                        "Level_4 Etappe_1_Screen_1",
                        false,
                        true,
                        int.MaxValue));

            //Content
            {
                //1. Headline
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("a8579257-c1a3-43ea-8019-1885cc68e3a6"),
                        Guid.Parse(step1Guid.ToString()),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level4Etappe1Step1Headline"));

                //2. StepCounter
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("af439317-5d45-4328-a648-10e03a23c4e0"),
                        Guid.Parse(step1Guid.ToString()),
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "1/11"));

                //3. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("2616641f-508a-4a64-8f4d-fcffa7f8eb59"),
                        Guid.Parse(step1Guid.ToString()),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        "Level4Etappe1Step1Text1"));

                //4. Image
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("81c56061-d745-4e0c-8a14-00bfbb470e93"),
                        Guid.Parse(step1Guid.ToString()),
                        8,
                        WidgetType.ContentImage,
                        WidgetDataType.None,
                        "8 ContentImage ",
                        null,
                        null,
                        null,
                        null,
                        null,
                        "akzeptanz.png"));
            }

            // Returns five models: the step and four widgets. The widget numbers run 6, 6, 7, 8,
            // with title and counter sharing 6, and each number also starts the widget's
            // description string.
            return widgets;
        }
        /// <summary>
        /// Builds step 2, whose step model is the only one in this class created with true, false
        /// and 0 instead of false, true and int.MaxValue. Its fourth widget is a List of type
        /// WidgetListType.SliderListCheck that carries two step Guids, 4ae2e426… and 3fe7de06….
        /// These are the ids of steps 3b1 and 3b2, in that order, and this is the only widget in
        /// the stage that names another step. The value 10 sits in the sixteenth argument, the slot
        /// where the checkmark and rating widgets pass double.MinValue.
        /// </summary>
        private List<BaseModelGuid> CreateStep2()
        {
            // Starts empty, then receives the step model first and the widgets after it in their
            // numbered order.
            var widgets = new List<BaseModelGuid>();
            // Used as the step's id and as the parent id of each of its four widgets. A malformed
            // literal would make Guid.Parse throw FormatException and abort the whole stage build.
            var step2Guid = Guid.Parse("263cbe85-4898-41dd-8779-9f139ecd3d56");

            //Step 2
            widgets.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse(step2Guid.ToString()),
                    Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                    "Level4Etappe1Step2Headline",
                    "Level_4 Etappe_1_Screen_2",
                    true,
                    false,
                    0));

            //Content
            {
                //1. Headline
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("4ab5e359-70e2-4109-827a-4cda8d45e00c"),
                        Guid.Parse(step2Guid.ToString()),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level4Etappe1Step2Headline"));

                //2. StepCounter
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("9813aa71-58a8-40d4-8eb0-959f2e877617"),
                        Guid.Parse(step2Guid.ToString()),
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "2/11"));

                //3. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("6ffebccf-2810-41dc-8bfa-4d13865f1a54"),
                        Guid.Parse(step2Guid.ToString()),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        "Level4Etappe1Step2Text1"));

                //4. Slider Checklist
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("a9d53c62-b13b-4714-9cac-05ddb5c00f46"),
                        Guid.Parse(step2Guid.ToString()),
                        8,
                        WidgetType.List,
                        WidgetDataType.None,
                        "8 List",
                        "Level4Etappe1Step2TextSlider",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        10,
                        double.MinValue,
                        false,
                        false,
                        null,
                        null,
                        ActionType.None,
                        AttitudesEnum.None,
                        CharacteristicsEnum.None,
                        UsedHelpEnum.None,
                        Guid.Parse("4ae2e426-b300-4ecb-89ee-2eff7526209f"),
                        Guid.Parse("3fe7de06-5e67-4984-b627-4af5c4626c09"),
                        WidgetListType.SliderListCheck
                    ));
            }

            // Returns five models: the step and four widgets numbered 6, 6, 7 and 8. This method
            // does not look up the two steps whose ids the list widget carries; it only passes the
            // ids on.
            return widgets;
        }
        /// <summary>
        /// Builds step 3a, one of three step models sharing the counter text 3/11. Unlike most
        /// builders it keeps no local Guid. The step's id 8fe74fb7… is written out again as each
        /// widget's parent argument, so changing the step id means editing four literals. Its
        /// CreateStepModel call takes an extra trailing Guid, 25c05e64…, which is step 4's id; step
        /// 3b1 passes the same one.
        /// </summary>
        private List<BaseModelGuid> CreateStep3a()
        {
            // Initialised with the step model already inside, so the widgets added afterwards come
            // after it, the same order the other builders produce.
            var widgets = new List<BaseModelGuid>
            {
                //Step 3a
                _widgetFactory.CreateStepModel(
                    Guid.Parse("8fe74fb7-912c-4020-b5aa-6854bcba1eaf"),
                    Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                    "Level4Etappe1Step3aHeadline",
                    "Level_4 Etappe_1_Screen_3a",
                    false,
                    true,
                    int.MaxValue,
                    Guid.Parse("25c05e64-6138-4896-8318-354642c8e217"))
            };

            //Content
            {
                //1. Headline
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("2dd6b1be-c604-4278-a5f3-c6e09b4d003e"),
                        Guid.Parse("8fe74fb7-912c-4020-b5aa-6854bcba1eaf"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level4Etappe1Step3aHeadline"));

                //2. StepCounter
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("0b670e94-3219-46a3-aa5a-359c24f6cdc3"),
                        Guid.Parse("8fe74fb7-912c-4020-b5aa-6854bcba1eaf"),
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "3/11"));

                //3. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("6784cc4c-ec33-4dcc-af2e-f5620bcc2f16"),
                        Guid.Parse("8fe74fb7-912c-4020-b5aa-6854bcba1eaf"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        "Level4Etappe1Step3aText1"));
            }

            // Returns four models: the step and three widgets numbered 6, 6 and 7. This step has
            // no image or interactive widget.
            return widgets;
        }
        /// <summary>
        /// Builds step 3b1, whose id 4ae2e426… is the first step Guid carried by the step 2 list
        /// widget. It is written the same way as step 3a. The id is repeated as a literal in the
        /// step model and in all three widgets, and the step model gets step 4's id 25c05e64… as an
        /// extra trailing Guid. Its counter widget reads 3/11, the same text as steps 3a and 3b2.
        /// </summary>
        private List<BaseModelGuid> CreateStep3b1()
        {
            // The step model is placed in the initializer, so it is the first entry before any
            // widget is added.
            var widgets = new List<BaseModelGuid>
            {
                //Step 3b1
                _widgetFactory.CreateStepModel(
                    Guid.Parse("4ae2e426-b300-4ecb-89ee-2eff7526209f"),
                    Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                    "Level4Etappe1Step3b1Headline",
                    "Level_4 Etappe_1_Screen_3b1",
                    false,
                    true,
                    int.MaxValue,
                    Guid.Parse("25c05e64-6138-4896-8318-354642c8e217"))
            };

            //Content
            {
                //1. Headline
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("30bfbbde-78d5-4517-9575-92221374ed90"),
                        Guid.Parse("4ae2e426-b300-4ecb-89ee-2eff7526209f"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level4Etappe1Step3b1Headline"));

                //2. StepCounter
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("25263f7c-a491-4747-bedd-c8899f1efa73"),
                        Guid.Parse("4ae2e426-b300-4ecb-89ee-2eff7526209f"),
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "3/11"));

                //3. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("3d15e327-88eb-4dd7-994b-a8e2c59fd233"),
                        Guid.Parse("4ae2e426-b300-4ecb-89ee-2eff7526209f"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        "Level4Etappe1Step3b1Text1"));
            }

            // Returns the step and three widgets, the same shape as step 3a with Step3b1 strings
            // in place of Step3a ones.
            return widgets;
        }
        /// <summary>
        /// Builds step 3b2, whose id 3fe7de06… is the second step Guid carried by the step 2 list
        /// widget. Unlike 3a and 3b1, it keeps its id in a local and uses the seven-argument
        /// CreateStepModel form with no trailing Guid, the same form as the other steps. Its
        /// counter text is 3/11, like the other two step-3 variants, and its three widgets are
        /// numbered 6, 6 and 7.
        /// </summary>
        private List<BaseModelGuid> CreateStep3b2()
        {
            // Receives the step model and then three widgets.
            var widgets = new List<BaseModelGuid>();
            // Must equal the second Guid passed by the step 2 list widget for that widget to refer
            // to this step. The two literals are written separately, so both must change together.
            var step3b2Guid = Guid.Parse("3fe7de06-5e67-4984-b627-4af5c4626c09");

            //Step 3b2
            widgets.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse(step3b2Guid.ToString()),
                    Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                    "Level4Etappe1Step3b2Headline",
                    "Level_4 Etappe_1_Screen_3b2",
                    false,
                    true,
                    int.MaxValue));

            //Content
            {
                //1. Headline
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("fe598390-0d75-42af-83af-3d12234a09ae"),
                        Guid.Parse(step3b2Guid.ToString()),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level4Etappe1Step3b2Headline"));

                //2. StepCounter
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("0c1d8c7d-a947-430a-9d64-de11ab5a68fe"),
                        Guid.Parse(step3b2Guid.ToString()),
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "3/11"));

                //3. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("b25f74aa-2372-4b0f-bb82-93f9502b0db6"),
                        Guid.Parse(step3b2Guid.ToString()),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        "Level4Etappe1Step3b2Text1"));
            }

            // Returns four models: the step and its title, counter and description.
            return widgets;
        }
        /// <summary>
        /// Builds step 4: a title, the counter 4/11 and one description. Its id 25c05e64… is also
        /// passed as the trailing Guid of the step 3a and step 3b1 step models, so those two calls
        /// have to change along with this local if the id changes.
        /// </summary>
        private List<BaseModelGuid> CreateStep4()
        {
            // Step model first, widgets after, as in every builder here.
            var widgets = new List<BaseModelGuid>();
            // Same value as the trailing Guid in the step 3a and step 3b1 step models; here it is
            // this step's id and its widgets' parent.
            var step4Guid = Guid.Parse("25c05e64-6138-4896-8318-354642c8e217");

            //Step 4
            widgets.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse(step4Guid.ToString()),
                    Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                    "Level4Etappe1Step4Headline",
                    "Level_4 Etappe_1_Screen_4",
                    false,
                    true,
                    int.MaxValue));

            //Content
            {
                //1. Headline
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("4b084274-92c0-42df-84be-f628cea375fc"),
                        Guid.Parse(step4Guid.ToString()),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level4Etappe1Step4Headline"));

                //2. StepCounter
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("ad83a069-a561-4d6e-9f21-259a915c29aa"),
                        Guid.Parse(step4Guid.ToString()),
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "4/11"));

                //3. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("09735b69-aca1-4fbd-b844-ff9f9a475637"),
                        Guid.Parse(step4Guid.ToString()),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        "Level4Etappe1Step4Text1"));
            }

            // Returns four models: the step and three widgets numbered 6, 6 and 7.
            return widgets;
        }
        /// <summary>
        /// Builds step 5, the largest step. It has a title, the counter 5/11 and a description.
        /// Then come two groups of four TextItemCheckmark widgets, the second group introduced by
        /// its own description, and finally a closing description and an image: fourteen widgets,
        /// numbered 6, 6 and 7 through 18. Every checkmark passes its text string, eight nulls,
        /// double.MinValue twice and true. The two groups differ only in ids, numbers and texts
        /// (CheckmarkText1 to 4, then 5 to 8).
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            // Receives one step model and fourteen widgets, fifteen entries in all.
            var widgets = new List<BaseModelGuid>();
            // Parent id for all fourteen widgets; each passes Guid.Parse(step5Guid.ToString()),
            // which gives back an equal Guid.
            var step5Guid = Guid.Parse("639e2441-ff9d-4ad1-9a5b-d4ce7c9abdeb");

            //Step 5
            widgets.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse(step5Guid.ToString()),
                    Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                    "Level4Etappe1Step5Headline",
                    "Level_4 Etappe_1_Screen_5",
                    false,
                    true,
                    int.MaxValue));

            //Content
            {
                //1. Headline
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("4c3250d7-5fa7-43fc-ae85-58b6b1e3da5f"),
                        Guid.Parse(step5Guid.ToString()),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level4Etappe1Step5Headline"));

                //2. StepCounter
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("c6ba3b1b-7b4b-4275-ba74-7d95fe7bf621"),
                        Guid.Parse(step5Guid.ToString()),
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "5/11"));

                //3. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("95814684-c540-47c8-b5db-6a18b2f68168"),
                        Guid.Parse(step5Guid.ToString()),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        "Level4Etappe1Step5Text1"));

                //4. Text with Checkmark widgets 1
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("85b0e06d-bced-47f3-8dc0-039f7e8242c5"),
                        Guid.Parse(step5Guid.ToString()),
                        8,
                        WidgetType.TextItemCheckmark,
                        WidgetDataType.None,
                        "8 TextItemCheckmark 1 ",
                        "Level4Etappe1Step5CheckmarkText1",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        true));

                //5. Text with Checkmark widgets 2
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("e3173226-7839-450b-b680-68874dacec62"),
                        Guid.Parse(step5Guid.ToString()),
                        9,
                        WidgetType.TextItemCheckmark,
                        WidgetDataType.None,
                        "9 TextItemCheckmark 2 ",
                        "Level4Etappe1Step5CheckmarkText2",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        true));

                //6. Text with Checkmark widgets 3
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("ea9d91ee-ec2c-408f-825c-f36353c26c0b"),
                        Guid.Parse(step5Guid.ToString()),
                        10,
                        WidgetType.TextItemCheckmark,
                        WidgetDataType.None,
                        "10 TextItemCheckmark 3 ",
                        "Level4Etappe1Step5CheckmarkText3",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        true));

                //7. Text with Checkmark widgets 4
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("b53291f8-9c91-4476-9272-0c6d1db591d2"),
                        Guid.Parse(step5Guid.ToString()),
                        11,
                        WidgetType.TextItemCheckmark,
                        WidgetDataType.None,
                        "11 TextItemCheckmark 4 ",
                        "Level4Etappe1Step5CheckmarkText4",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        true));

                //8. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("4fa76293-107c-4513-9bf4-c66d8d7686f2"),
                        Guid.Parse(step5Guid.ToString()),
                        12,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "12 ContentDescription ",
                        "Level4Etappe1Step5Text2"));

                //9. Text with Checkmark widgets 1
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("6a81062f-41b6-4182-9857-337fb8225101"),
                        Guid.Parse(step5Guid.ToString()),
                        13,
                        WidgetType.TextItemCheckmark,
                        WidgetDataType.None,
                        "13 TextItemCheckmark 1 ",
                        "Level4Etappe1Step5CheckmarkText5",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        true));

                //10. Text with Checkmark widgets 2
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("b1df0e6a-a308-45d6-99ab-7d7ea0697057"),
                        Guid.Parse(step5Guid.ToString()),
                        14,
                        WidgetType.TextItemCheckmark,
                        WidgetDataType.None,
                        "14 TextItemCheckmark 2 ",
                        "Level4Etappe1Step5CheckmarkText6",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        true));

                //11. Text with Checkmark widgets 3
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("d203f75a-7d6c-4410-9db9-895a7a2a5b2b"),
                        Guid.Parse(step5Guid.ToString()),
                        15,
                        WidgetType.TextItemCheckmark,
                        WidgetDataType.None,
                        "15 TextItemCheckmark 3 ",
                        "Level4Etappe1Step5CheckmarkText7",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        true));

                //12. Text with Checkmark widgets 4
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("a0006c49-e9cf-4a90-a2ae-e0abc8d35313"),
                        Guid.Parse(step5Guid.ToString()),
                        16,
                        WidgetType.TextItemCheckmark,
                        WidgetDataType.None,
                        "16 TextItemCheckmark 4 ",
                        "Level4Etappe1Step5CheckmarkText8",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        true));

                //13. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("76fa4eed-ad5a-4cb7-999a-f53b6c03e482"),
                        Guid.Parse(step5Guid.ToString()),
                        17,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "17 ContentDescription ",
                        "Level4Etappe1Step5Text3"));

                //14. Image
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("57c784c3-5015-4350-ae7d-7e3a4608c6b8"),
                        Guid.Parse(step5Guid.ToString()),
                        18,
                        WidgetType.ContentImage,
                        WidgetDataType.None,
                        "18 ContentImage ",
                        null,
                        null,
                        null,
                        null,
                        null,
                        "frau_wolke_minus.png"));
            }

            // The image widget passes its filename as the twelfth argument, with the text slot
            // left null. The image widgets in steps 1, 7 and 10 use the same layout.
            return widgets;
        }

        /// <summary>
        /// Builds step 6 in the plainest form used here: the step model, a title, the counter 6/11
        /// and one description, numbered 6, 6 and 7. Its title text is the same string as the step
        /// model's headline.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            // Holds the step model followed by its three widgets.
            var widgets = new List<BaseModelGuid>();
            // The step's id and the parent id of all three widgets.
            var step6Guid = Guid.Parse("3e8ada84-354c-4639-9a7f-01f2271181da");

            //Step 6
            widgets.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse(step6Guid.ToString()),
                    Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                    "Level4Etappe1Step6Headline",
                    "Level_4 Etappe_1_Screen_6",
                    false,
                    true,
                    int.MaxValue));

            //Content
            {
                //1. Headline
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("5f44735c-faba-4a73-acd6-28f70331f8d2"),
                        Guid.Parse(step6Guid.ToString()),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level4Etappe1Step6Headline"));

                //2. StepCounter
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("af53d3c6-b059-4b20-87b7-cf1f9dbb7ddf"),
                        Guid.Parse(step6Guid.ToString()),
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "6/11"));

                //3. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("69bfb57f-3088-4e35-9fd9-40a65ea4c103"),
                        Guid.Parse(step6Guid.ToString()),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        "Level4Etappe1Step6Text1"));
            }

            // Returns four models: the step and three widgets.
            return widgets;
        }
        /// <summary>
        /// Builds step 7: a title, the counter 7/11, a description and an image, numbered 6, 6, 7
        /// and 8. The image is given as a filename after five nulls, so its text argument is null,
        /// unlike the other three widgets here.
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            // Step model first, then the four widgets.
            var widgets = new List<BaseModelGuid>();
            // The id of step 7 and the parent of its four widgets.
            var step7Guid = Guid.Parse("616a3a26-d2f9-4bab-995f-ee87075fa004");

            //Step 7
            widgets.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse(step7Guid.ToString()),
                    Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                    "Level4Etappe1Step7Headline",
                    "Level_4 Etappe_1_Screen_7",
                    false,
                    true,
                    int.MaxValue));

            //Content
            {
                //1. Headline
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("751601c7-8c4e-4005-b385-0321ea45c256"),
                        Guid.Parse(step7Guid.ToString()),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level4Etappe1Step7Headline"));

                //2. StepCounter
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("ba82bb14-5ba7-4ffa-93f3-8169e34c08d6"),
                        Guid.Parse(step7Guid.ToString()),
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "7/11"));

                //3. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("ba0dd10d-7ea2-49a5-a04e-119b91951279"),
                        Guid.Parse(step7Guid.ToString()),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        "Level4Etappe1Step7Text1"));

                //4. Image
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("a26c11cc-95dd-4bdd-bd50-ecda1edbf0a4"),
                        Guid.Parse(step7Guid.ToString()),
                        8,
                        WidgetType.ContentImage,
                        WidgetDataType.None,
                        "8 ContentImage ",
                        null,
                        null,
                        null,
                        null,
                        null,
                        "Etappe2_1_25_2.png"));
            }

            // Returns five models: the step and four widgets.
            return widgets;
        }
        /// <summary>
        /// Builds step 8: a title, the counter 8/11, a description, then four TextItemCheckmark
        /// widgets numbered 8 to 11 with texts CheckmarkText1 to 4. The checkmarks use the same
        /// argument layout as in step 5: text, eight nulls, double.MinValue twice and true. Their
        /// description strings are identical, so only the third argument, 8 to 11, tells them apart
        /// in order.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            // Step model first, then seven widgets.
            var widgets = new List<BaseModelGuid>();
            // The step's id and the parent of all seven widgets.
            var step8Guid = Guid.Parse("48b174b0-6f08-4def-bdf0-7a1c3581b074");

            //Step 8
            widgets.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse(step8Guid.ToString()),
                    Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                    "Level4Etappe1Step8Headline",
                    "Level_4 Etappe_1_Screen_8",
                    false,
                    true,
                    int.MaxValue));

            //Content
            {
                //1. Headline
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("c891341c-e75f-4911-a5ec-844d36ef1943"),
                        Guid.Parse(step8Guid.ToString()),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level4Etappe1Step8Headline"));

                //2. StepCounter
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("913d182c-f717-443b-9c4e-619dbd0178b8"),
                        Guid.Parse(step8Guid.ToString()),
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "8/11"));

                //3. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("c4e5bebd-72c0-4b0c-9e29-331215980d4c"),
                        Guid.Parse(step8Guid.ToString()),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        "Level4Etappe1Step8Text1"));

                //4. Text with Checkmark widgets 1
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("e0a9a27a-c29b-4085-8904-66a1015cb260"),
                        Guid.Parse(step8Guid.ToString()),
                        8,
                        WidgetType.TextItemCheckmark,
                        WidgetDataType.None,
                        "8 TextItemCheckmark ",
                        "Level4Etappe1Step8CheckmarkText1",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        true));

                //5. Text with Checkmark widgets 2
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("0c1afc3e-e915-4b6f-8e72-a632e368300a"),
                        Guid.Parse(step8Guid.ToString()),
                        9,
                        WidgetType.TextItemCheckmark,
                        WidgetDataType.None,
                        "8 TextItemCheckmark ",
                        "Level4Etappe1Step8CheckmarkText2",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        true));

                //6. Text with Checkmark widgets 3
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("27724a24-3147-4511-834d-8c0b7b8630a3"),
                        Guid.Parse(step8Guid.ToString()),
                        10,
                        WidgetType.TextItemCheckmark,
                        WidgetDataType.None,
                        "8 TextItemCheckmark ",
                        "Level4Etappe1Step8CheckmarkText3",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        true));

                //7. Text with Checkmark widgets 4
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("7c782254-41d9-4d2f-bb55-9ab5092347e3"),
                        Guid.Parse(step8Guid.ToString()),
                        11,
                        WidgetType.TextItemCheckmark,
                        WidgetDataType.None,
                        "8 TextItemCheckmark ",
                        "Level4Etappe1Step8CheckmarkText4",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        true));
            }

            // Returns eight models: the step and seven widgets.
            return widgets;
        }
        /// <summary>
        /// Builds step 9: a title, the counter 9/11, a description and a Meditation widget numbered
        /// 8. After its description string, the Meditation widget passes nine nulls, so its text
        /// slot is empty. It then passes 9 in the sixteenth argument, the slot where the step 2
        /// list passes 10 and the checkmark widgets pass double.MinValue. It is the only Meditation
        /// widget in this stage.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            // Step model first, then four widgets.
            var widgets = new List<BaseModelGuid>();
            // The step's id and the parent of its four widgets.
            var step9Guid = Guid.Parse("fbca61eb-31e1-4895-91f1-73fb0032a909");

            //Step 9
            widgets.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse(step9Guid.ToString()),
                    Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                    "Level4Etappe1Step9Headline",
                    "Level_4 Etappe_1_Screen_9",
                    false,
                    true,
                    int.MaxValue));

            //Content
            {
                //1. Headline
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("6619fc9c-5b18-4d5a-9323-a1bb5e5e68ea"),
                        Guid.Parse(step9Guid.ToString()),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level4Etappe1Step9Headline"));

                //2. StepCounter
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("d60e54da-1488-4d57-9f28-aec81c8b7ce9"),
                        Guid.Parse(step9Guid.ToString()),
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "9/11"));

                //3. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("3a22fa4d-53a9-4111-b6fc-2fc6e2db62e4"),
                        Guid.Parse(step9Guid.ToString()),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        "Level4Etappe1Step9Text1"));

                //4. Meditation
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("952e4b98-cd72-4295-b43c-e667a4ba277b"),
                        Guid.Parse(step9Guid.ToString()),
                        8,
                        WidgetType.Meditation,
                        WidgetDataType.None,
                        "8 Meditation",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        9));
            }

            // Returns five models: the step and four widgets.
            return widgets;
        }
        /// <summary>
        /// Builds step 10: a title, the counter 10/11, a description and an image. It has the same
        /// four-widget shape and argument layout as step 7, with Step10 strings and a different
        /// image filename.
        /// </summary>
        private List<BaseModelGuid> CreateStep10()
        {
            // Step model first, then four widgets.
            var widgets = new List<BaseModelGuid>();
            // The step's id and the parent of its four widgets.
            var step10Guid = Guid.Parse("dfda7269-df0e-401d-b16b-fa2e3de43185");

            //Step 10
            widgets.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse(step10Guid.ToString()),
                    Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                    "Level4Etappe1Step10Headline",
                    "Level_4 Etappe_1_Screen_10",
                    false,
                    true,
                    int.MaxValue));

            //Content
            {
                //1. Headline
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("ecaad50a-c3a1-43ae-bc78-eab43eb8da82"),
                        Guid.Parse(step10Guid.ToString()),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level4Etappe1Step10Headline"));

                //2. StepCounter
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("3ae0b406-a37f-42ef-b01c-1f41750a9f09"),
                        Guid.Parse(step10Guid.ToString()),
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "10/11"));

                //3. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("d552ce0e-127c-4afb-b7ff-cbe71a040e97"),
                        Guid.Parse(step10Guid.ToString()),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        "Level4Etappe1Step10Text1"));

                //4. Image
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("3b71c3ab-a1a2-4a8f-988b-fdc2c3f72a1c"),
                        Guid.Parse(step10Guid.ToString()),
                        8,
                        WidgetType.ContentImage,
                        WidgetDataType.None,
                        "8 ContentImage ",
                        null,
                        null,
                        null,
                        null,
                        null,
                        "standort.png"));
            }

            // Returns five models: the step and four widgets numbered 6, 6, 7 and 8.
            return widgets;
        }
        /// <summary>
        /// Builds the last step, made of rating, button and entry widgets with Shared-prefixed
        /// strings. After the title, the counter 11/11 and a description come two TextItemRating
        /// widgets bound to FeedbackStarRating1 and FeedbackStarRating2 with ActionType.SetRating.
        /// Then come a description, a TextButton with ActionType.RateApp, another description, and
        /// a TextEntry bound to WidgetDataType.FeedbackText. They are the only widgets in the stage
        /// with a data type other than None or an ActionType other than None. The title shows
        /// SharedStepFeedbackHeadline, not the step model's Level4Etappe1Step11Headline.
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            // Step model first, then nine widgets numbered 6, 6 and 7 through 13. The two ratings
            // and the button use one layout: text, eight nulls, double.MinValue twice, false,
            // false, two nulls, then the ActionType.
            var widgets = new List<BaseModelGuid>();
            // The step's id and the parent of all nine widgets. The TextEntry below passes
            // SharedMyFeedback both as its text and as the next argument.
            var step11Guid = Guid.Parse("ff17513d-24c8-4d1a-825b-63990eba11d9");

            //Step 11
            widgets.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse(step11Guid.ToString()),
                    Guid.Parse("de021824-10ba-4ea6-8265-3fbaf4175e3b"),
                    "Level4Etappe1Step11Headline",
                    "Level_4 Etappe_1_Screen_11",
                    false,
                    true,
                    int.MaxValue));

            //Content
            {
                //1. Headline
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("f082361f-be22-4a9d-b7d7-af117a524cda"),
                        Guid.Parse(step11Guid.ToString()),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "SharedStepFeedbackHeadline"));

                //2. StepCounter
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("79caaca2-c852-453a-a9b7-21dcd729cdf4"),
                        Guid.Parse(step11Guid.ToString()),
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "11/11"));

                //3. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("36d260ed-eaa4-45f7-a881-592447be7005"),
                        Guid.Parse(step11Guid.ToString()),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        "SharedStepFeedbackText1"));

                //4. Text with rating1 widgets 
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("323938ec-8a1c-4996-b445-578b057c2a0d"),
                        Guid.Parse(step11Guid.ToString()),
                        8,
                        WidgetType.TextItemRating,
                        WidgetDataType.FeedbackStarRating1,
                        "8 TextItemRating 1 ",
                        "SharedStepFeedbackText2",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        false,
                        false,
                        null,
                        null,
                        ActionType.SetRating));

                //5. Text with rating2 widgets
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("f930dab8-2e75-4410-af38-10efd68915dc"),
                        Guid.Parse(step11Guid.ToString()),
                        9,
                        WidgetType.TextItemRating,
                        WidgetDataType.FeedbackStarRating2,
                        "9 TextItemRating 2 ",
                        "SharedStepFeedbackText3",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        false,
                        false,
                        null,
                        null,
                        ActionType.SetRating));

                //6. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("102636fe-55b5-4330-8eb3-00e67e8bdc0e"),
                        Guid.Parse(step11Guid.ToString()),
                        10,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "10 ContentDescription",
                        "SharedAppReviewText"));

                //7. Button
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("b974d145-6fec-400b-98c8-75e143dc2f97"),
                        Guid.Parse(step11Guid.ToString()),
                        11,
                        WidgetType.TextButton,
                        WidgetDataType.None,
                        "10 ContentDescription",
                        "SharedAppReviewButton",
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        double.MinValue,
                        double.MinValue,
                        false,
                        false,
                        null,
                        null,
                        ActionType.RateApp));

                //8. Text
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("77559851-c8b4-46ae-90cb-ebd834d9becd"),
                        Guid.Parse(step11Guid.ToString()),
                        12,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "10 ContentDescription ",
                        "SharedStepFeedbackText4"));

                //9. EntryText
                widgets.Add(
                    _widgetFactory.CreateWidgetModel(
                        Guid.Parse("135aa9f7-03db-400e-a678-d45e66128f61"),
                        Guid.Parse(step11Guid.ToString()),
                        13,
                        WidgetType.TextEntry,
                        WidgetDataType.FeedbackText,
                        "11 TextEntry ",
                        "SharedMyFeedback",
                        "SharedMyFeedback"));
            }

            // Returns ten models. This is the last block appended by CreateStageWithChildren, so
            // these are the final entries of the stage list.
            return widgets;
        }
    }
}
