/*
 * Builds the complete, ordered list of models for one stage of level 4: a level model, a stage
 * model, thirteen step models and the widgets shown on each step. Each private builder method
 * creates the models for one step through the shared WidgetFactory and returns them in a new list,
 * and CreateStageWithChildren joins those lists in a fixed order. The models are linked only by
 * Guid literals. The stage names the level's id as its parent, each step names the stage's id, and
 * each widget names the id of the step built in the same method. Step 1's three buttons and the
 * Step 2a and 2b models also carry the ids of other steps, so changing a step id means updating
 * every literal that repeats it. Apart from the factory field, the class holds no state between
 * calls.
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
    /// Implements ILoadableStage. The public members shown are the constructor and
    /// CreateStageWithChildren, and every builder method is private and reads only the factory
    /// field.
    /// </summary>
    public class Stage4 : ILoadableStage
    {
        /// <summary>
        /// Created once per Stage4 instance and used by every builder method. Being readonly, it
        /// cannot be replaced after the constructor runs, so all models in one result come from the
        /// same factory object.
        /// </summary>
        readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// The constructor does no work beyond creating the factory, so building a Stage4 does not
        /// create any models yet. Models are only created when CreateStageWithChildren is called.
        /// </summary>
        public Stage4()
        {
            // The factory is built with its parameterless constructor, so every Stage4 instance
            // gets its own WidgetFactory rather than a shared one.
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Runs every builder exactly once, in a fixed order, and concatenates their lists into one
        /// flat list of 84 models. That total is 2 for level and stage, 7 for Step 1, 4 each for
        /// Steps 2a, 2b and 2c, 5 for Step 3, 5 for Step 4, 12 for Step 5, 6 for Step 6, 10 for
        /// Step 7, 5 each for Steps 8, 9 and 10, and 10 for Step 11. Each call creates new models
        /// through the factory again and returns a new list.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // Starts empty. List.AddRange appends in the order given and does not check for
            // duplicates, so calling a builder twice here would add its models twice with the same
            // ids.
            var modelList = new List<BaseModelGuid>();
            // The level and stage models go first. Within that pair the level comes before the
            // stage, so the ids later used as parents appear earlier in the result than the models
            // that refer to them.
            modelList.AddRange(CreateLevelAndStageModel());
            // Step 1 comes first among the steps. Its three navigation buttons point at the ids
            // created by the next three calls.
            modelList.AddRange(CreateStep1());
            // Steps 2a, 2b and 2c are added one after another, between Step 1 and Step 3. All
            // three show the counter text "2/11", so the counter does not tell them apart.
            modelList.AddRange(CreateStep2a());
            modelList.AddRange(CreateStep2b());
            modelList.AddRange(CreateStep2c());
            // From Step 3 onward the steps are added in counter order, with labels 3/11 through
            // 11/11. Placing a new step means inserting its call here at the matching position and
            // also editing the literal counter strings, which are not computed.
            modelList.AddRange(CreateStep3());
            modelList.AddRange(CreateStep4());
            modelList.AddRange(CreateStep5());
            modelList.AddRange(CreateStep6());
            modelList.AddRange(CreateStep7());
            modelList.AddRange(CreateStep8());
            modelList.AddRange(CreateStep9());
            modelList.AddRange(CreateStep10());
            modelList.AddRange(CreateStep11());
            // Returns the joined list. The caller receives the only reference to it, because no
            // field stores it.
            return modelList;
        }

        /// <summary>
        /// Creates the level model with id 1b525883 and the stage model that names that same id as
        /// its parent, so the two literals must stay equal. The stage's own id, 471d509e, is passed
        /// as the parent of all thirteen step models below. The stage also receives title, subtitle
        /// and working-time text keys, an icon file name and the numbers 0, 3 and 11. The last of
        /// these matches the denominator in every step counter label.
        /// </summary>
        List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // A collection initializer adds the level model first and the stage model second, and
            // that order is kept in the final list. A malformed Guid literal would make Guid.Parse
            // throw a FormatException here at run time, not at compile time.
            var modelList = new List<BaseModelGuid>()
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("1b525883-8357-4a62-812f-d8966f94c96b")),
                _widgetFactory.CreateStageModel(
                    Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                    Guid.Parse("1b525883-8357-4a62-812f-d8966f94c96b"),
                    "Level4Etappe4Title",
                    "Level4Etappe4Subtitle",
                    "EtappeOptimalWorkingTime",
                    "Icon_4_4.png",
                    0,
                    3,
                    11)
            };
            // Always returns exactly two models.
            return modelList;
        }

        /// <summary>
        /// Step 1 is one of only two steps, with Step 5, whose step model is created with the flags
        /// true, false. All other steps pass false, true. Its integer argument is 2, where Step 5
        /// passes 0 and the rest pass int.MaxValue. Step 1 is also the only step whose buttons use
        /// ActionType.SwitchForPageNavigation. Each button passes, after the three zeros, the id of
        /// one of the steps built in CreateStep2a, CreateStep2b and CreateStep2c.
        /// </summary>
        List<BaseModelGuid> CreateStep1()
        {
            // Filled by separate Add calls, unlike the collection initializers in some other
            // steps. Either way, the step model is the first entry and its widgets follow in the
            // order added.
            List<BaseModelGuid> modelList = new List<BaseModelGuid>();

            // The id 5bf0aa41 created here is repeated as the parent argument of all six widgets
            // below. Changing it here without changing those six calls would leave the widgets
            // pointing at no step in this stage.
            modelList.Add(_widgetFactory.CreateStepModel(
                    Guid.Parse("5bf0aa41-3b9e-426f-83ed-5ac40f4c4d10"),
                    Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                    "Level4Etappe4Step1Headline",
                    "Level_4 Etappe_4_Screen_1",
                    true,
                    false,
                    2));

            //Headline
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("cfcaadac-83e6-456b-b3c6-7f925c14a0af"),
                    Guid.Parse("5bf0aa41-3b9e-426f-83ed-5ac40f4c4d10"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe4Step1Headline"));

            //Stepcounter
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("15700c21-fcc7-4566-8e0f-067b7620bf09"),
                    Guid.Parse("5bf0aa41-3b9e-426f-83ed-5ac40f4c4d10"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "1/11"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("2f588995-afa8-42d1-a738-3d14de8731ab"),
                    Guid.Parse("5bf0aa41-3b9e-426f-83ed-5ac40f4c4d10"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe4Step1Text1"));

            //Navigation
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("86bed07c-d5a8-4c31-a00f-757d4656f687"),
                    Guid.Parse("5bf0aa41-3b9e-426f-83ed-5ac40f4c4d10"),
                    8,
                    WidgetType.TextButton,
                    WidgetDataType.None,
                    "8 TextButton ",
                    "Level4Etappe4Step1Text2",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.SwitchForPageNavigation,
                    0,
                    0,
                    0,
                    Guid.Parse("cc5bdbb3-b9d8-4a42-b544-91fcfa2d3473")));

            // The second navigation button, at position 9, with text key Step1Text3. Its target
            // Guid, 57caedb4, is the id given to the step model in CreateStep2b, so the two
            // literals must change together.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("2b3f6cb2-6952-4f4b-9e58-308fab9cbad0"),
                    Guid.Parse("5bf0aa41-3b9e-426f-83ed-5ac40f4c4d10"),
                    9,
                    WidgetType.TextButton,
                    WidgetDataType.None,
                    "9 TextButton ",
                    "Level4Etappe4Step1Text3",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.SwitchForPageNavigation,
                    0,
                    0,
                    0,
                    Guid.Parse("57caedb4-d949-4506-a1cf-aeed3a85088f")));

            // The third navigation button, at position 10, with text key Step1Text4. Its target
            // Guid, 8c820db1, is the id of the step model in CreateStep2c. Of the three branch
            // steps that these buttons reach, only that one is created without a trailing Guid on
            // its step model.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("8a209943-fa3b-449d-8f64-1498bc2d28eb"),
                    Guid.Parse("5bf0aa41-3b9e-426f-83ed-5ac40f4c4d10"),
                    10,
                    WidgetType.TextButton,
                    WidgetDataType.None,
                    "10 TextButton ",
                    "Level4Etappe4Step1Text4",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.SwitchForPageNavigation,
                    0,
                    0,
                    0,
                    Guid.Parse("8c820db1-fa81-477b-abbe-348725e30ef6")));

            // Returns seven models: the step and six widgets.
            return modelList;
        }

        /// <summary>
        /// Builds the step reached by Step 1's first button, whose target Guid cc5bdbb3 equals this
        /// step's id. The step model carries an eighth argument, 763cd45e, which is the id of the
        /// step created in CreateStep3. CreateStep2b passes the same value.
        /// </summary>
        List<BaseModelGuid> CreateStep2a()
        {
            // The collection initializer puts the step model first so its widgets follow it in the
            // list. The int.MaxValue argument and the false, true flags match most other steps.
            var modelList = new List<BaseModelGuid>()
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("cc5bdbb3-b9d8-4a42-b544-91fcfa2d3473"),
                    Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                    "Level4Etappe4Step2aHeadline",
                    "Level_4 Etappe_4_Screen_2a",
                    false,
                    true,
                    int.MaxValue,
                    Guid.Parse("763cd45e-b82a-4e3b-9ef3-55c7936e7937"))
            };

            //Headline
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("296dbc57-f6bd-4492-b9cc-1df55e005df0"),
                    Guid.Parse("cc5bdbb3-b9d8-4a42-b544-91fcfa2d3473"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe4Step2aHeadline"));

            //Counter
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("0f162b22-8497-4d70-b38e-89930232b51e"),
                    Guid.Parse("cc5bdbb3-b9d8-4a42-b544-91fcfa2d3473"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "2/11"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("582f9e73-a28f-4640-98df-96f416f5791f"),
                    Guid.Parse("cc5bdbb3-b9d8-4a42-b544-91fcfa2d3473"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe4Step2aText1"));

            // Returns four models: the step plus headline, counter and description.
            return modelList;
        }

        /// <summary>
        /// Has the same structure as CreateStep2a: the same widget types at positions 6, 6 and 7,
        /// the same counter label "2/11", and the same trailing Step 3 id on the step model. Only
        /// the ids and the Step2b text keys differ. This step's id is the target of Step 1's second
        /// button.
        /// </summary>
        List<BaseModelGuid> CreateStep2b()
        {
            // The trailing Guid 763cd45e repeats the Step 3 id. If Step 3's id changes, this
            // literal and the one in CreateStep2a must change with it.
            var modelList = new List<BaseModelGuid>()
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("57caedb4-d949-4506-a1cf-aeed3a85088f"),
                    Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                    "Level4Etappe4Step2bHeadline",
                    "Level_4 Etappe_4_Screen_2b",
                    false,
                    true,
                    int.MaxValue,
                    Guid.Parse("763cd45e-b82a-4e3b-9ef3-55c7936e7937"))
            };

            //Headline
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("3ad5ba58-58a2-49dc-9241-fe0f8e1703d6"),
                    Guid.Parse("57caedb4-d949-4506-a1cf-aeed3a85088f"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe4Step2bHeadline"));

            //Counter
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("72f7da2d-09c6-4fc0-8558-61959de00d50"),
                    Guid.Parse("57caedb4-d949-4506-a1cf-aeed3a85088f"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "2/11"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("c3153f51-59c7-492d-a28a-f727b6b159c3"),
                    Guid.Parse("57caedb4-d949-4506-a1cf-aeed3a85088f"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe4Step2bText1"));

            // Returns four models, the same count as CreateStep2a.
            return modelList;
        }

        /// <summary>
        /// Builds the step reached by Step 1's third button. Unlike Steps 2a and 2b, its step model
        /// is created with seven arguments and no trailing step id. Its widgets otherwise match the
        /// other two branch steps.
        /// </summary>
        List<BaseModelGuid> CreateStep2c()
        {
            var modelList = new List<BaseModelGuid>();

            // The id 8c820db1 must equal the target Guid passed by the third button in
            // CreateStep1. It is also repeated as the parent of each of the three widgets below.
            modelList.Add(_widgetFactory.CreateStepModel(
                    Guid.Parse("8c820db1-fa81-477b-abbe-348725e30ef6"),
                    Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                    "Level4Etappe4Step2cHeadline",
                    "Level_4 Etappe_4_Screen_2c",
                    false,
                    true,
                    int.MaxValue));

            //Headline
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("9583223f-4b76-4e9a-a35e-2bc9555ee6a7"),
                    Guid.Parse("8c820db1-fa81-477b-abbe-348725e30ef6"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe4Step2cHeadline"));

            //StepCounter
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("2b304034-d64c-4cfb-bd4a-7ea24c4d56b7"),
                    Guid.Parse("8c820db1-fa81-477b-abbe-348725e30ef6"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "2/11"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("f63f72ce-ee36-4613-9c42-0eac27a5ac0a"),
                    Guid.Parse("8c820db1-fa81-477b-abbe-348725e30ef6"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe4Step2cText1"));

            // Returns four models.
            return modelList;
        }

        /// <summary>
        /// Builds the step whose id, 763cd45e, is passed as the trailing Guid by CreateStep2a and
        /// CreateStep2b. After the headline, counter and description, it adds a content image.
        /// </summary>
        List<BaseModelGuid> CreateStep3()
        {
            // Each builder starts its own empty list, so no models are shared between the lists of
            // different steps.
            var modelList = new List<BaseModelGuid>();

            // Uses the same false, true, int.MaxValue arguments as most steps. Its id is the one
            // repeated in the two branch steps.
            modelList.Add(_widgetFactory.CreateStepModel(
                    Guid.Parse("763cd45e-b82a-4e3b-9ef3-55c7936e7937"),
                    Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                    "Level4Etappe4Step3Headline",
                    "Level_4 Etappe_4_Screen_3",
                    false,
                    true,
                    int.MaxValue));

            //Headline
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("664d67a7-5a4f-4bc7-83e3-767243a35bc0"),
                    Guid.Parse("763cd45e-b82a-4e3b-9ef3-55c7936e7937"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe4Step3Headline"));

            //StepCounter
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("fbb2665c-04ae-4292-8f87-7c30337cafb5"),
                    Guid.Parse("763cd45e-b82a-4e3b-9ef3-55c7936e7937"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "3/11"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("c32cffaf-e87e-4bdc-a112-7375818f5897"),
                    Guid.Parse("763cd45e-b82a-4e3b-9ef3-55c7936e7937"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe4Step3Text1"));

            //Image
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("47f4555f-db2f-4707-be3c-bfefeab34768"),
                     Guid.Parse("763cd45e-b82a-4e3b-9ef3-55c7936e7937"),
                    8,
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "8 ContentImage ",
                    null,
                    null,
                    null,
                    null,
                    null,
                    "a73_Haltungen.png"));

            // Returns five models. The image call in this method uses the short form of
            // CreateWidgetModel: five nulls after the label, then the image file name as the
            // twelfth argument.
            return modelList;
        }

        /// <summary>
        /// Builds a step whose last widget is of WidgetType.List with
        /// WidgetListType.AcceptanceSituations. CreateStep8 builds the same kind of list with
        /// WidgetListType.AcceptanceNegativeThoughts.
        /// </summary>
        List<BaseModelGuid> CreateStep4()
        {
            // New list for this step only.
            var modelList = new List<BaseModelGuid>();

            // The step id cf2e568a is repeated as the parent of the four widgets below.
            modelList.Add(_widgetFactory.CreateStepModel(
                    Guid.Parse("cf2e568a-0a50-4585-8303-c18720637689"),
                    Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                    "Level4Etappe4Step4Headline",
                    "Level_4 Etappe_4_Screen_4",
                    false,
                    true,
                    int.MaxValue));

            //Headline
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("ce9762b8-159e-49cf-83c8-8aaf5558d3d2"),
                    Guid.Parse("cf2e568a-0a50-4585-8303-c18720637689"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe4Step4Headline"));

            //StepCounter
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("27345ed6-1659-4e9d-b3cb-32aace176a15"),
                    Guid.Parse("cf2e568a-0a50-4585-8303-c18720637689"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "4/11"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("9e1bfe33-52f9-4564-969e-3627dd2d025a"),
                    Guid.Parse("cf2e568a-0a50-4585-8303-c18720637689"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe4Step4Text1"));

            //List
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("79a2b326-3b06-4a97-989d-a3fae861468c"),
                    Guid.Parse("cf2e568a-0a50-4585-8303-c18720637689"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List TextEntry ",
                    "Level4Etappe4Step4Placeholder",
                    "Level4Etappe4Step4Footer",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.None,
                    0,
                    0,
                    0,
                    Guid.Empty,
                    Guid.Empty,
                    WidgetListType.AcceptanceSituations));

            // Returns five models. In the list call, the two Guid.Empty values fill the slot after
            // the three zeros, which Step 1's buttons use for a step id, and the slot after it.
            // That lets WidgetListType be passed as the final argument.
            return modelList;
        }

        /// <summary>
        /// Builds the longest step, twelve models, with widget positions running from 6 to 15. It
        /// is created with the flags true, false and the integer 0. Its widgets include an image
        /// with WidgetDataType.ChosenJalbevikImage and a trailing 3, a bordered item with
        /// MyAcceptanceWish, three checkmark items, and a text entry with MyAcceptanceAttitude.
        /// CreateStep6 shows that same data type again.
        /// </summary>
        List<BaseModelGuid> CreateStep5()
        {
            // New list for Step 5.
            var modelList = new List<BaseModelGuid>();

            // The step id f95f7179 is repeated as the parent of all eleven widgets in this method.
            modelList.Add(_widgetFactory.CreateStepModel(
                        Guid.Parse("f95f7179-54ee-46f8-ac7f-0e24553b8169"),
                        Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                        "Level4Etappe4Step5Headline",
                        "Level_4 Etappe_4_Screen_5",
                        true,
                        false,
                        0));

            //Headline
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("71a950d1-9cb7-4e0d-9890-f721ac362b74"),
                    Guid.Parse("f95f7179-54ee-46f8-ac7f-0e24553b8169"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe4Step5Headline"));

            //Counter
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("7b97d4af-4dd7-4860-ad83-f2ab88dc719b"),
                    Guid.Parse("f95f7179-54ee-46f8-ac7f-0e24553b8169"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "5/11"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("a10a59ef-db63-4f10-85d0-be88f6269ec3"),
                    Guid.Parse("f95f7179-54ee-46f8-ac7f-0e24553b8169"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe4Step5Text1"));

            //Image
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("c5668514-cd54-4801-a79c-b32fe39e7e97"),
                    Guid.Parse("f95f7179-54ee-46f8-ac7f-0e24553b8169"),
                    8,
                    WidgetType.ContentImage,
                    WidgetDataType.ChosenJalbevikImage,
                    "8 ContentImage",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.None,
                    0,
                    0,
                    0,
                    Guid.Empty,
                    Guid.Empty,
                    WidgetListType.None,
                    3));

            // A bordered text item at position 9 with WidgetDataType.MyAcceptanceWish. It is
            // called with only six arguments, so unlike most widgets it passes no text key.
            // Nothing in this class creates another widget with that data type.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("6f00173c-ea9d-44c2-9c5a-6a8dac17b7ce"),
                    Guid.Parse("f95f7179-54ee-46f8-ac7f-0e24553b8169"),
                    9,
                    WidgetType.TextItemBordered,
                    WidgetDataType.MyAcceptanceWish,
                    "9 TextItemBordered"));

            // A description at position 10 between the bordered item and the first checkmark, with
            // key Step5Text2.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("092ac128-d304-4840-8447-a401377ebc88"),
                    Guid.Parse("f95f7179-54ee-46f8-ac7f-0e24553b8169"),
                    10,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "10 ContentDescription ",
                    "Level4Etappe4Step5Text2"));

            // The first of three checkmark items at positions 11, 12 and 13. These calls differ
            // from the button calls in Step 1 in passing true as the first of the two booleans
            // after the Double.MinValue pair, ActionType.None, and no trailing Guid.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("8ff313a1-f621-4511-a5cc-c0cd488c2106"),
                    Guid.Parse("f95f7179-54ee-46f8-ac7f-0e24553b8169"),
                    11,
                    WidgetType.TextItemCheckmark,
                    WidgetDataType.None,
                    "11 TextItemCheckmark 1 ",
                    "Level4Etappe4Step5Text3",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    true,
                    false,
                    null,
                    null,
                    ActionType.None,
                    0,
                    0,
                    0));

            // The second checkmark item, position 12, with key Step5Text4. Its arguments match the
            // one before except for id, position, label and text key.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("0976d050-c612-4ad3-9aa1-cb3ef27ab388"),
                    Guid.Parse("f95f7179-54ee-46f8-ac7f-0e24553b8169"),
                    12,
                    WidgetType.TextItemCheckmark,
                    WidgetDataType.None,
                    "12 TextItemCheckmark 2 ",
                    "Level4Etappe4Step5Text4",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    true,
                    false,
                    null,
                    null,
                    ActionType.None,
                    0,
                    0,
                    0));

            // The third checkmark item, position 13, with key Step5Text5.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("b2361947-a821-4a6f-882b-754d0e59c7da"),
                    Guid.Parse("f95f7179-54ee-46f8-ac7f-0e24553b8169"),
                    13,
                    WidgetType.TextItemCheckmark,
                    WidgetDataType.None,
                    "13 TextItemCheckmark 3 ",
                    "Level4Etappe4Step5Text5",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    true,
                    false,
                    null,
                    null,
                    ActionType.None,
                    0,
                    0,
                    0));

            // A description at position 14 placed before the text entry, with key Step5Text6.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("1f58e9aa-4893-455e-b8e8-2b9afb511e7d"),
                    Guid.Parse("f95f7179-54ee-46f8-ac7f-0e24553b8169"),
                    14,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "14 ContentDescription ",
                    "Level4Etappe4Step5Text6"));

            // A text entry at position 15 with WidgetDataType.MyAcceptanceAttitude, placeholder
            // key Step5Placeholder and footer key Step5Footer. The bordered item in CreateStep6
            // uses the same data type, so renaming or changing the data type here without changing
            // it there would separate the two.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("861cf003-d36f-49f2-97e1-fb85aae449e2"),
                    Guid.Parse("f95f7179-54ee-46f8-ac7f-0e24553b8169"),
                    15,
                    WidgetType.TextEntry,
                    WidgetDataType.MyAcceptanceAttitude,
                    "15 TextEntry ",
                    "Level4Etappe4Step5Placeholder",
                    "Level4Etappe4Step5Footer",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.None,
                    0,
                    0,
                    0));

            // Returns twelve models: the step and eleven widgets.
            return modelList;
        }

        /// <summary>
        /// Builds a step with six models. Its bordered text item uses
        /// WidgetDataType.MyAcceptanceAttitude, the same data type as the text entry created in
        /// CreateStep5. It is followed by one more description.
        /// </summary>
        List<BaseModelGuid> CreateStep6()
        {
            // New list for Step 6.
            var modelList = new List<BaseModelGuid>();

            // The step id 43d5bdfc is repeated as the parent of the five widgets below.
            modelList.Add(_widgetFactory.CreateStepModel(
                    Guid.Parse("43d5bdfc-128c-4585-9f8f-3e44442c8946"),
                    Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                    "Level4Etappe4Step6Headline",
                    "Level_4 Etappe_4_Screen_6",
                    false,
                    true,
                    int.MaxValue));

            //Headline
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("482553d4-40b1-4563-9d26-7420cd6547aa"),
                    Guid.Parse("43d5bdfc-128c-4585-9f8f-3e44442c8946"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe4Step6Headline"));

            //Counter
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("c1235915-ef89-4426-a5e1-1eb696135c8a"),
                    Guid.Parse("43d5bdfc-128c-4585-9f8f-3e44442c8946"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "6/11"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("3f62b287-e0ad-4a3b-ab7e-932623d1280c"),
                    Guid.Parse("43d5bdfc-128c-4585-9f8f-3e44442c8946"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe4Step6Text1"));

            //Acceptance Attitude
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("e82cce8d-a97d-4568-9988-3c7b7bb558d3"),
                    Guid.Parse("43d5bdfc-128c-4585-9f8f-3e44442c8946"),
                    8,
                    WidgetType.TextItemBordered,
                    WidgetDataType.MyAcceptanceAttitude,
                    "8 TextItemBordered"));

            // The closing description at position 9, with key Step6Text2, after the bordered item.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("47cc35c5-b07d-4076-8b84-9fb7803686ca"),
                    Guid.Parse("43d5bdfc-128c-4585-9f8f-3e44442c8946"),
                    9,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "9 ContentDescription ",
                    "Level4Etappe4Step6Text2"));

            // Returns six models.
            return modelList;
        }

        /// <summary>
        /// Builds a step of ten models in which description widgets and checkmark items alternate.
        /// Two descriptions sit at positions 7 and 8, then checkmarks at positions 9, 11 and 13
        /// come each after one description. Every checkmark here passes true as the first boolean,
        /// like those in CreateStep5.
        /// </summary>
        List<BaseModelGuid> CreateStep7()
        {
            // New list for Step 7.
            var modelList = new List<BaseModelGuid>();

            // The step id 3bd16a0a is repeated as the parent of all nine widgets below.
            modelList.Add(_widgetFactory.CreateStepModel(
                    Guid.Parse("3bd16a0a-be59-428d-8e0c-e45a316ce737"),
                    Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                    "Level4Etappe4Step7Headline",
                    "Level_4 Etappe_4_Screen_7",
                    false,
                    true,
                    int.MaxValue));

            //Headline
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("347114fe-e55b-449f-acee-1009dbb62b28"),
                    Guid.Parse("3bd16a0a-be59-428d-8e0c-e45a316ce737"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe4Step7Headline"));

            //Counter
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("73421df5-bbc5-4b67-a29b-75e787096bee"),
                    Guid.Parse("3bd16a0a-be59-428d-8e0c-e45a316ce737"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "7/11"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("76889ad9-d6fa-45f4-828b-6764e79e9345"),
                    Guid.Parse("3bd16a0a-be59-428d-8e0c-e45a316ce737"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe4Step7Text1"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("62a6cf37-12a8-4758-803c-74a23425ed9a"),
                    Guid.Parse("3bd16a0a-be59-428d-8e0c-e45a316ce737"),
                    8,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "8 ContentDescription ",
                    "Level4Etappe4Step7Text2"));

            // The first checkmark item, at position 9, with key Step7Text3.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("cd9626dc-6b6a-490a-9fdf-d46e3e9e9e6e"),
                    Guid.Parse("3bd16a0a-be59-428d-8e0c-e45a316ce737"),
                    9,
                    WidgetType.TextItemCheckmark,
                    WidgetDataType.None,
                    "9 TextItemCheckmark ",
                    "Level4Etappe4Step7Text3",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    true,
                    false,
                    null,
                    null,
                    ActionType.None,
                    0,
                    0,
                    0));

            // A description at position 10 that separates the first and second checkmarks.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("79fd5be0-40fd-4b48-a877-93c52b14b0ce"),
                    Guid.Parse("3bd16a0a-be59-428d-8e0c-e45a316ce737"),
                    10,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "10 ContentDescription ",
                    "Level4Etappe4Step7Text4"));

            // The second checkmark item, at position 11, with key Step7Text5.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("96ac2dc4-4a66-45b1-8738-268f3c3bc607"),
                    Guid.Parse("3bd16a0a-be59-428d-8e0c-e45a316ce737"),
                    11,
                    WidgetType.TextItemCheckmark,
                    WidgetDataType.None,
                    "11 TextItemCheckmark ",
                    "Level4Etappe4Step7Text5",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    true,
                    false,
                    null,
                    null,
                    ActionType.None,
                    0,
                    0,
                    0));

            // A description at position 12 before the last checkmark.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("06cdb766-9c14-4fe8-b634-11ce84b4cdb4"),
                    Guid.Parse("3bd16a0a-be59-428d-8e0c-e45a316ce737"),
                    12,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "12 ContentDescription ",
                    "Level4Etappe4Step7Text6"));

            // The last checkmark item, at position 13, with key Step7Text7. It is the final widget
            // of this step.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("e49fb6d9-1d11-493a-937e-d9db99234969"),
                    Guid.Parse("3bd16a0a-be59-428d-8e0c-e45a316ce737"),
                    13,
                    WidgetType.TextItemCheckmark,
                    WidgetDataType.None,
                    "13 TextItemCheckmark ",
                    "Level4Etappe4Step7Text7",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    true,
                    false,
                    null,
                    null,
                    ActionType.None,
                    0,
                    0,
                    0));

            // Returns ten models.
            return modelList;
        }

        /// <summary>
        /// Builds a step whose last widget is a list of WidgetListType.AcceptanceNegativeThoughts.
        /// Its arguments follow the same layout as the list in CreateStep4, with placeholder and
        /// footer keys in the seventh and eighth slots.
        /// </summary>
        List<BaseModelGuid> CreateStep8()
        {
            // New list for Step 8.
            var modelList = new List<BaseModelGuid>();

            // The step id 0b2ce080 is repeated as the parent of the four widgets below.
            modelList.Add(_widgetFactory.CreateStepModel(
                    Guid.Parse("0b2ce080-d0dd-42d7-946d-90c5a4022377"),
                    Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                    "Level4Etappe4Step8Headline",
                    "Level_4 Etappe_4_Screen_8",
                    false,
                    true,
                    int.MaxValue));

            //Headline
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("1db1f755-1217-45f3-9125-eb960baca895"),
                    Guid.Parse("0b2ce080-d0dd-42d7-946d-90c5a4022377"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe4Step8Headline"));

            //Counter
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("01baf900-6154-4181-8a3f-6f0b378d2309"),
                    Guid.Parse("0b2ce080-d0dd-42d7-946d-90c5a4022377"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "8/11"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("4e2901d8-520a-489a-9d25-3ddfb64bbb7e"),
                    Guid.Parse("0b2ce080-d0dd-42d7-946d-90c5a4022377"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe4Step8Text1"));

            // The list widget at position 8. It passes Guid.Empty twice before the list type, in
            // the same slots used by the list in CreateStep4.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("b811a8f9-76f5-42b9-9353-9c084337946e"),
                    Guid.Parse("0b2ce080-d0dd-42d7-946d-90c5a4022377"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List TextEntry ",
                    "Level4Etappe4Step8Placeholder",
                    "Level4Etappe4Step8Footer",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.None,
                    0,
                    0,
                    0,
                    Guid.Empty,
                    Guid.Empty,
                    WidgetListType.AcceptanceNegativeThoughts));
    
            // Returns five models.
            return modelList;
        }

        /// <summary>
        /// Builds a step with a headline, counter, description and an image given by file name
        /// through the short CreateWidgetModel form, the same shape as the image in CreateStep3.
        /// </summary>
        List<BaseModelGuid> CreateStep9()
        {
            // New list for Step 9.
            var modelList = new List<BaseModelGuid>();

            // The step id 6dc717fa is repeated as the parent of the four widgets below.
            modelList.Add(_widgetFactory.CreateStepModel(
                    Guid.Parse("6dc717fa-5536-4e8c-86a0-b5bf2b5b6760"),
                    Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                    "Level4Etappe4Step9Headline",
                    "Level_4 Etappe_4_Screen_9",
                    false,
                    true,
                    int.MaxValue));

            //Headline
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("29ac0762-4b6a-4a97-bc16-59873a0e6e35"),
                    Guid.Parse("6dc717fa-5536-4e8c-86a0-b5bf2b5b6760"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe4Step9Headline"));

            //Counter
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("44829782-def2-490b-aadc-6f517d2886bd"),
                    Guid.Parse("6dc717fa-5536-4e8c-86a0-b5bf2b5b6760"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "9/11"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("c4d2ac94-69de-4c71-acb5-3ff0035be631"),
                    Guid.Parse("6dc717fa-5536-4e8c-86a0-b5bf2b5b6760"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe4Step9Text1"));

            //Image
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("d77e6372-d924-4b33-a3e1-070ff9d6b079"),
                    Guid.Parse("6dc717fa-5536-4e8c-86a0-b5bf2b5b6760"),
                    8,
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "8 ContentImage ",
                    null,
                    null,
                    null,
                    null,
                    null,
                    "landschaft.png"));

            // Returns five models.
            return modelList;
        }

        /// <summary>
        /// Has the same shape as CreateStep9: a headline, counter and description, then an image
        /// whose file name is the twelfth argument after five nulls.
        /// </summary>
        List<BaseModelGuid> CreateStep10()
        {
            // New list for Step 10.
            var modelList = new List<BaseModelGuid>();

            // Step 10
            modelList.Add(_widgetFactory.CreateStepModel(
                    Guid.Parse("52cf345d-3e0b-4941-a39b-bd80cba8ec3e"),
                    Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                    "Level4Etappe4Step10Headline",
                    "Level_4 Etappe_4_Screen_10",
                    false,
                    true,
                    int.MaxValue));

            //Headline
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("7b647efd-54df-48ba-b50d-ef1389371141"),
                    Guid.Parse("52cf345d-3e0b-4941-a39b-bd80cba8ec3e"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe4Step10Headline"));

            //Counter
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("29863ecf-6c6d-469f-9c2f-cc5aba27afb2"),
                    Guid.Parse("52cf345d-3e0b-4941-a39b-bd80cba8ec3e"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "10/11"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("01c54109-b123-4fb2-86b2-57b6296cd427"),
                    Guid.Parse("52cf345d-3e0b-4941-a39b-bd80cba8ec3e"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe4Step10Text1"));

            //Image
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("89d3048a-aa79-40a5-b12f-f89b1babd9f5"),
                    Guid.Parse("52cf345d-3e0b-4941-a39b-bd80cba8ec3e"),
                    8,
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "8 ContentImage ",
                    null,
                    null,
                    null,
                    null,
                    null,
                    "Spiegel.png"));

            // Returns five models.
            return modelList;
        }

        /// <summary>
        /// Builds the final step, counter "11/11". Its headline and description widgets use Shared
        /// text keys instead of the step's own Level4Etappe4Step11 keys. It then adds two rating
        /// items with ActionType.SetRating and the separate data types FeedbackStarRating1 and
        /// FeedbackStarRating2. After those come a description, a button with ActionType.RateApp,
        /// another description, and a text entry with WidgetDataType.FeedbackText.
        /// </summary>
        List<BaseModelGuid> CreateStep11()
        {
            // New list for Step 11.
            var modelList = new List<BaseModelGuid>();

            // Step 11
            modelList.Add(_widgetFactory.CreateStepModel(
                    Guid.Parse("e4899631-aede-4898-8a62-5ad11b0e7ab0"),
                    Guid.Parse("471d509e-2aec-4da8-a771-5ef3e7094bae"),
                    "Level4Etappe4Step11Headline",
                    "Level_4 Etappe_4_Screen_11",
                    false,
                    true,
                    int.MaxValue));

            //Headline
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("2bdfc583-9503-4332-9561-09fb7afff68f"),
                    Guid.Parse("e4899631-aede-4898-8a62-5ad11b0e7ab0"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "SharedStepFeedbackHeadline"));

            //Counter
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("a9a26deb-4570-4960-b011-607c394aa563"),
                    Guid.Parse("e4899631-aede-4898-8a62-5ad11b0e7ab0"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "11/11"));

            //Text
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("c0ee74a9-9f3d-4830-b18e-a00f4e031d28"),
                    Guid.Parse("e4899631-aede-4898-8a62-5ad11b0e7ab0"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "SharedStepFeedbackText1"));

            //Story Rating
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("55fe19c3-b366-4334-a817-bc3234692059"),
                    Guid.Parse("e4899631-aede-4898-8a62-5ad11b0e7ab0"),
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
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.SetRating,
                    0,
                    0,
                    0));

            //Module Rating
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("58b5aaca-f8af-40f3-8304-a56c2dc4b424"),
                    Guid.Parse("e4899631-aede-4898-8a62-5ad11b0e7ab0"),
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
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.SetRating,
                    0,
                    0,
                    0));

            //App Rating
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("3720a158-6105-4888-a34b-8a20878faa92"),
                    Guid.Parse("e4899631-aede-4898-8a62-5ad11b0e7ab0"),
                    10,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "10 ContentDescription",
                    "SharedAppReviewText"));
            // The button at position 11 with ActionType.RateApp and text key
            // SharedAppReviewButton. Like the checkmark and rating calls, it ends after the three
            // zeros with no target Guid, unlike the navigation buttons in CreateStep1.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("34ec5f88-f0e1-44f7-a600-bd54c6f338fc"),
                    Guid.Parse("e4899631-aede-4898-8a62-5ad11b0e7ab0"),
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
                    Double.MinValue,
                    Double.MinValue,
                    false,
                    false,
                    null,
                    null,
                    ActionType.RateApp,
                    0,
                    0,
                    0));
            // A description at position 12 with key SharedStepFeedbackText4, placed between the
            // app-review button and the feedback entry.
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("645bc9aa-6bf0-4a6b-b563-852eae6a4a40"),
                    Guid.Parse("e4899631-aede-4898-8a62-5ad11b0e7ab0"),
                    12,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "10 ContentDescription ",
                    "SharedStepFeedbackText4"));

            //Feedback
            modelList.Add(_widgetFactory.CreateWidgetModel(
                    Guid.Parse("62d33d9b-c6d0-4db5-8039-b7b36aa13497"),
                    Guid.Parse("e4899631-aede-4898-8a62-5ad11b0e7ab0"),
                    13,
                    WidgetType.TextEntry,
                    WidgetDataType.FeedbackText,
                    "11 TextEntry ",
                    "SharedMyFeedback",
                    "SharedMyFeedback"));

            // Returns ten models: the step and nine widgets. This is the last list joined by
            // CreateStageWithChildren.
            return modelList;
        }
    }
}
