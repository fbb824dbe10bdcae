/*
 * Builds the content of one stage as a single flat list of BaseModelGuid objects: a level model, a
 * stage model, and 21 step models, each followed by the widget models shown on that step. Every
 * object comes from the one WidgetFactory this instance holds. The models are linked only by
 * GUIDs: each step names the stage GUID as its parent, each widget names its step's GUID, and some
 * steps and widgets name other steps' GUIDs as navigation targets. CreateStageWithChildren calls
 * one private builder per step in a fixed order and concatenates the results. Text arguments are
 * keys such as "Level4Etappe9Step3Text1" and asset file names, passed to the factory as they stand
 * rather than as display text.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level4
{
    /// <summary>
    /// Implements ILoadableStage for this one stage. Apart from the factory it keeps no state.
    /// Every identifier is a GUID literal parsed inside the builder that uses it, so two instances,
    /// or two calls on one instance, produce models with the same ids. Because of that, any GUID
    /// shared between builders (the stage id, and step ids used as navigation targets) has to be
    /// edited in every place it is written.
    /// </summary>
    public class Stage9 : ILoadableStage
    {
        /// <summary>
        /// The single factory behind every model in the result. It is readonly and assigned only in
        /// the constructor, so all builders in one instance use the same factory object.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Takes no dependencies. The factory is created here with new rather than passed in, so
        /// using a different factory means changing this constructor.
        /// </summary>
        public Stage9()
        {
            // Has to happen before any builder runs, since every builder dereferences
            // _widgetFactory. Doing it in the constructor guarantees that order for every
            // instance.
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Public entry point that assembles the whole stage. It returns a flat list, not a tree:
        /// the level → stage → step → widget hierarchy exists only in the parent GUIDs each model
        /// carries. The level and stage come first, and each step builder adds its step model
        /// before that step's widgets, so a reader walking the list in order meets every parent
        /// before its children. Each call rebuilds every model through the factory and returns a
        /// new list.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // Starts empty with no preset capacity and grows through the AddRange calls below. The
            // order of those calls is the order of the models in the result.
            var stage = new List<BaseModelGuid>();
            // Level and stage models go first. The stage GUID created there is the parentId
            // literal repeated in every step builder below, so those builders depend on it
            // matching.
            stage.AddRange(CreateLevelAndStageModel());
            // Step 1 ends in two image buttons whose targets are the ids of Steps 2b and 2a. Which
            // step follows Step 1 is therefore chosen by the button pressed, not by the order of
            // this list.
            stage.AddRange(CreateStep1());
            // Branch 2a is the target of Step 1's second image button. It names Step 3 as its
            // customNextStepId, so it moves on to Step 3 even though Step 2b sits between them in
            // this list.
            stage.AddRange(CreateStep2a());
            // Branch 2b is the target of Step 1's first image button. It sets no customNextStepId,
            // and in this list it is followed directly by Step 3, the same step that 2a names
            // explicitly.
            stage.AddRange(CreateStep2b());
            // Step 3 holds the slider list whose trailing GUIDs are the ids of Steps 4b and 4c.
            // Together with Step 1, it is one of the two steps built with a continue check.
            stage.AddRange(CreateStep3());
            // Branch 4a shares the "4/16" counter with 4b and 4c and names Step 5 as its
            // customNextStepId.
            stage.AddRange(CreateStep4a());
            // Branch 4b is the first step GUID on Step 3's slider list. Like 4a, it names Step 5
            // as its next step.
            stage.AddRange(CreateStep4b());
            // Branch 4c is the second step GUID on Step 3's slider list. It sets no
            // customNextStepId and is placed directly before Step 5, where the other two branches
            // lead explicitly.
            stage.AddRange(CreateStep4c());
            // Step 5 is where the 4-branches meet again. It lists four numbered red text items
            // after its description.
            stage.AddRange(CreateStep5());
            // Step 6 pairs a bordered item bound to MyAcceptanceSuccess with a button whose action
            // is ShowAcceptanceFeelingsBodySchemeReadOnly.
            stage.AddRange(CreateStep6());

            // Step 7 shows a chosen image and two bordered items bound to user data, each item
            // followed by a description.
            stage.AddRange(CreateStep7());
            // Step 8 repeats Step 5's numbered-item layout, this time with three items.
            stage.AddRange(CreateStep8());
            // Step 9 holds a Meditation widget that names no file and has 9.0 in its first double
            // slot.
            stage.AddRange(CreateStep9());
            // Step 10 holds a Meditation widget bound to WidgetDataType.Story that names an mp3
            // file.
            stage.AddRange(CreateStep10());
            // Steps 11, 12 and 13 share one layout: title, counter, description and a ContentImage
            // that names a png file.
            stage.AddRange(CreateStep11());
            // Step 12 has the same layout as Step 11 but a different image file and different text
            // keys.
            stage.AddRange(CreateStep12());
            // Step 13 is the last of the three image steps.
            stage.AddRange(CreateStep13());
            // Step 14 is the third branch point. Its editable slider carries the ids of Steps 15b
            // and 15c.
            stage.AddRange(CreateStep14());
            // Branch 15a uses the "15/16" counter and names Step 16 as its customNextStepId.
            stage.AddRange(CreateStep15a());
            // Branch 15b is the first step GUID on Step 14's slider and also leads explicitly to
            // Step 16.
            stage.AddRange(CreateStep15b());

            // Branch 15c is the second step GUID on Step 14's slider. It sets no customNextStepId
            // and is placed directly before Step 16.
            stage.AddRange(CreateStep15c());
            // Step 16 is the closing feedback step ("16/16"). It uses only the Shared... text
            // keys, so its wording is not specific to this stage.
            stage.AddRange(CreateStep16());

            // The caller receives the only reference to this list; the instance keeps none, so
            // changes the caller makes to it do not affect later calls.
            return stage;
        }

        /// <summary>
        /// Creates the two container models. The level model receives only its GUID. The stage
        /// model receives its own GUID, the level GUID as its parent, the title, subtitle and
        /// "EtappeOptimalWorkingTime" keys, the icon file name "Icon_4_9.png" and the integers 0, 7
        /// and 16, all passed to the factory as they stand.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // This level GUID appears only in this method: as the level model's id and as the
            // stage model's parent.
            var levelModelGuid = Guid.Parse("1b525883-8357-4a62-812f-d8966f94c96b");

            // This stage GUID is repeated as a literal in all 21 step builders, as their parentId.
            // Changing it here without changing every copy would leave those steps naming a parent
            // that is no longer in the list.
            var stageModelGuid = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // Level before stage, which keeps the parent-before-child order that
            // CreateStageWithChildren relies on in the concatenated result.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(levelModelGuid),
                _widgetFactory.CreateStageModel(stageModelGuid, levelModelGuid, "Level4Etappe9Title", "Level4Etappe9Subtitle", "EtappeOptimalWorkingTime", "Icon_4_9.png", 0, 7, 16)
            };
        }

        /// <summary>
        /// Builds the first screen: the step model, a title, the counter "1/16", a description and
        /// two image buttons at position value 8. Both buttons use
        /// ActionType.SwitchForPageNavigation and put a step GUID in the first of the two trailing
        /// Guid slots. The first button points at the id of Step 2b and the second at the id of
        /// Step 2a. Each button's image file name sits in the fifth of the eight string slots, and
        /// both pass null as their text key. Changing the id of Step 2a or 2b means changing the
        /// matching button here.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            // Collected with Add, the style this file uses for every builder that passes no
            // customNextStepId.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid = Guid.Parse("f8ef2928-af60-4d6b-b587-8f225b8dd411");
            // Must be the same GUID that CreateLevelAndStageModel gives the stage model, because
            // it becomes this step's parentId.
            var stageModelGuid = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // Built with hasContinueCheck true and canContinueIfValuesMissing false, the same as
            // Step 3 and unlike every other step here. It passes allowedFailedChecks 1, where Step
            // 3 passes 0 and all remaining steps pass int.MaxValue. The four positional arguments
            // fill the id, parentId, title and rawText parameters that the Step 2a builder names
            // explicitly.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step1Headline",
                "Level_4 Etappe_9_Screen_1",
                hasContinueCheck:         true,
                canContinueIfValuesMissing:            false,
                allowedFailedChecks:     1));

            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e4a89542-0cf8-44d5-96bf-68f095253552"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step1Headline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("bd831811-5092-423a-9e75-3f2440be447e"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "1/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("f4022941-25dc-4846-982d-c20dd22a0015"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step1Text1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // ImageButton
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("4c7e0161-44e7-490d-b8b5-41e258b3c200"),
                stepModelGuid,
                8,
                WidgetType.ImageButton,
                WidgetDataType.None,
                "8 ImageButton 1 ",
                null,
                null, null, null, null, "Daumenhoch_button_select.png", null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.SwitchForPageNavigation, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                Guid.Parse("c36ba32d-f77e-4d07-aad2-0cedea92d1e2"), default(Guid), WidgetListType.None, 0));

            //
            // ImageButton
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("b18e705b-7fdf-4278-a5c8-15b43cc37a0a"),
                stepModelGuid,
                8,
                WidgetType.ImageButton,
                WidgetDataType.None,
                "8 ImageButton 2 ",
                null,
                null, null, null, null, "Daumenrunter_button_select.png", null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.SwitchForPageNavigation, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                Guid.Parse("094ea30b-bb9c-43d2-afee-d4bf26320d7a"), default(Guid), WidgetListType.None, 0));

            // Returns the step model followed by its five widgets in the order they were added:
            // title, counter, description, then the two image buttons.
            return stepModels;
        }

        /// <summary>
        /// Builds branch 2a, reached from Step 1's second image button. It uses the named-argument
        /// collection-initializer form, which this file uses only for builders that pass
        /// customNextStepId (2a, 4a, 4b, 15a and 15b). Here customNextStepId is Step 3's id, so
        /// this branch continues to Step 3 instead of to the next model in list order, which is
        /// Step 2b. Its title, counter "2/16" and description follow the layout every step uses,
        /// with position values 6, 6 and 7.
        /// </summary>
        private List<BaseModelGuid> CreateStep2a()
        {
            // The step GUID is not kept in a variable here. It is written once as the step id and
            // again as each widget's parent, so renaming it means editing all four literals in
            // this method.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    id:  Guid.Parse("094ea30b-bb9c-43d2-afee-d4bf26320d7a"),
                    parentId:                Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21"),
                    title:                  "Level4Etappe9Step2aHeadline",
                    rawText:        "Level_4 Etappe_9_Screen_2a",
                    hasContinueCheck:               false,
                    canContinueIfValuesMissing:                  true,
                    allowedFailedChecks:           int.MaxValue,
                    customNextStepId: Guid.Parse("05d5c746-3353-4645-832c-7df781b06124")
                ),

                // Contents:

                // 
                //  ContentTitle
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("91ebd029-6b0b-49e3-b9e0-c8c79b88929b"),
                    Guid.Parse("094ea30b-bb9c-43d2-afee-d4bf26320d7a"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe9Step2aHeadline",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0),

                // 
                //  StepCounter
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("74c0e976-18d2-4dff-aceb-d0e6a56cae6e"),
                    Guid.Parse("094ea30b-bb9c-43d2-afee-d4bf26320d7a"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "2/16",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0),
                
                //
                //  ContentDescription
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("c738e382-388a-4319-8368-ae72aa465a8f"),
                    Guid.Parse("094ea30b-bb9c-43d2-afee-d4bf26320d7a"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe9Step2aText1",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0),
            };
        }

        /// <summary>
        /// Builds branch 2b, the target of Step 1's first image button. It shares the "2/16"
        /// counter with 2a, so the counter shows the screen's place in the sequence rather than its
        /// place in the list. It passes no customNextStepId. In the list it comes directly before
        /// Step 3, the step that 2a names explicitly, so both branches reach the same screen. Its
        /// three widgets are a title, the counter and a description, with no interactive widget.
        /// </summary>
        private List<BaseModelGuid> CreateStep2b()
        {
            // Collects the step model first and then its widgets, the same order as every other
            // builder.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid = Guid.Parse("c36ba32d-f77e-4d07-aad2-0cedea92d1e2");
            // Same stage GUID as in CreateLevelAndStageModel. A mismatch here would detach this
            // branch from the stage.
            var stageModelGuid = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // These flag values (no continue check, missing values allowed, int.MaxValue failed
            // checks) are the ones used by every step except Steps 1 and 3.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step2bHeadline",
                "Level_4 Etappe_9_Screen_2b",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("cdcc13c6-6020-4c55-922e-effd7512af8b"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step2bHeadline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("9fe3235f-67cc-46eb-909a-88492043f531"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "2/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("3d207f81-4b6d-416c-8eb3-0b3bebd791e4"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step2bText1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));
                
           // Returns four models: the step model, then its title, counter and description.
           return stepModels;
        }

        /// <summary>
        /// Builds the step before the second branch point. Its List widget, typed
        /// WidgetListType.SliderListCheck, puts two step GUIDs in its trailing Guid slots: first
        /// the id of Step 4b, then the id of Step 4c. It is the only widget in this file with 15.0
        /// in the first double slot, where most widgets pass double.MinValue. It also passes 1 as
        /// the final integer. Its slider text key is "Level4Etappe9Step3TextSlider", and its
        /// position value is 8, right after the description.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            // The list receives the step model and four widgets. The slider list is added last.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid        = Guid.Parse("05d5c746-3353-4645-832c-7df781b06124");
            // Stage parent GUID, identical to the one in every other builder.
            var stageModelGuid = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // The step has hasContinueCheck true, canContinueIfValuesMissing false and
            // allowedFailedChecks 0, the strictest combination in this file. Step 1 uses the same
            // two flags but allows 1 failed check.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step3Headline",
                "Level_4 Etappe_9_Screen_3",
                hasContinueCheck:         true,
                canContinueIfValuesMissing:            false,
                allowedFailedChecks:     0));

            // 
            //  ContentTitle
            //

            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("9ca78065-52fb-4993-bce5-96b768ea7889"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step3Headline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("fb636287-1c25-4314-8b76-13819aeca3fc"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "3/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("62a14531-9063-4fae-b87e-44f0b2440428"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step3Text1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    List Slider
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("c8b96353-439d-4d74-a0ae-f4e1fb77df55"),
                stepModelGuid,
                8,
                WidgetType.List,
                WidgetDataType.None,
                "8 List Slider",
                "Level4Etappe9Step3TextSlider",
                null, null, null, null, null, null, null, null,
                15.0, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                Guid.Parse("5133f067-5ba4-46fd-b010-57b3f7a32433"),
                Guid.Parse("f82010e4-d8a3-4f76-bbb0-57de9aa81185"),
                WidgetListType.SliderListCheck,
                1));

            // Returns the step model followed by the title, the counter "3/16", the description
            // and the slider list.
            return stepModels;
        }

        /// <summary>
        /// Builds branch 4a with the counter "4/16". Its customNextStepId is the id of Step 5, so
        /// leaving this step goes to Step 5 instead of to Step 4b, which follows it in the list.
        /// Its widgets are only the title, counter and description that every step starts with.
        /// Like the other initializer-style builders, it writes the step GUID as a literal in each
        /// widget's parent slot.
        /// </summary>
        private List<BaseModelGuid> CreateStep4a()
        {
            // Step model first, then three widgets at position values 6, 6 and 7. All four models
            // carry this step's GUID, once as the id and three times as the parent.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    id:  Guid.Parse("397c61b4-621f-4c58-87e1-7801c104c859"),
                    parentId:                Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21"),
                    title:                  "Level4Etappe9Step4aHeadline",
                    rawText:        "Level_4 Etappe_9_Screen_4a",
                    hasContinueCheck:               false,
                    canContinueIfValuesMissing:                  true,
                    allowedFailedChecks:           int.MaxValue,
                    customNextStepId: Guid.Parse("c725e50e-7468-403c-9e09-8f9a62600e01")
                ),

                // Contents:

                // 
                //  ContentTitle
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("07202f37-c3c6-4eae-b8f2-5ffd88883207"),
                    Guid.Parse("397c61b4-621f-4c58-87e1-7801c104c859"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe9Step4aHeadline",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0),

                // 
                //  StepCounter
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("222cb31f-6c04-4a7c-9676-616760005799"),
                    Guid.Parse("397c61b4-621f-4c58-87e1-7801c104c859"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "4/16",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0),

                //
                //  ContentDescription
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("fc2a123a-9fbd-4ad9-b7dc-7515fac54504"),
                    Guid.Parse("397c61b4-621f-4c58-87e1-7801c104c859"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe9Step4aText1",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0)
            };
        }

        /// <summary>
        /// Builds branch 4b, whose id is the first step GUID on Step 3's slider list. Like 4a, it
        /// names Step 5 as its customNextStepId. That lets it skip Step 4c, which follows it in the
        /// list, and rejoin the main sequence at Step 5. Its counter is also "4/16", so the three
        /// variants show the same position.
        /// </summary>
        private List<BaseModelGuid> CreateStep4b()
        {
            // Changing this step's GUID means changing this id, the three widget parent literals
            // below it, and the first trailing Guid of Step 3's slider list.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    id:  Guid.Parse("5133f067-5ba4-46fd-b010-57b3f7a32433"),
                    parentId:                Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21"),
                    title:                  "Level4Etappe9Step4bHeadline",
                    rawText:        "Level_4 Etappe_9_Screen_4b",
                    hasContinueCheck:               false,
                    canContinueIfValuesMissing:                  true,
                    allowedFailedChecks:           int.MaxValue,
                    customNextStepId: Guid.Parse("c725e50e-7468-403c-9e09-8f9a62600e01")
                ),

                // Contents:

                // 
                //  ContentTitle
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("79adbad7-9636-4b12-bb10-fd79c00532dc"),
                    Guid.Parse("5133f067-5ba4-46fd-b010-57b3f7a32433"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe9Step4bHeadline",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0),

                // 
                //  StepCounter
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("73b7f5d0-7cfc-4f25-ab81-85741c12f13c"),
                    Guid.Parse("5133f067-5ba4-46fd-b010-57b3f7a32433"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "4/16",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0),

                //
                //    ContentDescription
                //
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("49e9cdb3-0f56-4776-9198-714731037853"),
                    Guid.Parse("5133f067-5ba4-46fd-b010-57b3f7a32433"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe9Step4bText1",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0)
            };
        }

        /// <summary>
        /// Builds branch 4c, the second step GUID on Step 3's slider list. It is the last of the
        /// three "4/16" variants and passes no customNextStepId. In the list it sits directly
        /// before Step 5, the step that 4a and 4b name explicitly. Its widgets are the standard
        /// title, counter and description.
        /// </summary>
        private List<BaseModelGuid> CreateStep4c()
        {
            // Uses the Add style that this file pairs with steps that set no customNextStepId.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid        = Guid.Parse("f82010e4-d8a3-4f76-bbb0-57de9aa81185");
            // Stage parent GUID. It has to match the stage model built in
            // CreateLevelAndStageModel.
            var stageModelGuid = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // Default flags with no continue check and unlimited failed checks, the same values as
            // 4a and 4b.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step4cHeadline",
                "Level_4 Etappe_9_Screen_4c",
                hasContinueCheck:         false,
                canContinueIfValuesMissing:            true,
                allowedFailedChecks:     int.MaxValue));

            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e23905a4-dc70-4824-9cd4-7c7df3395335"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step4cHeadline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("1bb6ec8c-517c-4b96-bac4-9a992b40b454"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "4/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("bda355b8-e9f7-4a29-8a60-95fcdbcd8256"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step4cText1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // Returns the step model and its three widgets.
            return stepModels;
        }

        /// <summary>
        /// Builds Step 5, where all three 4-branches meet. After the title, counter "5/16" and
        /// description, it adds four TextItemNumberedRed widgets at position values 8 to 11. Each
        /// one puts its number ("1" to "4") in the text slot and its text key (Step5Text2 to
        /// Step5Text5) in the first of the eight string slots. The number and the key are set
        /// separately in each call, so adding or removing an item means renumbering both by hand.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            // Eight models end up here: the step and seven widgets.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid = Guid.Parse("c725e50e-7468-403c-9e09-8f9a62600e01");
            // Parent GUID of the stage, the same value used in all step builders.
            var stageModelGuid = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");
            
            // This id is the customNextStepId named by Steps 4a and 4b, so changing it here means
            // changing both of those builders too.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step5Headline",
                "Level_4 Etappe_9_Screen_5",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("ebf7ed17-f5ec-432b-84cd-5056d5a382de"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step5Headline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("1a21740a-c70d-433f-ae03-a691b5b9ed79"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "5/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e6355a0e-4ff3-4d5e-adb8-30226a34658c"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step5Text1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // TextItemNumberedRed 1
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("76a16b95-9c3a-45cf-97d5-877757eb4cd5"),
                stepModelGuid,
                8,
                WidgetType.TextItemNumberedRed,
                WidgetDataType.None,
                "8 TextItemNumberedRed 1 ",
                "1",
                "Level4Etappe9Step5Text2", null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // TextItemNumberedRed 2
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("0684d63a-ea36-42f3-80b8-8e048ac86ced"),
                stepModelGuid,
                9,
                WidgetType.TextItemNumberedRed,
                WidgetDataType.None,
                "9 TextItemNumberedRed 2 ",
                "2",
                "Level4Etappe9Step5Text3", null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // TextItemNumberedRed 3
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("4c735eef-7325-46f0-80d2-1063ebe5fefd"),
                stepModelGuid,
                10,
                WidgetType.TextItemNumberedRed,
                WidgetDataType.None,
                "10 TextItemNumberedRed 3 ",
                "3",
                "Level4Etappe9Step5Text4", null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // TextItemNumberedRed 4
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("c0ddf22c-1d49-4f89-bc3e-52575d0c30e5"),
                stepModelGuid,
                11,
                WidgetType.TextItemNumberedRed,
                WidgetDataType.None,
                "11 TextItemNumberedRed 4 ",
                "4",
                "Level4Etappe9Step5Text5", null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // Returns the step followed by its widgets in position order 6, 6, 7, 8, 9, 10, 11.
            return stepModels;
        }

        /// <summary>
        /// Builds Step 6. After the title, counter "6/16" and description, it adds a
        /// TextItemBordered bound to WidgetDataType.MyAcceptanceSuccess that passes null as its
        /// text key, so the only source named for its content is the data type. Next comes a
        /// TextButton with the key "Level4Etappe9Step6ButtonText" and
        /// ActionType.ShowAcceptanceFeelingsBodySchemeReadOnly, the only widget in this file with
        /// that action. A second description closes the step.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            // Receives the step model and six widgets.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid    = Guid.Parse("7e572dad-c374-48f8-84c9-ef09f30c0629");
            // Stage GUID as parent. The same literal appears in each builder.
            var stageModelGuid   = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // Standard permissive flags: no continue check and int.MaxValue allowed failed checks.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step6Headline",
                "Level_4 Etappe_9_Screen_6",
                hasContinueCheck:        false,
                canContinueIfValuesMissing:          true,
                allowedFailedChecks:   int.MaxValue));
                
            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("3481842d-3c47-44aa-9f17-c5d3391248d8"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step6Headline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("812d3734-a906-4b45-a421-5df42b151480"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "6/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("f3a2eb2a-9dbc-456c-af31-cf5661ed1b66"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step6Text1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    List TextItemBordered
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("516773c5-8c79-41a6-9b07-d1b7442ecdb8"),
                stepModelGuid,
                8,
                WidgetType.TextItemBordered,
                WidgetDataType.MyAcceptanceSuccess,
                "8 List TextItemBordered",
                null,
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    TextButton
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("989a3d12-325a-4823-b09e-41017928b6b2"),
                stepModelGuid,
                9,
                WidgetType.TextButton,
                WidgetDataType.None,
                "8 TextButton",
                "Level4Etappe9Step6ButtonText",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.ShowAcceptanceFeelingsBodySchemeReadOnly, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("d317c875-0b2b-4f97-80c5-2cdc6c21d30c"),
                stepModelGuid,
                10,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "9 ContentDescription ",
                "Level4Etappe9Step6Text2",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // Returns the step followed by title, counter, description, bordered item, button and
            // closing description.
            return stepModels;
        }

        /// <summary>
        /// Builds Step 7, which alternates user-data widgets with explanatory text. First comes a
        /// ContentImage bound to WidgetDataType.ChosenJalbevikImage that passes 3 as its final
        /// integer and names no file. Then a TextItemBordered bound to MyAcceptanceWish, a
        /// description, a TextItemBordered bound to MyAcceptanceAttitude, and a closing
        /// description, at position values 8 to 12. The image and both bordered items pass null as
        /// their text key and leave the string slots empty, unlike the ContentImage widgets of
        /// Steps 11 to 13, which name a png file in the fifth slot.
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            // Nine models are collected: the step and eight widgets.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid    = Guid.Parse("bd49e086-70b7-4e4e-be49-f99193956552");
            // Same stage parent GUID as every other step.
            var stageModelGuid   = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // The flags match the other non-checking steps. No widget in this step is tied to a
            // continue check.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step7Headline",
                "Level_4 Etappe_9_Screen_7",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));
                
            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("0dc0446f-fde8-4701-8fb1-9d2cd5ea661b"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step7Headline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("2ba09bf7-6c6f-4366-b888-2908f4568c52"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "7/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("20ade7ba-2b16-4ea1-a22a-984fc65f08f4"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step7Text1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentImage
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("d16795fa-92de-4479-b3c8-262ee2770475"),
                stepModelGuid,
                8,
                WidgetType.ContentImage,
                WidgetDataType.ChosenJalbevikImage,
                "8 ContentImage",
                null,
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 3));

            //
            //    List TextItemBordered
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("929d098f-a073-46f3-bc0b-7d0148c74bf1"),
                stepModelGuid,
                9,
                WidgetType.TextItemBordered,
                WidgetDataType.MyAcceptanceWish,
                "9 TextItemBordered",
                null,
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("4cbc1ef1-56f2-44de-ad78-a6d7729de7ed"),
                stepModelGuid,
                10,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "10 ContentDescription ",
                "Level4Etappe9Step7Text2",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    List TextItemBordered
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("6125b6a9-b848-4295-a95c-228e1a84b993"),
                stepModelGuid,
                11,
                WidgetType.TextItemBordered,
                WidgetDataType.MyAcceptanceAttitude,
                "11 TextItemBordered",
                null,
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("71c49d2c-0f49-4b35-82e2-919ace04de24"),
                stepModelGuid,
                12,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "12 ContentDescription ",
                "Level4Etappe9Step7Text3",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // Returns the step and its widgets, ordered by position value from 6 to 12.
            return stepModels;
        }

        /// <summary>
        /// Builds Step 8 in the same pattern as Step 5, but with three TextItemNumberedRed widgets
        /// at position values 8 to 10. Each one puts its number "1" to "3" in the text slot and its
        /// key (Step8Text2 to Step8Text4) in the first string slot. As in Step 5, the number and
        /// the key are two independent arguments.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            // Seven models are collected: the step and six widgets.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid    = Guid.Parse("4e84464f-a94b-4a14-a88e-f6881a75ae66");
            // Stage parent GUID, unchanged from the other builders.
            var stageModelGuid   = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // Default permissive flags, identical to Step 5.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step8Headline",
                "Level_4 Etappe_9_Screen_8",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("3a34c2e6-90de-49f7-990b-2f2139921668"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step8Headline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("0d2f3d2b-879f-4e1e-a1f8-21c6ec9ff858"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "8/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("d128cd1c-c895-4ac7-ac6e-36143ebde283"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step8Text1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // TextItemNumberedRed 1
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("56973eac-47ce-46ec-a9b7-6b0a8c66ef75"),
                stepModelGuid,
                8,
                WidgetType.TextItemNumberedRed,
                WidgetDataType.None,
                "8 TextItemNumberedRed 1 ",
                "1",
                "Level4Etappe9Step8Text2", null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // TextItemNumberedRed 2
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("1b2b5ab3-59ba-4465-a209-e78d202384c7"),
                stepModelGuid,
                9,
                WidgetType.TextItemNumberedRed,
                WidgetDataType.None,
                "9 TextItemNumberedRed 2 ",
                "2",
                "Level4Etappe9Step8Text3", null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // TextItemNumberedRed 3
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("8d9db445-d837-4921-b468-1e5a176d4448"),
                stepModelGuid,
                10,
                WidgetType.TextItemNumberedRed,
                WidgetDataType.None,
                "10 TextItemNumberedRed 3 ",
                "3",
                "Level4Etappe9Step8Text4", null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // Returns the step followed by title, counter "8/16", description and the three
            // numbered items.
            return stepModels;
        }

        /// <summary>
        /// Builds Step 9. Its fourth widget is a Meditation with WidgetDataType.None and no file
        /// name in any string slot, and it has 9.0 in the first double slot. Step 10 also uses
        /// WidgetType.Meditation but differs in three ways: it binds WidgetDataType.Story, it names
        /// an mp3 file in the eighth string slot, and it keeps double.MinValue in the first double
        /// slot. Those three arguments are the only ones that separate the two meditation widgets.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            // Five models are collected: the step and four widgets.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid    = Guid.Parse("ef7de573-54de-40be-b154-cbe4444ecb52");
            // Parent stage GUID, the same literal as in CreateLevelAndStageModel.
            var stageModelGuid   = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // Built with the permissive defaults, so the meditation widget is not tied to any
            // continue check.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step9Headline",
                "Level_4 Etappe_9_Screen_9",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("9a0436f3-a36c-4194-a85f-708b44663e33"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step9Headline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("14835aa8-1033-475e-8446-c937b99b9e0c"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "9/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("1a6cae82-fa5f-4de2-b7cf-549ed39e7be8"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step9Text1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // Meditation
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("a7c717b3-2b18-4e52-8974-29a2fd95691e"),
                stepModelGuid,
                8,
                WidgetType.Meditation,
                WidgetDataType.None,
                "8 Meditation",
                null,
                null, null, null, null, null, null, null, null,
                9.0, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // Returns the step and its four widgets, the last being the Meditation at position
            // value 8.
            return stepModels;
        }

        /// <summary>
        /// Builds Step 10. Its Meditation widget is bound to WidgetDataType.Story and names the
        /// file "Das Mädchen und das Monster.mp3" in the eighth string slot, the only widget in
        /// this file that fills that slot. The name contains a space and a non-ASCII letter, so any
        /// change to the asset's file name has to keep this literal identical, character for
        /// character.
        /// </summary>
        private List<BaseModelGuid> CreateStep10()
        {
            // Receives the step and four widgets.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid    = Guid.Parse("d2787ce3-a755-49d4-9080-582e61d61eb0");
            // Stage GUID repeated as the parent.
            var stageModelGuid   = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // Permissive default flags, as in Step 9.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step10Headline",
                "Level_4 Etappe_9_Screen_10",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("1f700d69-4c6b-474e-88d5-ff973aefeb0f"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step10Headline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("b5860524-1e3e-46f5-a27b-d52c2a53320b"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "10/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("9f0c43c0-7d24-4ef0-ae91-52f4b475c89c"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step10Text1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // Meditation Audio
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("d8185b50-dfb2-45ff-85db-e19456383653"),
                stepModelGuid,
                8,
                WidgetType.Meditation,
                WidgetDataType.Story,
                "8 Audio",
                null,
                null, null, null, null, null, null, null, "Das Mädchen und das Monster.mp3",
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // Returns the step, title, counter "10/16", description and the audio Meditation
            // widget.
            return stepModels;
        }

        /// <summary>
        /// Builds Step 11, the first of three steps with the same layout: title, counter,
        /// description and a ContentImage at position value 8. Its data type is None and the file
        /// name "a99_Zielerreichen.png" sits in the fifth string slot, the same slot that Step 1's
        /// image buttons use for their images. Only the GUIDs, text keys, counter and file name
        /// differ between Steps 11, 12 and 13.
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            // Five models are collected: the step and four widgets.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid    = Guid.Parse("d759f806-a084-4be0-8e05-960f41da00fb");
            // Stage parent GUID, the same in every builder.
            var stageModelGuid   = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // Default flags. None of the widgets asks for input.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step11Headline",
                "Level_4 Etappe_9_Screen_11",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("ce046b4b-c4b7-4c85-aaa8-d41ffe726494"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step11Headline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("577904d4-0e3e-4688-91d5-1829b6832557"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "11/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("c467c3b6-09e2-4dd3-bb3f-0072663241c3"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step11Text1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentImage
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("b2c457bf-3c8b-4ed2-958b-0abb6f562f37"),
                stepModelGuid,
                8,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "8 ContentImage ",
                null,
                null, null, null, null, "a99_Zielerreichen.png", null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // Returns the step followed by its four widgets in position order.
            return stepModels;
        }

        /// <summary>
        /// Builds Step 12 with the same layout as Step 11. Its ContentImage names
        /// "foxi_akzeptanz.png" in the fifth string slot and binds no data type, so the image is
        /// fixed rather than taken from user data as in Step 7.
        /// </summary>
        private List<BaseModelGuid> CreateStep12()
        {
            // Holds the step and four widgets.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid    = Guid.Parse("043441a0-d4f7-4ac3-a067-8452794ffa92");
            // Stage GUID as parent, matching the stage model.
            var stageModelGuid   = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // Permissive defaults, the same as Steps 11 and 13.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step12Headline",
                "Level_4 Etappe_9_Screen_12",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("82a430d6-c03e-4817-8346-41a2c95eccd5"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step12Headline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("fe2a14db-cb2f-4221-9d3c-d606ad3106e6"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "12/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("96b6358a-c48a-4ec9-b93d-9ad864078782"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step12Text1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentImage
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("3752681f-f34e-4c97-aa42-07ec0708d4a0"),
                stepModelGuid,
                8,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "8 ContentImage ",
                null,
                null, null, null, null, "foxi_akzeptanz.png", null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // Returns five models ending with the fixed image.
            return stepModels;
        }

        /// <summary>
        /// Builds Step 13, the last of the three image steps. Its ContentImage names
        /// "selbstwirksam.png" in the fifth string slot. The title, counter "13/16" and description
        /// keys follow the same naming pattern as every other stage-specific step.
        /// </summary>
        private List<BaseModelGuid> CreateStep13()
        {
            // The step model and four widgets are added here.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid    = Guid.Parse("5400627c-6d30-421e-9b14-d2a37ed5d6cb");
            // Stage parent GUID, kept in sync with the stage model's id.
            var stageModelGuid   = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // Default flags, with no continue check.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step13Headline",
                "Level_4 Etappe_9_Screen_13",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("af5cb415-8fcc-4112-bdcd-32184470307d"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step13Headline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("5eefa1a5-cd10-4439-a6c8-2996623367b5"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "13/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("057c1d38-3089-4819-aca7-55bc105bce3b"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step13Text1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentImage
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("171556ac-de0c-492d-843a-6b45b7877ccb"),
                stepModelGuid,
                8,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "8 ContentImage ",
                null,
                null, null, null, null, "selbstwirksam.png", null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // Returns the step and its four widgets.
            return stepModels;
        }

        /// <summary>
        /// Builds Step 14, the third branch point. A TextItemSliderDisplayOnly bound to
        /// WidgetDataType.TinitusBurdenValue comes first, then two descriptions, then an editable
        /// TextItemSlider bound to the same data type. Both sliders use the key
        /// "OnboardingPage6SliderMiddleText" and 4 as their final integer. The editable slider puts
        /// two step GUIDs in its trailing Guid slots, first the id of Step 15b and then the id of
        /// Step 15c, and passes WidgetListType.None, where Step 3's list passes SliderListCheck.
        /// The description at position value 10 passes null as its text key.
        /// </summary>
        private List<BaseModelGuid> CreateStep14()
        {
            // Nine models are collected: the step and eight widgets.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid    = Guid.Parse("aa9a6c2a-4aa4-4eff-844d-c1b05100c47f");
            // Stage GUID as parent.
            var stageModelGuid   = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // Unlike Step 3, this branch point keeps the permissive flags, so its slider is not
            // tied to a continue check.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step14Headline",
                "Level_4 Etappe_9_Screen_14",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("96915149-4d2f-4329-8374-c44cb9fc7be7"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step14Headline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("df7747b4-d8a6-47fb-b064-25d1384b678d"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "14/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("3e0edb3a-0cb6-4557-b00c-2c303c3d0040"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step14Text1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    SliderItemDisplayOnly
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("3c189f67-f640-43bb-8b2d-a2650685cd4e"),
                stepModelGuid,
                8,
                WidgetType.TextItemSliderDisplayOnly,
                WidgetDataType.TinitusBurdenValue,
                "8 TextItemSliderDisplayOnly",
                "OnboardingPage6SliderMiddleText",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 4));

            //
            // ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("b18aacd4-2269-4252-8ba0-1f16cab13474"),
                stepModelGuid,
                9,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "9 ContentDescription ",
                "Level4Etappe9Step14Text2",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("0c721d8a-1548-446e-998c-ec025ead0a3c"),
                stepModelGuid,
                10,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "10 ContentDescription",
                null,
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    TextItemSlider
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("18ad588d-98c8-4d4a-be49-15ff27cd77e5"),
                stepModelGuid,
                11,
                WidgetType.TextItemSlider,
                WidgetDataType.TinitusBurdenValue,
                "11 TextItemSlider",
                "OnboardingPage6SliderMiddleText",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                Guid.Parse("85749658-9bfd-44e4-8e08-72cabd62ddd2"),
                Guid.Parse("ef9e9bb1-9411-476e-bff3-8700ef934544"),
                WidgetListType.None,
                4));

            // Returns the step followed by title, counter "14/16", description, display-only
            // slider, two descriptions and the editable slider.
            return stepModels;
        }

        /// <summary>
        /// Builds branch 15a with the counter "15/16". Its customNextStepId is the id of Step 16,
        /// so leaving it skips Steps 15b and 15c, which follow it in the list. Its widgets are the
        /// standard title, counter and description, each with the step GUID written again as a
        /// literal parent.
        /// </summary>
        private List<BaseModelGuid> CreateStep15a()
        {
            // The step model is first, followed by three widgets at position values 6, 6 and 7.
            // All four literals for this step's GUID have to stay equal.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    id:  Guid.Parse("35725293-7df7-44d1-83b4-81609f5fe2f3"),
                    parentId:                Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21"),
                    title:                  "Level4Etappe9Step15aHeadline",
                    rawText:        "Level_4 Etappe_9_Screen_15a",
                    hasContinueCheck:               false,
                    canContinueIfValuesMissing:                  true,
                    allowedFailedChecks:           int.MaxValue,
                    customNextStepId: Guid.Parse("4ec93e06-bfc7-4ba8-92f1-cb73e87c1f29")
                ),

                // Contents:

                // 
                //  ContentTitle
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("867bab51-1b9b-48ab-a4b1-0ba7897c274f"),
                    Guid.Parse("35725293-7df7-44d1-83b4-81609f5fe2f3"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe9Step15aHeadline",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0),

                // 
                //  StepCounter
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("38187b2d-9d2a-4210-82d8-7f4eed179f93"),
                    Guid.Parse("35725293-7df7-44d1-83b4-81609f5fe2f3"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "15/16",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0),

                //
                //  ContentDescription
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ffe5c599-77b6-416a-b74b-5baad7e9824a"),
                    Guid.Parse("35725293-7df7-44d1-83b4-81609f5fe2f3"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe9Step15aText1",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0)
            };
        }

        /// <summary>
        /// Builds branch 15b, whose id is the first step GUID on Step 14's editable slider. It
        /// names Step 16 as its customNextStepId, which skips Step 15c, the next model in the list.
        /// Its content is limited to the standard title, counter and description.
        /// </summary>
        private List<BaseModelGuid> CreateStep15b()
        {
            // Changing this step's GUID means changing this id, the three widget parents below it,
            // and the first trailing Guid of Step 14's editable slider.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    id:  Guid.Parse("85749658-9bfd-44e4-8e08-72cabd62ddd2"),
                    parentId:                Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21"),
                    title:                  "Level4Etappe9Step15bHeadline",
                    rawText:        "Level_4 Etappe_9_Screen_15b",
                    hasContinueCheck:               false,
                    canContinueIfValuesMissing:                  true,
                    allowedFailedChecks:           int.MaxValue,
                    customNextStepId: Guid.Parse("4ec93e06-bfc7-4ba8-92f1-cb73e87c1f29")
                ),

                // Contents:

                // 
                //  ContentTitle
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ba7c0fb9-d7c2-45fa-9119-a4a914e8eb60"),
                    Guid.Parse("85749658-9bfd-44e4-8e08-72cabd62ddd2"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe9Step15bHeadline",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0),

                // 
                //  StepCounter
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("c5809a91-f818-417d-a864-8da84fed56e3"),
                    Guid.Parse("85749658-9bfd-44e4-8e08-72cabd62ddd2"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "15/16",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0),
                
                //
                //  ContentDescription
                //

                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("70000bf3-7908-4350-ab2b-a99c9b92b662"),
                    Guid.Parse("85749658-9bfd-44e4-8e08-72cabd62ddd2"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe9Step15bText1",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 0)
            };
        }

        /// <summary>
        /// Builds branch 15c, the second step GUID on Step 14's editable slider. It passes no
        /// customNextStepId and sits directly before Step 16, the step that 15a and 15b name
        /// explicitly. Its counter is "15/16", like the other two variants.
        /// </summary>
        private List<BaseModelGuid> CreateStep15c()
        {
            // Uses the Add style for the step and its three widgets.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid = Guid.Parse("ef9e9bb1-9411-476e-bff3-8700ef934544");
            // Stage parent GUID, the same literal as elsewhere.
            var stageModelGuid = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // Permissive defaults, matching 15a and 15b.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step15cHeadline",
                "Level_4 Etappe_9_Screen_15c",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("ba8ef1d0-cc8b-4b68-84f5-a0d48fa38b84"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe9Step15cHeadline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("6e6e12be-b937-4841-8aad-96e496f2a2fc"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "15/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("987aca9a-c2a1-47e9-b304-87aec5e1a58a"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe9Step15cText1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // Returns the step, title, counter and description.
            return stepModels;
        }

        /// <summary>
        /// Builds the closing feedback step. Its title widget uses "SharedStepFeedbackHeadline"
        /// rather than the step's own title key, the only step whose ContentTitle key differs from
        /// the key given to CreateStepModel. Two TextItemRating widgets, bound to
        /// FeedbackStarRating1 and FeedbackStarRating2 and both using ActionType.SetRating, sit at
        /// position values 8 and 9. A description follows, and a TextEntry bound to
        /// WidgetDataType.FeedbackText passes "SharedMyFeedback" both as its text key and in the
        /// first string slot.
        /// </summary>
        private List<BaseModelGuid> CreateStep16()
        {
            // Eight models are collected: the step and seven widgets.
            var stepModels = new List<BaseModelGuid>();

            //
            // Step Model
            //
            var stepModelGuid    = Guid.Parse("4ec93e06-bfc7-4ba8-92f1-cb73e87c1f29");
            // This id is the customNextStepId named by Steps 15a and 15b, so those two builders
            // have to change with it.
            var stageModelGuid   = Guid.Parse("5d313fda-3a42-4202-947b-46e7ffb39f21");

            // Permissive flags, so the ratings and text entry are not tied to a continue check.
            stepModels.Add(_widgetFactory.CreateStepModel(
                stepModelGuid,
                stageModelGuid,
                "Level4Etappe9Step16Headline",
                "Level_4 Etappe_9_Screen_16",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // 
            // ContentTitle
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("3a54270c-f8eb-4226-8ea9-d350587dbf15"),
                stepModelGuid,
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "SharedStepFeedbackHeadline",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // 
            // StepCounter
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("08a7402b-8628-4b57-8432-ec6c6d7f9cf1"),
                stepModelGuid,
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "16/16",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e21446f7-158d-4ebb-afeb-8d360004a489"),
                stepModelGuid,
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "SharedStepFeedbackText1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    TextItemRatingStar
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("f3a51724-6456-4447-a2de-c059a5f138a6"),
                stepModelGuid,
                8,
                WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating1,
                "8 TextItemRating 1 ",
                "SharedStepFeedbackText2",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.SetRating, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            //    TextItemRatingStar
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("fa457fee-1ffc-48bc-bc27-cbe43594b0a9"),
                stepModelGuid,
                9,
                WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating2,
                "9 TextItemRating 2 ",
                "SharedStepFeedbackText3",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.SetRating, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // ContentDescription
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("efb96f7c-0acc-4910-bbe9-4365d5a726bb"),
                stepModelGuid,
                10,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "10 ContentDescription ",
                "SharedStepFeedbackText4",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            //
            // TextEntry
            //
            stepModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("6832d083-9f39-4db8-9ca0-692d132ae6be"),
                stepModelGuid,
                11,
                WidgetType.TextEntry,
                WidgetDataType.FeedbackText,
                "11 TextEntry ",
                "SharedMyFeedback",
                "SharedMyFeedback", null, null, null, null, null, null, null,
                double.MinValue, double.MinValue, false, false, null, null,
                ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                default(Guid), default(Guid), WidgetListType.None, 0));

            // Returns the final step's models. Since this builder is called last, they close the
            // list returned by CreateStageWithChildren.
            return stepModels;
        }

    }
}
