/*
 * Builds the flat list of model objects that defines one stage: a level model, the stage model
 * under it, and step models for screens 1 to 11, each followed by the widgets shown on it. Screen
 * 4 is built in three variants (4a, 4b and 4c), so there are thirteen step models in all. Nothing
 * is nested. Each child points to its parent by GUID: every step carries the stage GUID as
 * parentId, and every widget carries its step's GUID. CreateStageWithChildren is the single entry
 * point and calls one private builder per screen in screen order, all sharing one WidgetFactory.
 * Several GUIDs are repeated across builders (step 3's slider and steps 4a and 4b name other steps
 * by id), so changing an id means changing every place that repeats it.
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
    /// Hands the stage whose keys begin with Level3Etappe8 to callers through ILoadableStage. The
    /// ids, keys, rows and flags written in the builders below are the whole definition of the
    /// stage; the class keeps no data of its own apart from the factory.
    /// </summary>
    public class Stage8 : ILoadableStage
    {
        /// <summary>
        /// Created once per instance and used by every builder. It is the only field, so nothing
        /// gathered during one CreateStageWithChildren call carries over into the next.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Takes no arguments, so the factory is always created here and never supplied from
        /// outside.
        /// </summary>
        public Stage8()
        {
            // Has to be set before any builder runs, because each builder calls through
            // _widgetFactory.
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Concatenates the level and stage pair with the output of every step builder and returns
        /// it in that order. Each builder adds its step model ahead of that step's widgets, so
        /// every parent appears before its children. Counting what the builders add gives 66
        /// objects: 2 for level and stage, then 5, 4, 5, 4, 4, 4, 6, 5, 6, 5, 4, 4 and 8 for the
        /// thirteen steps. Every GUID is parsed again on each call, so a second call returns new
        /// objects with the same ids.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // Filled only through AddRange, so each builder's internal order survives intact in
            // the combined list.
            var allModelObjects = new List<BaseModelGuid>();

            // Level and stage go first, so every step added afterwards follows the stage it names
            // as parentId.
            allModelObjects.AddRange(CreateLevelAndStageModel());
            // Screens 1 and 2 carry no continue check, so they add nothing to the stage's input
            // requirements.
            allModelObjects.AddRange(CreateStep1());
            allModelObjects.AddRange(CreateStep2());
            // Screen 3 holds the slider whose two navigation options name steps 4b and 4c by id.
            allModelObjects.AddRange(CreateStep3());
            // All three variants of screen 4 are added one after another, and all show the counter
            // text 4/11. Step 3's slider refers to 4b and 4c by GUID, not by their position in
            // this list.
            allModelObjects.AddRange(CreateStep4a());
            allModelObjects.AddRange(CreateStep4b());
            allModelObjects.AddRange(CreateStep4c());
            // Step 5's id is also the trailing GUID that steps 4a and 4b pass to CreateStepModel.
            // This step is therefore named in two places besides its own builder.
            allModelObjects.AddRange(CreateStep5());
            allModelObjects.AddRange(CreateStep6());
            allModelObjects.AddRange(CreateStep7());
            // Screens 6 to 10 follow in plain numeric order, with counters 6/11 to 10/11.
            allModelObjects.AddRange(CreateStep8());
            allModelObjects.AddRange(CreateStep9());
            allModelObjects.AddRange(CreateStep10());
            // Step 11 closes the list. Its counter reads 11/11, matching totalSteps on the stage
            // model.
            allModelObjects.AddRange(CreateStep11());
 
            return allModelObjects;
        }

        /// <summary>
        /// Returns exactly two models, level first and stage second. The stage refers back to the
        /// level through levelID.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The same level GUID literal is repeated as levelID just below. Both must stay equal,
            // or the stage would name a level that is not in the returned list.
            var level = _widgetFactory.CreateLevelModel(Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2"));
            // totalSteps is 11 even though thirteen step models exist, because 4a, 4b and 4c all
            // count as screen 4. progressValue starts at 0f and workingTime is 3. The stage GUID
            // parsed here reappears as parentId on every step model in this file.
            var stage = _widgetFactory.CreateStageModel(
                stageID: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                levelID: Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2"),
                title: "Level3Etappe8Title",
                primaryText: "Level3Etappe8Subtitle",
                secondaryText: "EtappeOptimalWorkingTime",
                imageSource: "etappe_3_8.png",
                progressValue: 0f,
                workingTime: 3,
                totalSteps: 11);
            // The level is listed before the stage so the stage's parent comes first.
            return new List<BaseModelGuid>() { level, stage };
        }
        
        /// <summary>
        /// Screen 1 adds a step without a continue check, plus a title, a counter, a description
        /// and one audio widget.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            // Each builder starts a fresh list. It adds the step model first, then the widgets
            // that carry the step's id as parentId.
            var models = new List<BaseModelGuid>();
            // Main Step
            models.Add( _widgetFactory.CreateStepModel(
                id: Guid.Parse("c4c871a8-b670-44f0-880d-b58a13ba5627"),
                parentId: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                title: "Level3Etappe8Step1Headline",
                rawText: "Level_3 Etappe_8_Screen_1",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));
            // Main Headline
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("21b247b8-e7a7-474b-a9db-16205e6e60bb"),
                parentId: Guid.Parse("c4c871a8-b670-44f0-880d-b58a13ba5627"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle ",
                text1: "Level3Etappe8Step1Headline"
            ));
            // Step Counter 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("303b8e01-6ff4-4f12-92d4-4a1b85f5a227"),
                parentId: Guid.Parse("c4c871a8-b670-44f0-880d-b58a13ba5627"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "1/11"
            ));
            // The description sits on row 7, one below the title and counter, which both use row
            // 6. In every widget in this file, the leading number of name matches its row value,
            // so moving a widget to another row means editing both.
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0c4db85b-ebc7-4426-a592-ed41b31d0dbd"),
                parentId: Guid.Parse("c4c871a8-b670-44f0-880d-b58a13ba5627"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription ",
                text1: "Level3Etappe8Step1Text1"
            ));
            // Unlike the other widgets, every argument here is positional, so each value is bound
            // by its place in CreateWidgetModel's parameter list. Any change to that list has to
            // be checked against this call. The duration 2:00 is passed as a plain string, and
            // double.MinValue fills two numeric slots. The key Level3Etappe8Step1Text2 appears
            // both as the text right after the name and again near the end, followed by
            // Level3Etappe8Step1Text3.
            models.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("361ded4b-7f83-408d-b424-6060f3dd191b"),
                Guid.Parse("c4c871a8-b670-44f0-880d-b58a13ba5627"),
                8,
                WidgetType.Audio,
                WidgetDataType.None,
                "8 RelaxationExercise",
                "Level3Etappe8Step1Text2",
                "2:00",
                null,
                null,
                null,
                "Start_Entspannung_klein.png",
                null,
                null,
                null,
                double.MinValue,
                double.MinValue,
                false,
                false,
                "Level3Etappe8Step1Text2",
                "Level3Etappe8Step1Text3"
            ));
            // Five models leave this builder: the step and four widgets.
            return models;
        }

        /// <summary>
        /// Screen 2 holds only the step, title, counter and one description, with the same
        /// permissive continue settings as screen 1: no check, missing values allowed, int.MaxValue
        /// failed checks.
        /// </summary>
        private List<BaseModelGuid> CreateStep2()
        {
            // This builder yields four models.
            var models = new List<BaseModelGuid>();
            
            // Main Step
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("1aa700b0-36fa-494d-8cf7-93fd0cfe873d"),
                parentId: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                title: "Level3Etappe8Step2Headline",
                rawText: "Level_3 Etappe_8_Screen_2",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));
            // Main Headline
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("a6440c5c-7b07-484c-8c7b-c72e8c2fe1e3"),
                parentId: Guid.Parse("1aa700b0-36fa-494d-8cf7-93fd0cfe873d"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle ",
                text1: "Level3Etappe8Step2Headline"
            ));
            // Step Counter 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("18b909cb-a2cf-4a97-a7ab-0a9da04d1888"),
                parentId: Guid.Parse("1aa700b0-36fa-494d-8cf7-93fd0cfe873d"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "2/11"
            ));
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("e25c7603-5eba-43b2-8999-f33bed0e03d8"),
                parentId: Guid.Parse("1aa700b0-36fa-494d-8cf7-93fd0cfe873d"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription ",
                text1: "Level3Etappe8Step2Text1"
            ));
            // Four models: step, title, counter and description.
            return models;
        }

        /// <summary>
        /// Screen 3 sets hasContinueCheck true, canContinueIfValuesMissing false and
        /// allowedFailedChecks 0, while most screens use false, true and int.MaxValue. Screen 5 is
        /// the only other step configured this way. Besides the usual title, counter and
        /// description, it adds a numeric slider on row 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            // Five models: step, title, counter, description and slider.
            var models = new List<BaseModelGuid>();
            
            // Main Step
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("805af5ce-1cb0-4539-b746-61fc5a9b94d3"),
                parentId: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                title: "Level3Etappe8Step3Headline",
                rawText: "Level_3 Etappe_8_Screen_3 ",
                hasContinueCheck: true,
                canContinueIfValuesMissing: false,
                allowedFailedChecks: 0));
            // Main Headline
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("00a81752-02bd-40c3-9585-a057d154d8c5"),
                parentId: Guid.Parse("805af5ce-1cb0-4539-b746-61fc5a9b94d3"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle ",
                text1: "Level3Etappe8Step3Headline"
            ));
            // Step Counter 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("4f09f361-3918-4efa-bd83-ecd462a08192"),
                parentId: Guid.Parse("805af5ce-1cb0-4539-b746-61fc5a9b94d3"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "3/11"
            ));
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("52bf9aa1-42ae-4cb9-aae7-6b4b6424106d"),
                parentId: Guid.Parse("805af5ce-1cb0-4539-b746-61fc5a9b94d3"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription ",
                text1: "Level3Etappe8Step3Text1"
            ));
            // The slider's WidgetDataType is AwarenessGoal; the only other non-None data types in
            // this stage are the two ratings on screen 11. Its actionType is
            // CanContinueOnSliderChange, and the three enum arguments are all None.
            // switchPageNavigationOption1 is the id of step 4b and switchPageNavigationOption2 the
            // id of step 4c, so renaming either step's GUID requires the same change here.
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("c11d3ce2-df3c-4297-9dfc-7bcbe087a34d"),
                parentId: Guid.Parse("805af5ce-1cb0-4539-b746-61fc5a9b94d3"),
                row: 8,
                widgetType: WidgetType.TextItemNumericSlider,
                widgetDataType: WidgetDataType.AwarenessGoal,
                name: "8 TextItemNumericSlider",
                actionType: ActionType.CanContinueOnSliderChange,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None,
                switchPageNavigationOption1: Guid.Parse("a33cd734-172e-40d9-b730-9932c62f74f1"),
                switchPageNavigationOption2: Guid.Parse("899e97b8-132f-454a-9a8e-65fd2ee32a22")
            ));
            // The slider is the last model added, after the description.
            return models;
        }

        /// <summary>
        /// Screen 4a passes one extra positional GUID after the named allowedFailedChecks, and that
        /// GUID is the id of step 5. C# accepts a positional argument after named ones only when
        /// each named argument sits in its own position. This value therefore fills the parameter
        /// that follows allowedFailedChecks.
        /// </summary>
        private List<BaseModelGuid> CreateStep4a()
        {
            // Four models: step, title, counter and description.
            var models = new List<BaseModelGuid>();
            
            // Main Step
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("c1dd4e89-e842-4a4d-b533-3ae545dbb12d"),
                parentId: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                title: "Level3Etappe8Step4aHeadline",
                rawText: "Level_3 Etappe_8_Screen_4a",
                hasContinueCheck: false,
                canContinueIfValuesMissing:true,
                allowedFailedChecks: int.MaxValue,
                Guid.Parse("18233f20-10f6-4fba-9fa3-8e0755da3895")
                ));
            // Main Headline
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("c2f145b2-9ec3-4138-b2b5-46e618c41bae"),
                parentId: Guid.Parse("c1dd4e89-e842-4a4d-b533-3ae545dbb12d"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle ",
                text1: "Level3Etappe8Step4aHeadline"
            ));
            // Step Counter 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("d8fd92e3-ed96-4c7a-abf0-0d26fc7e0a3e"),
                parentId: Guid.Parse("c1dd4e89-e842-4a4d-b533-3ae545dbb12d"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "4/11"
            ));
            // The description key Level3Etappe8Step4aText1 is the only text that differs in
            // content from 4b and 4c, apart from the headline.
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("68cc3f34-8dae-465a-9386-79f071cff314"),
                parentId: Guid.Parse("c1dd4e89-e842-4a4d-b533-3ae545dbb12d"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription ",
                text1: "Level3Etappe8Step4aText1"
            ));
            // Four models, the same shape as 4b and 4c.
            return models;
        }

        /// <summary>
        /// Screen 4b's step id is the value of switchPageNavigationOption1 on step 3's slider, so
        /// the two must stay equal. Like 4a, it passes step 5's id as the trailing positional GUID.
        /// </summary>
        private List<BaseModelGuid> CreateStep4b()
        {
            // Four models, with the counter again showing 4/11.
            var models = new List<BaseModelGuid>();
            
            // Main Step
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("a33cd734-172e-40d9-b730-9932c62f74f1"),
                parentId: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                title: "Level3Etappe8Step4bHeadline",
                rawText: "Level_3 Etappe_8_Screen_4b",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue,
                Guid.Parse("18233f20-10f6-4fba-9fa3-8e0755da3895")
            ));
            // Main Headline
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f76eacc0-2d40-427c-a573-a11856ed1c5d"),
                parentId: Guid.Parse("a33cd734-172e-40d9-b730-9932c62f74f1"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle ",
                text1: "Level3Etappe8Step4bHeadline"
            ));
            // Step Counter 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("51620d50-b998-401a-8657-1383aecadb56"),
                parentId: Guid.Parse("a33cd734-172e-40d9-b730-9932c62f74f1"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "4/11"
            ));
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("5ca3755d-96f0-4e15-8223-a2a20d6b5569"),
                parentId: Guid.Parse("a33cd734-172e-40d9-b730-9932c62f74f1"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription ",
                text1: "Level3Etappe8Step4bText1"
            ));
            // Returns the step followed by its three widgets.
            return models;
        }

        /// <summary>
        /// Screen 4c's step id is the value of switchPageNavigationOption2 on step 3's slider.
        /// Unlike 4a and 4b, it passes no trailing GUID, so CreateStepModel is called here with one
        /// argument fewer than in those two builders.
        /// </summary>
        private List<BaseModelGuid> CreateStep4c()
        {
            // Four models, the counter still reading 4/11.
            var models = new List<BaseModelGuid>();
            
            // Main Step
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("899e97b8-132f-454a-9a8e-65fd2ee32a22"),
                parentId: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                title: "Level3Etappe8Step4cHeadline",
                rawText: "Level_3 Etappe_8_Screen_4c",
                hasContinueCheck: false,
                canContinueIfValuesMissing:true,
                allowedFailedChecks: int.MaxValue
            ));
            // Main Headline
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("53ddce0f-9e23-4bf2-93e4-6fe240b3b601"),
                parentId: Guid.Parse("899e97b8-132f-454a-9a8e-65fd2ee32a22"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle ",
                text1: "Level3Etappe8Step4cHeadline"
            ));
            // Step Counter 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("39c31149-ed47-48c8-a6ef-06511810ddd7"),
                parentId: Guid.Parse("899e97b8-132f-454a-9a8e-65fd2ee32a22"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "4/11"
            ));
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("485fbea7-9a8b-4e85-9de4-6dd57309e35f"),
                parentId: Guid.Parse("899e97b8-132f-454a-9a8e-65fd2ee32a22"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription ",
                text1: "Level3Etappe8Step4cText1"
            ));
            // Returns the step followed by title, counter and description.
            return models;
        }

        /// <summary>
        /// Screen 5's step id is the GUID that 4a and 4b pass to CreateStepModel. Like screen 3, it
        /// uses a strict check: hasContinueCheck true, no missing values, zero failed checks
        /// allowed. Its list widget mixes styles: the first eight arguments are positional and end
        /// with two text keys ending in Placeholder and Footer, and widgetListType is named as
        /// MyCommunicationGoalsSetter. A second description follows the list on row 9.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            // Six models: step, title, counter, two descriptions and the list.
            var models = new List<BaseModelGuid>();
            
            // Main Step
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("18233f20-10f6-4fba-9fa3-8e0755da3895"),
                parentId: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                title: "Level3Etappe8Step5Headline",
                rawText: "Level_3 Etappe_8_Screen_5",
                hasContinueCheck: true,
                canContinueIfValuesMissing: false,
                allowedFailedChecks: 0
            ));
            // Main Headline
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("88f7d454-fe47-4af9-8ac7-47a3183a7297"),
                parentId: Guid.Parse("18233f20-10f6-4fba-9fa3-8e0755da3895"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle ",
                text1: "Level3Etappe8Step5Headline"
            ));
            // Step Counter 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("af164139-2581-46e8-89b2-0445de4117ca"),
                parentId: Guid.Parse("18233f20-10f6-4fba-9fa3-8e0755da3895"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "5/11"
            ));
            // This first description stays on row 7, above the list on row 8 and the second
            // description on row 9.
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0dfd0958-2663-4c04-bfc6-f82e4679f6f4"),
                parentId: Guid.Parse("18233f20-10f6-4fba-9fa3-8e0755da3895"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription ",
                text1: "Level3Etappe8Step5Text1"
            ));
            // List
            models.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("f1221895-9880-48a1-a2da-57942af63afa"),
                Guid.Parse("18233f20-10f6-4fba-9fa3-8e0755da3895"),
                8,
                WidgetType.List,
                WidgetDataType.None,
                "8 List TextEntry ",
                "Level3Etappe8Step5Placeholder",
                "Level3Etappe8Step5Footer",
                widgetListType: WidgetListType.MyCommunicationGoalsSetter
            ));
            // Body Text
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("1def63c8-727d-42c7-a217-efc97bc3a2dc"),
                parentId: Guid.Parse("18233f20-10f6-4fba-9fa3-8e0755da3895"),
                row: 9,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "9 ContentDescription ",
                text1: "Level3Etappe8Step5Text2"
            ));
            // The list comes before the second description, in the same order as their rows.
            return models;
        }

        /// <summary>
        /// Screen 6 adds a list widget after the description. The list receives no text arguments,
        /// only widgetListType MyHelperViewer, so none of its content is set by anything passed
        /// here.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            // Five models: step, title, counter, description and list.
            var models = new List<BaseModelGuid>();
            
            // Main Step
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("f598a720-5115-4a66-91c0-a930fef3bedc"),
                parentId: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                title: "Level3Etappe8Step6Headline",
                rawText: "Level_3 Etappe_8_Screen_6",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue
            ));
            // Main Headline
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("9fb935a5-1127-4f6f-aa1d-268953e31fc2"),
                parentId:  Guid.Parse("f598a720-5115-4a66-91c0-a930fef3bedc"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle ",
                text1: "Level3Etappe8Step6Headline"
            ));
            // Step Counter 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("c0d0ab5f-d904-4b70-8579-14e2aa8cad32"),
                parentId: Guid.Parse("f598a720-5115-4a66-91c0-a930fef3bedc"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "6/11"
            ));
            // Row 7 again, directly above the list on row 8.
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("b6b1192c-ed1f-495c-8ae4-2a3870a34ac0"),
                parentId: Guid.Parse("f598a720-5115-4a66-91c0-a930fef3bedc"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription ",
                text1: "Level3Etappe8Step6Text1"
            ));
            // List
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("31326284-a348-45c3-8f41-3354a6293258"),
                parentId: Guid.Parse("f598a720-5115-4a66-91c0-a930fef3bedc"),
                row: 8,
                widgetType: WidgetType.List,
                widgetDataType: WidgetDataType.None,
                name: "8 List TextItemBordered",
                widgetListType: WidgetListType.MyHelperViewer
            ));
            
            // Returns five models, the list last.
            return models;
        }

        /// <summary>
        /// Screen 7 pairs a bordered text block with a button whose actionType is SendInvitations.
        /// The button's text5 key, Level3Etappe8Step7BodyText, is the same key the bordered block
        /// shows as text1, so both widgets refer to one body text.
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            // Six models: step, title, counter, description, bordered text and button.
            var models = new List<BaseModelGuid>();
            
            // Main Step
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("804880b0-08f6-4f34-a438-1ebb5e561873"),
                parentId: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                title: "Level3Etappe8Step7Headline",
                rawText: "Level_3 Etappe_8_Screen_7",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue
            ));
            // Main Headline
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("6964ece9-e20b-40ab-a3f2-c3f89cbb30f9"),
                parentId:  Guid.Parse("804880b0-08f6-4f34-a438-1ebb5e561873"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle ",
                text1: "Level3Etappe8Step7Headline"
            ));
            // Step Counter 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("c54d2178-1571-44fd-9aa0-f581638622e0"),
                parentId:  Guid.Parse("804880b0-08f6-4f34-a438-1ebb5e561873"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "7/11"
            ));
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("ced792d1-c286-44d4-bc36-9c7547b99cee"),
                parentId: Guid.Parse("804880b0-08f6-4f34-a438-1ebb5e561873"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription ",
                text1: "Level3Etappe8Step7Text1"
            ));
            // Shows the key that the button below also passes as text5. Changing one key without
            // the other leaves the two widgets pointing at different texts.
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("051a059d-9c77-46b9-81d2-d5cdece2afd2"),
                parentId: Guid.Parse("804880b0-08f6-4f34-a438-1ebb5e561873"),
                row: 8,
                widgetType: WidgetType.TextItemBordered,
                widgetDataType: WidgetDataType.None,
                name: "8 TextItemBordered ",
                text1: "Level3Etappe8Step7BodyText"
            ));
            // Sets text1, text4 and text5 by name and leaves text2 and text3 unset.
            // SendInvitations appears on no other widget in this stage.
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("255f9d5a-9e2f-4d6f-94e7-1cdcd1a81566"),
                parentId: Guid.Parse("804880b0-08f6-4f34-a438-1ebb5e561873"),
                row: 9,
                widgetType: WidgetType.TextButton,
                widgetDataType: WidgetDataType.None,
                name: "9 TextButton",
                text1: "Level3Etappe8Step7ButtonText",
                text4: "Level3Etappe8Step7SubjectText",
                text5: "Level3Etappe8Step7BodyText",
                actionType: ActionType.SendInvitations
            ));
            // The button is added last, matching its row 9 below the bordered text on row 8.
            return models;
        }

        /// <summary>
        /// Screen 8 shows a title, counter and description, then an image widget on row 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            // Five models, ending with the image.
            var models = new List<BaseModelGuid>();
            
            // Main Step
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("cbc28732-c9ae-4d31-9908-fd4ace4b1c2f"),
                parentId: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                title: "Level3Etappe8Step8Headline",
                rawText: "Level_3 Etappe_8_Screen_8",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue
            ));
            // Main Headline
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("3c38dc3f-4ccc-4d68-98d6-ffb44926e8a7"),
                parentId:  Guid.Parse("cbc28732-c9ae-4d31-9908-fd4ace4b1c2f"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle ",
                text1: "Level3Etappe8Step8Headline"
            ));
            // Step Counter 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("c69a3583-c61a-479d-8151-0d5bd622f0e7"),
                parentId:  Guid.Parse("cbc28732-c9ae-4d31-9908-fd4ace4b1c2f"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "8/11"
            ));
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("11569f7e-1797-4c39-85e0-12667c286c12"),
                parentId: Guid.Parse("cbc28732-c9ae-4d31-9908-fd4ace4b1c2f"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription ",
                text1: "Level3Etappe8Step8Text1"
            ));
            // The file name in imageOrIconSource1 is the only content argument; no text1 is set on
            // this widget.
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("8611cd14-e35b-4aa1-91b6-6b635df1ff4e"),
                parentId: Guid.Parse("cbc28732-c9ae-4d31-9908-fd4ace4b1c2f"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage ",
                imageOrIconSource1: "Registrierung_4_8.png"
            ));
            return models;
        }

        /// <summary>
        /// Screen 9 holds only the step, title, counter and description, with the permissive
        /// continue settings.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            // Four models.
            var models = new List<BaseModelGuid>();
            
            // Main Step
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("9b92788f-1f74-4b81-a74c-a176de5d4d1c"),
                parentId: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                title: "Level3Etappe8Step9Headline",
                rawText: "Level_3 Etappe_8_Screen_9",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue
            ));
            // Main Headline
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("d1b7e083-29d2-4b83-bb1d-fe616f7dce39"),
                parentId:  Guid.Parse("9b92788f-1f74-4b81-a74c-a176de5d4d1c"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle ",
                text1: "Level3Etappe8Step9Headline"
            ));
            // Step Counter 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("fa455031-844e-4227-b760-4c1a71be209d"),
                parentId:  Guid.Parse("9b92788f-1f74-4b81-a74c-a176de5d4d1c"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "9/11"
            ));
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("4dc42895-e9e4-442e-92e5-15b1c4a57892"),
                parentId: Guid.Parse("9b92788f-1f74-4b81-a74c-a176de5d4d1c"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription ",
                text1: "Level3Etappe8Step9Text1"
            ));
            // Returns four models; nothing on this screen takes input.
            return models;
        }

        /// <summary>
        /// Screen 10 repeats the four-model pattern of screen 9. Only the ids, keys and the counter
        /// text 10/11 differ.
        /// </summary>
        private List<BaseModelGuid> CreateStep10()
        {
            // Four models.
            var models = new List<BaseModelGuid>();
            
            // Main Step
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("ed314a17-0895-43fa-abc6-5f49e07e95d1"),
                parentId: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                title: "Level3Etappe8Step10Headline",
                rawText: "Level_3 Etappe_8_Screen_10",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue
            ));
            // Main Headline
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("e961ef59-494b-41b2-8aa5-a953d5301e71"),
                parentId:  Guid.Parse("ed314a17-0895-43fa-abc6-5f49e07e95d1"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle ",
                text1: "Level3Etappe8Step10Headline"
            ));
            // Step Counter 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("1cdf2d6e-d919-46b0-ac01-898389156c99"),
                parentId:  Guid.Parse("ed314a17-0895-43fa-abc6-5f49e07e95d1"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "10/11"
            ));
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("7f161a3a-ab4a-4eb4-8b61-5b45b9f6e75a"),
                parentId: Guid.Parse("ed314a17-0895-43fa-abc6-5f49e07e95d1"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription ",
                text1: "Level3Etappe8Step10Text1"
            ));
            // Returns four models.
            return models;
        }

        /// <summary>
        /// Screen 11 collects feedback. Two rating widgets fill rows 8 and 9, a further description
        /// sits on row 10 and a text entry on row 11. Its step title is still
        /// Level3Etappe8Step11Headline, but the title widget shows SharedStepFeedbackHeadline. This
        /// is the one screen where the two keys differ, and all of its widget texts use keys that
        /// start with Shared.
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            // Eight models, the most of any step in this stage.
            var models = new List<BaseModelGuid>();
            
            // Main Step
            models.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("e229e13e-c601-41d0-ac23-927f4090d804"),
                parentId: Guid.Parse("c5369641-6a80-4766-8063-42cb1710085e"),
                title: "Level3Etappe8Step11Headline",
                rawText: "Level_3 Etappe_8_Screen_11",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue
            ));
            // Main Headline
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("9e839a70-8ef4-413e-a7fb-d2d9c9693a90"),
                parentId:  Guid.Parse("e229e13e-c601-41d0-ac23-927f4090d804"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle ",
                text1: "SharedStepFeedbackHeadline"
            ));
            // Step Counter 
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("9bc52b32-d48c-4125-a9fa-213a2fc47454"),
                parentId:  Guid.Parse("e229e13e-c601-41d0-ac23-927f4090d804"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "11/11"
            ));
            // The first description stays on row 7, above both ratings.
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("c8344f7c-68f5-4e54-a549-753a61f5dfeb"),
                parentId: Guid.Parse("e229e13e-c601-41d0-ac23-927f4090d804"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription ",
                text1: "SharedStepFeedbackText1"
            ));
            // Both ratings use actionType SetRating and differ only in id, row, text key and
            // WidgetDataType. This one is FeedbackStarRating1 and the next is FeedbackStarRating2,
            // so the data type keeps their values apart.
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("d031ef4f-3dc0-455e-a01b-bc0c6723fe29"),
                parentId: Guid.Parse("e229e13e-c601-41d0-ac23-927f4090d804"),
                row: 8,
                widgetType: WidgetType.TextItemRating,
                widgetDataType: WidgetDataType.FeedbackStarRating1,
                name: "8 TextItemRating 1 ",
                text1: "SharedStepFeedbackText2",
                actionType: ActionType.SetRating
            ));
            // Second rating on row 9, directly under the first.
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f17cba80-5394-48de-9915-693a5e309ca7"),
                parentId: Guid.Parse("e229e13e-c601-41d0-ac23-927f4090d804"),
                row: 9,
                widgetType: WidgetType.TextItemRating,
                widgetDataType: WidgetDataType.FeedbackStarRating2,
                name: "9 TextItemRating 2 ",
                text1: "SharedStepFeedbackText3",
                actionType: ActionType.SetRating
            ));
            // A second description on row 10 separates the ratings from the text entry.
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("db9cfe7e-f59d-4bd8-b81f-f4f0d84c2115"),
                parentId: Guid.Parse("e229e13e-c601-41d0-ac23-927f4090d804"),
                row: 10,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "10 ContentDescription ",
                text1: "SharedStepFeedbackText4"
            ));
            // The free-text entry uses WidgetDataType None, unlike the two ratings above it, and
            // its only argument beyond the layout is the text1 key SharedMyFeedback.
            models.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("ebd2cd4d-9b92-4af8-acb8-eaa1041c9ee8"),
                parentId: Guid.Parse("e229e13e-c601-41d0-ac23-927f4090d804"),
                row: 11,
                widgetType: WidgetType.TextEntry,
                widgetDataType: WidgetDataType.None,
                name: "11 TextEntry ",
                text1: "SharedMyFeedback"
            ));
            // Returns the step followed by its seven widgets.
            return models;
        }
    }
}
