/*
 * Builds the fixed content of one stage as a flat list of model objects: a level model, a stage
 * model, and, for each of twelve step pages, a step model followed by the widget models on that
 * page. CreateStageWithChildren is the only public entry point and joins the results of the
 * private builders in a fixed order. The list carries no nesting; the tree exists only in the ids:
 * the stage names the level id, every step names the stage id as parentId, and every widget names
 * its step id. All models come from the one WidgetFactory the instance holds. Steps 349 and 350
 * both show 2/11 and are the navigation targets of the two buttons on the first step, so eleven
 * steps are counted while twelve are built.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
    /// <summary>
    /// Implements ILoadableStage with data only: no user state is read, and every id, resource key
    /// and image name is a literal, so each call returns the same content with the same Guid
    /// values.
    /// </summary>
    public class Stage8 : ILoadableStage
    {
        #region  Factories

            /// <summary>
            /// Shared by every builder method below and the only source of model instances here.
            /// Widget calls that leave out optional arguments rely on the factory's defaults, so a
            /// change there alters those widgets without touching this file.
            /// </summary>
            private readonly WidgetFactory _widgetFactory;

        #endregion

        /// <summary>
        /// The factory is created here rather than passed in, so a Stage8 needs no setup before
        /// CreateStageWithChildren is called.
        /// </summary>
        public Stage8()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Returns the level, the stage and every step with its widgets in one list. A new step
        /// needs both a builder method and a call appended here; a builder that is never called
        /// adds nothing to the result.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // A new list on each call, so a caller may change the result without affecting later
            // calls.
            var objects = new List<BaseModelGuid>();
            // Level and stage models go first, so the stage id that every later step uses as
            // parentId already appears earlier in the list.
            objects.AddRange(CreateLevelAndStageModel());
            // Step 348 (1/11) holds two image buttons whose switchPageNavigationOption1 values are
            // the ids of the steps built by the next two calls.
            objects.AddRange(CreateStep348_Etappe8());
            // Steps 349 and 350 both show 2/11. Step 349 sets customNextStepId to step 351's id,
            // which skips over 350 in the order built here.
            objects.AddRange(CreateStep349_Etappe8());
            // Step 350 sets no customNextStepId; step 351 is the builder called right after it.
            objects.AddRange(CreateStep350_Etappe8());
            objects.AddRange(CreateStep351_Etappe8());
            objects.AddRange(CreateStep352_Etappe8());
            // Step 354 (6/11) and the next call, step 355 (7/11), enable the continue check with
            // zero allowed failed checks.
            objects.AddRange(CreateStep353_Etappe8());
            objects.AddRange(CreateStep354_Etappe8());
            // Step 356 (8/11) holds the button that uses ActionType.SendInvitations.
            objects.AddRange(CreateStep355_Etappe8());
            objects.AddRange(CreateStep356_Etappe8());
            // Method numbering jumps from 356 to 359 and later to 361, while the StepCounter texts
            // run on without gaps as 9/11, 10/11 and 11/11; the counter text, not the method name,
            // carries the position.
            objects.AddRange(CreateStep359_Etappe8());
            objects.AddRange(CreateStep361_Etappe8());
            // Step 362 is the last page (11/11) and holds the feedback inputs.
            objects.AddRange(CreateStep362_Etappe8());
            
            return objects;
        }

        /// <summary>
        /// Builds the two top models. The level id literal appears twice, as the level's own id and
        /// as the stage's levelID, so both must change together. The stage id literal appears again
        /// as parentId in every step model below.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // totalSteps is 11 to match the StepCounter denominators, since steps 349 and 350
            // share position 2/11. progressValue starts at 0f; workingTime is given as 7 with no
            // unit stated here. title, primaryText and secondaryText hold keys in the same form as
            // the widget texts, not display strings.
            return new List<BaseModelGuid>()
            {
             _widgetFactory.CreateLevelModel
                (
                 levelID:new Guid("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9")
                ),
             
             _widgetFactory.CreateStageModel
                (
                 stageID: new Guid("31834142-9795-4016-a2c0-4209ee9ac674"),
                 levelID: new Guid("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9"),
                 title: "Level2Etappe8Title",
                 primaryText: "Level2Etappe8Subtitle",
                 secondaryText: "EtappeOptimalWorkingTime",
                 imageSource: "Etappe8_Icon.png",
                 progressValue: 0f,
                 workingTime: 7,
                 totalSteps: 11)
            };
        }
        
        /// <summary>
        /// Step 348 has a continue check that allows one failed check and does not allow missing
        /// values. Its two ImageButton widgets both use ActionType.SwitchForPageNavigation and
        /// differ only in id, icon and target: Daumenhoch_button_select.png names step 349's id,
        /// and Daumenrunter_button_select.png names step 350's id.
        /// </summary>
        private List<BaseModelGuid> CreateStep348_Etappe8()
        {
            // In every builder the step model comes first and its widgets follow, each with
            // parentId equal to that step's id. ContentTitle and StepCounter share row 6, so row
            // numbers need not be unique, and each widget's name begins with its row number.
            var objects = new List<BaseModelGuid>()
                {
                        _widgetFactory.CreateStepModel(id:new Guid("12b18038-1ea0-4039-a350-f4feb0fffb92"), parentId:new Guid("31834142-9795-4016-a2c0-4209ee9ac674"), title:"Level2Etappe8Step1Headline", rawText:"348_Übungsprogramm_Level2_Etappe8_1/11", hasContinueCheck:true, canContinueIfValuesMissing:false,allowedFailedChecks:1),
                    //Main Stackview
                            _widgetFactory.CreateWidgetModel(id:new Guid("e634f6d7-4376-4fbc-ba3f-b4e4b2352b2f"), parentId:new Guid("12b18038-1ea0-4039-a350-f4feb0fffb92"),row:6, widgetType: WidgetType.ContentTitle, widgetDataType:WidgetDataType.None, name:"6 ContentTitle", text1:"Level2Etappe8Step1Headline"),
                            _widgetFactory.CreateWidgetModel(id:new Guid("50926b61-8d9a-4c38-b4ac-daf6979cc565"), parentId:new Guid("12b18038-1ea0-4039-a350-f4feb0fffb92"),row:6, widgetType: WidgetType.StepCounter, widgetDataType:WidgetDataType.None, name:"6 StepCounter", text1:"1/11"),
                            _widgetFactory.CreateWidgetModel(id:new Guid("a69d6669-cba1-4e0d-af6d-8ca9599ab2ad"), parentId:new Guid("12b18038-1ea0-4039-a350-f4feb0fffb92"),row:7, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"7 ContentDescription", text1:"Level2Etappe8Step1Text"),
                            _widgetFactory.CreateWidgetModel(id:new Guid("20ba4e9c-f67b-471b-a4f2-36a813fad32e"), parentId:new Guid("12b18038-1ea0-4039-a350-f4feb0fffb92"),row:8, widgetType: WidgetType.ImageButton, widgetDataType:WidgetDataType.None, name:"8 ImageButton 1", text1:null, 
                                         text2:null, text4:null, text5:null, imageOrIconSource1:"Daumenhoch_button_select.png", imageOrIconSource2:null, videoSource:null, audioSource:null,
                                         text3:null, numberValue1:Double.MinValue, numberValue2:Double.MinValue,
                                         bool1:false, bool2:false, popupTitle:null,
                                         popupMessage:null,
                                         actionType:ActionType.SwitchForPageNavigation, attitudesEnum:AttitudesEnum.None, 
                                         characteristicsEnum:CharacteristicsEnum.None, usedHelpEnum:UsedHelpEnum.None, switchPageNavigationOption1:new Guid("2979fdd0-19e2-4bf9-884b-89e7babc3e08")), 
                            _widgetFactory.CreateWidgetModel(id:new Guid("2ed2e07d-244b-418f-a677-801e69c9fba7"), parentId:new Guid("12b18038-1ea0-4039-a350-f4feb0fffb92"),row:8, widgetType: WidgetType.ImageButton, widgetDataType:WidgetDataType.None, name:"8 ImageButton 2", text1:null, 
                                         text2:null, text4:null, text5:null, imageOrIconSource1:"Daumenrunter_button_select.png", imageOrIconSource2:null, videoSource:null, audioSource:null,
                                         text3:null, numberValue1:Double.MinValue, numberValue2:Double.MinValue,
                                         bool1:false, bool2:false, popupTitle:null,
                                         popupMessage:null,
                                         actionType:ActionType.SwitchForPageNavigation, attitudesEnum:AttitudesEnum.None, 
                                         characteristicsEnum:CharacteristicsEnum.None, usedHelpEnum:UsedHelpEnum.None, switchPageNavigationOption1:new Guid("8b54d94e-dd09-48e3-bdc9-85c3a52e341e"))
                };
            
            return objects;
        }

        
        /// <summary>
        /// Step 349 is the 2/11 page named by the first button on step 348. It is the only step in
        /// this stage with a customNextStepId, which names step 351's id; step 350, the other 2/11
        /// page, comes between them in the order CreateStageWithChildren builds.
        /// </summary>
        private List<BaseModelGuid> CreateStep349_Etappe8()
        {
            // Like most steps here, it has no continue check, allows missing values, and passes
            // int.MaxValue rather than a small count as the allowed failed checks. Its page holds
            // only title, counter and description.
            var objects = new List<BaseModelGuid>()
                {
                                              _widgetFactory.CreateStepModel(id:new Guid("2979fdd0-19e2-4bf9-884b-89e7babc3e08"), parentId:new Guid("31834142-9795-4016-a2c0-4209ee9ac674"), title:"Level2Etappe8Step2Headline", rawText:"349_Übungsprogramm_Level2_Etappe8_2/11", hasContinueCheck:false, canContinueIfValuesMissing:true,allowedFailedChecks:int.MaxValue, customNextStepId:new Guid("45423776-578f-4e6f-ab5c-0882ba082f00")),
                 //Main Stackview
                           _widgetFactory.CreateWidgetModel(id:new Guid("a7f5a7b1-266e-48cb-b99a-c0114d36d713"), parentId:new Guid("2979fdd0-19e2-4bf9-884b-89e7babc3e08"),row:6, widgetType: WidgetType.ContentTitle, widgetDataType:WidgetDataType.None, name:"6 ContentTitle", text1:"Level2Etappe8Step2Headline"),     
                           _widgetFactory.CreateWidgetModel(id:new Guid("83041fe4-f354-4a36-9165-a3f5d13d6146"), parentId:new Guid("2979fdd0-19e2-4bf9-884b-89e7babc3e08"),row:6, widgetType: WidgetType.StepCounter, widgetDataType:WidgetDataType.None, name:"6 StepCounter", text1:"2/11"),
                           _widgetFactory.CreateWidgetModel(id:new Guid("91f78af1-bb98-4437-b34e-46cf24e5e882"), parentId:new Guid("2979fdd0-19e2-4bf9-884b-89e7babc3e08"),row:7, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"7 ContentDescription", text1:"Level2Etappe8Step2Text"),
                };
            
            return objects;
        }

        
        /// <summary>
        /// Step 350 is the 2/11 page named by the second button on step 348. Its title and
        /// description widgets use keys ending in 2, so the two 2/11 pages show different texts
        /// while sharing the same counter text.
        /// </summary>
        private List<BaseModelGuid> CreateStep350_Etappe8()
        {
            // Its id must stay equal to switchPageNavigationOption1 on step 348's second button,
            // or that button points at no step in this list.
            var objects = new List<BaseModelGuid>()
                {
                        _widgetFactory.CreateStepModel(id:new Guid("8b54d94e-dd09-48e3-bdc9-85c3a52e341e"), parentId:new Guid("31834142-9795-4016-a2c0-4209ee9ac674"), title:"Level2Etappe8Step2Headline", rawText:"350_Übungsprogramm_Level2_Etappe8_2/11", hasContinueCheck:false, canContinueIfValuesMissing:true,allowedFailedChecks:int.MaxValue),
                    //Main Stackview
                            _widgetFactory.CreateWidgetModel(id:new Guid("b18bcce5-7af0-406b-82e9-ecf2cc3f544a"), parentId:new Guid("8b54d94e-dd09-48e3-bdc9-85c3a52e341e"),row:6, widgetType: WidgetType.ContentTitle, widgetDataType:WidgetDataType.None, name:"6 ContentTitle", text1:"Level2Etappe8Step2Headline2"),
                            _widgetFactory.CreateWidgetModel(id:new Guid("7f917a08-0681-48c9-978e-0e6e7995a48c"), parentId:new Guid("8b54d94e-dd09-48e3-bdc9-85c3a52e341e"),row:6, widgetType: WidgetType.StepCounter, widgetDataType:WidgetDataType.None, name:"6 StepCounter", text1:"2/11"),
                            _widgetFactory.CreateWidgetModel(id:new Guid("a821b267-297a-496a-a045-fb28c4d10fbe"), parentId:new Guid("8b54d94e-dd09-48e3-bdc9-85c3a52e341e"),row:7, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"7 ContentDescription", text1:"Level2Etappe8Step2Text2"),     
                };
            
            return objects;
        }

        
        /// <summary>
        /// Step 351 (3/11) is the step where both 2/11 pages lead: step 349 names it as
        /// customNextStepId, and its builder is called right after step 350's. Besides title,
        /// counter and description it shows a ContentImage at row 8 with widgetListType None.
        /// </summary>
        private List<BaseModelGuid> CreateStep351_Etappe8()
        {
            // Its id must stay equal to the customNextStepId in step 349, or that jump points at
            // no step.
            var objects = new List<BaseModelGuid>()
                {
                                              _widgetFactory.CreateStepModel(id:new Guid("45423776-578f-4e6f-ab5c-0882ba082f00"), parentId:new Guid("31834142-9795-4016-a2c0-4209ee9ac674"), title:"Level2Etappe8Step3Headline", rawText:"351_Übungsprogramm_Level2_Etappe8_3/11", hasContinueCheck:false, canContinueIfValuesMissing:true,allowedFailedChecks:int.MaxValue),
                 //Main Stackview
                           _widgetFactory.CreateWidgetModel(id:new Guid("2de8b5ac-cc5f-4f06-86f3-6a908d5658af"), parentId:new Guid("45423776-578f-4e6f-ab5c-0882ba082f00"),row:6, widgetType: WidgetType.ContentTitle, widgetDataType:WidgetDataType.None, name:"6 ContentTitle", text1:"Level2Etappe8Step3Headline"),    
                           _widgetFactory.CreateWidgetModel(id:new Guid("cd8d4628-d39e-441e-9dd1-0079e31e9d41"), parentId:new Guid("45423776-578f-4e6f-ab5c-0882ba082f00"),row:6, widgetType: WidgetType.StepCounter, widgetDataType:WidgetDataType.None, name:"6 StepCounter", text1:"3/11"),
                           _widgetFactory.CreateWidgetModel(id:new Guid("04d4afb1-77bb-4df2-9f98-3024d05042f3"), parentId:new Guid("45423776-578f-4e6f-ab5c-0882ba082f00"),row:7, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"7 ContentDescription", text1:"Level2Etappe8Step3Text"),
                           _widgetFactory.CreateWidgetModel(id:new Guid("ceb15b85-3f1c-465e-bad3-df3e6ecb7a2f"), parentId:new Guid("45423776-578f-4e6f-ab5c-0882ba082f00"),row:8, widgetType: WidgetType.ContentImage, widgetDataType:WidgetDataType.None, name:"8 ContentImage", imageOrIconSource1:"Helfer_Entspannungsziele.png", widgetListType: WidgetListType.None)
                };
            
            return objects;
        }

        
        /// <summary>
        /// Step 352 (4/11) has only title, counter and description, with no widget at row 8 and no
        /// continue check.
        /// </summary>
        private List<BaseModelGuid> CreateStep352_Etappe8()
        {
            var objects = new List<BaseModelGuid>()
                {
                                              _widgetFactory.CreateStepModel(id:new Guid("ffa5ba19-ae2b-4c8f-9a7a-e38aec96bc94"), parentId:new Guid("31834142-9795-4016-a2c0-4209ee9ac674"), title:"Level2Etappe8Step4Headline", rawText:"352_Übungsprogramm_Level2_Etappe8_4/11", hasContinueCheck:false, canContinueIfValuesMissing:true,allowedFailedChecks:int.MaxValue),
                 //Main Stackview
                           _widgetFactory.CreateWidgetModel(id:new Guid("7ebda1c1-a642-441b-9bae-89e5e83a3b4c"), parentId:new Guid("ffa5ba19-ae2b-4c8f-9a7a-e38aec96bc94"),row:6, widgetType: WidgetType.ContentTitle, widgetDataType:WidgetDataType.None, name:"6 ContentTitle", text1:"Level2Etappe8Step4Headline"),     
                           _widgetFactory.CreateWidgetModel(id:new Guid("4f2f64a6-936f-4e49-a0a6-5e04b96b1cf8"), parentId:new Guid("ffa5ba19-ae2b-4c8f-9a7a-e38aec96bc94"),row:6, widgetType: WidgetType.StepCounter, widgetDataType:WidgetDataType.None, name:"6 StepCounter", text1:"4/11"),
                           _widgetFactory.CreateWidgetModel(id:new Guid("adc50714-8a15-4921-b6cc-51872f1fb6f2"), parentId:new Guid("ffa5ba19-ae2b-4c8f-9a7a-e38aec96bc94"),row:7, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"7 ContentDescription", text1:"Level2Etappe8Step4Text"),
                };
            
            return objects;
        }

        
        /// <summary>
        /// Step 353 (5/11) shows the same image file as step 351 at row 8, but through a widget
        /// with its own id and parent.
        /// </summary>
        private List<BaseModelGuid> CreateStep353_Etappe8()
        {
            var objects = new List<BaseModelGuid>()
                {
                                              _widgetFactory.CreateStepModel(id:new Guid("8295dff4-7482-4934-a46f-fd1a193bb1a6"), parentId:new Guid("31834142-9795-4016-a2c0-4209ee9ac674"), title:"Level2Etappe8Step5Headline", rawText:"353_Übungsprogramm_Level2_Etappe8_5/11", hasContinueCheck:false, canContinueIfValuesMissing:true,allowedFailedChecks:int.MaxValue),
                 //Main Stackview
                           _widgetFactory.CreateWidgetModel(id:new Guid("2ca0a7cb-5ed9-4365-8cd4-77aa9e6a88cd"), parentId:new Guid("8295dff4-7482-4934-a46f-fd1a193bb1a6"),row:6, widgetType: WidgetType.ContentTitle, widgetDataType:WidgetDataType.None, name:"6 ContentTitle", text1:"Level2Etappe8Step5Headline"),     
                           _widgetFactory.CreateWidgetModel(id:new Guid("1609536d-a6eb-4154-8c00-e0652a51063c"), parentId:new Guid("8295dff4-7482-4934-a46f-fd1a193bb1a6"),row:6, widgetType: WidgetType.StepCounter, widgetDataType:WidgetDataType.None, name:"6 StepCounter", text1:"5/11"),
                           _widgetFactory.CreateWidgetModel(id:new Guid("90252743-53c8-4a88-ae60-70c4776b23c1"), parentId:new Guid("8295dff4-7482-4934-a46f-fd1a193bb1a6"),row:7, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"7 ContentDescription", text1:"Level2Etappe8Step5Text"),
                           _widgetFactory.CreateWidgetModel(id:new Guid("c19e419a-ad7c-468d-839d-24594ca94ff3"), parentId:new Guid("8295dff4-7482-4934-a46f-fd1a193bb1a6"),row:8, widgetType: WidgetType.ContentImage, widgetDataType:WidgetDataType.None, name:"8 ContentImage", imageOrIconSource1:"Helfer_Entspannungsziele.png", widgetListType: WidgetListType.None),
                };
            
            return objects;
        }

        
        /// <summary>
        /// Step 354 (6/11) is strictly checked: hasContinueCheck is true, missing values are not
        /// allowed, and no failed check is permitted. Its row 8 List widget uses widgetListType
        /// MyRelaxationHelper and gives no text keys.
        /// </summary>
        private List<BaseModelGuid> CreateStep354_Etappe8()
        {
            // The List call passes every optional argument by name; null, false, None,
            // Double.MinValue and default fill the slots this widget does not set. The same filler
            // appears in the other long calls in this file.
            var objects = new List<BaseModelGuid>()
                {
                                              _widgetFactory.CreateStepModel(id:new Guid("3ce7c297-9040-4daf-9431-afc4d2a2761e"), parentId:new Guid("31834142-9795-4016-a2c0-4209ee9ac674"), title:"Level2Etappe8Step6Headline", rawText:"354_Übungsprogramm_Level2_Etappe8_6/11", hasContinueCheck:true, canContinueIfValuesMissing:false,allowedFailedChecks:0),
                 //Main Stackview
                     _widgetFactory.CreateWidgetModel(id:new Guid("5d2b3991-7ae9-4b44-beaa-e65b370b9d06"), parentId:new Guid("3ce7c297-9040-4daf-9431-afc4d2a2761e"),row:6, widgetType: WidgetType.ContentTitle, widgetDataType:WidgetDataType.None, name:"6 ContentTitle", text1:"Level2Etappe8Step6Headline"),     
                     _widgetFactory.CreateWidgetModel(id:new Guid("5c641b7f-088e-4de8-a77e-c599c11c3bf6"), parentId:new Guid("3ce7c297-9040-4daf-9431-afc4d2a2761e"),row:6, widgetType: WidgetType.StepCounter, widgetDataType:WidgetDataType.None, name:"6 StepCounter", text1:"6/11"),
                     _widgetFactory.CreateWidgetModel(id:new Guid("f6f5b515-014a-4984-9c26-bec7ca38a7d5"), parentId:new Guid("3ce7c297-9040-4daf-9431-afc4d2a2761e"),row:7, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"7 ContentDescription", text1:"Level2Etappe8Step6Text"),
                     _widgetFactory.CreateWidgetModel(id:new Guid("c974d5a2-9266-44d6-9417-4d0dd85d3fe3"), parentId:new Guid("3ce7c297-9040-4daf-9431-afc4d2a2761e"),row:8, widgetType: WidgetType.List, widgetDataType:WidgetDataType.None, name:"8 List", text1:null, text2:null, text3:null, text4:null, numberValue1:Double.MinValue, numberValue2:Double.MinValue, bool1:false, bool2:false, popupTitle:null, popupMessage:null, actionType:ActionType.None, attitudesEnum:AttitudesEnum.None, characteristicsEnum:CharacteristicsEnum.None, usedHelpEnum:UsedHelpEnum.None, switchPageNavigationOption1:default, widgetListType: WidgetListType.MyRelaxationHelper),
                };
            
            return objects;
        }
        
        /// <summary>
        /// Step 355 (7/11) uses the same strict check settings as step 354. Its row 8 List uses
        /// widgetListType MyRelaxationHelperHelp and, unlike step 354's list, passes text1 and
        /// text2 keys named as placeholder and footer. A second ContentDescription sits at row 10,
        /// and row 9 has no widget on this page.
        /// </summary>
        private List<BaseModelGuid> CreateStep355_Etappe8()
        {
            var objects = new List<BaseModelGuid>()
                {
                                              _widgetFactory.CreateStepModel(id:new Guid("8d9631a5-49c2-47e8-80af-88d3f6c4bb12"), parentId:new Guid("31834142-9795-4016-a2c0-4209ee9ac674"), title:"Level2Etappe8Step7Headline", rawText:"355_Übungsprogramm_Level2_Etappe8_7/11", hasContinueCheck:true, canContinueIfValuesMissing:false,allowedFailedChecks:0),
                 //Main Stackview
                     _widgetFactory.CreateWidgetModel(id:new Guid("808ed180-8ec8-4f6d-85e9-35e0d7dd2de9"), parentId:new Guid("8d9631a5-49c2-47e8-80af-88d3f6c4bb12"),row:6, widgetType: WidgetType.ContentTitle, widgetDataType:WidgetDataType.None, name:"6 ContentTitle", text1:"Level2Etappe8Step7Headline"),     
                     _widgetFactory.CreateWidgetModel(id:new Guid("9f97bc4c-53b9-4cf5-9f2f-6ce363406457"), parentId:new Guid("8d9631a5-49c2-47e8-80af-88d3f6c4bb12"),row:6, widgetType: WidgetType.StepCounter, widgetDataType:WidgetDataType.None, name:"6 StepCounter", text1:"7/11"),
                     _widgetFactory.CreateWidgetModel(id:new Guid("f283ce89-9ea2-4dba-92c4-5b5cb7010cde"), parentId:new Guid("8d9631a5-49c2-47e8-80af-88d3f6c4bb12"),row:7, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"7 ContentDescription", text1:"Level2Etappe8Step7Text"),
                     
                     _widgetFactory.CreateWidgetModel(id:new Guid("0d871974-c9d7-464b-acd8-24704f9b44b7"), parentId:new Guid("8d9631a5-49c2-47e8-80af-88d3f6c4bb12"),row:8, widgetType: WidgetType.List, widgetDataType:WidgetDataType.None, name:"8 List", text1:"Level2Etappe8Step7Placeholder", text2:"Level2Etappe8Step7Footer", text3:null, text4:null, text5:null, numberValue1:Double.MinValue, numberValue2:Double.MinValue, bool1:false, bool2:false, popupTitle:null, popupMessage:null, actionType:ActionType.None, attitudesEnum:AttitudesEnum.None, characteristicsEnum:CharacteristicsEnum.None, usedHelpEnum:UsedHelpEnum.None, switchPageNavigationOption1:default, widgetListType: WidgetListType.MyRelaxationHelperHelp),
                     
                     _widgetFactory.CreateWidgetModel(id:new Guid("e24f9a0e-a5bb-4b18-bcb3-8934a1d9ab59"), parentId:new Guid("8d9631a5-49c2-47e8-80af-88d3f6c4bb12"),row:10, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"10 ContentDescription", text1:"Level2Etappe8Step7Text2")
                };
            
            return objects;
        }

        
        /// <summary>
        /// Step 356 (8/11) holds a TextButton with ActionType.SendInvitations. text1 holds the
        /// button key, while text4 and text5 hold keys named for subject and body. text2 and text3
        /// stay null, so this action draws on different text slots from those the other widgets
        /// set.
        /// </summary>
        private List<BaseModelGuid> CreateStep356_Etappe8()
        {
            // No continue check is set, so this page has no checked input; the button's action is
            // its only interactive part.
            var objects = new List<BaseModelGuid>()
                {
                                              _widgetFactory.CreateStepModel(id:new Guid("0f201ce8-0bbe-4a4b-bd66-c60b9d605cd1"), parentId:new Guid("31834142-9795-4016-a2c0-4209ee9ac674"), title:"Level2Etappe8Step8Headline", rawText:"356_Übungsprogramm_Level2_Etappe8_8/11", hasContinueCheck:false, canContinueIfValuesMissing:true,allowedFailedChecks:int.MaxValue),
                 //Main Stackview
                     _widgetFactory.CreateWidgetModel(id:new Guid("facde678-70cb-46aa-9a89-abe5cbe70bf3"), parentId:new Guid("0f201ce8-0bbe-4a4b-bd66-c60b9d605cd1"),row:6, widgetType: WidgetType.ContentTitle, widgetDataType:WidgetDataType.None, name:"6 ContentTitle", text1:"Level2Etappe8Step8Headline"),     
                     _widgetFactory.CreateWidgetModel(id:new Guid("4658b34f-6400-40f7-8a00-dc9581624e00"), parentId:new Guid("0f201ce8-0bbe-4a4b-bd66-c60b9d605cd1"),row:6, widgetType: WidgetType.StepCounter, widgetDataType:WidgetDataType.None, name:"6 StepCounter", text1:"8/11"),
                     _widgetFactory.CreateWidgetModel(id:new Guid("b3939ce9-394b-4285-9c5e-f295d9195368"), parentId:new Guid("0f201ce8-0bbe-4a4b-bd66-c60b9d605cd1"),row:7, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"7 ContentDescription", text1:"Level2Etappe8Step8Text"),
                     _widgetFactory.CreateWidgetModel(id:new Guid("6ebc96d3-ec45-44fb-89c5-d4eeb69de5fe"), parentId:new Guid("0f201ce8-0bbe-4a4b-bd66-c60b9d605cd1"), row:8, widgetType: WidgetType.TextButton, widgetDataType:WidgetDataType.None, name:"8 TextButton", text1:"Level2Etappe8Step8ButtonText", text2:null, text4:"Level2Etappe8Step8SubjectText", text5:"Level2Etappe8Step8BodyText",imageOrIconSource1:null, imageOrIconSource2:null, videoSource:null, audioSource:null, text3:null, numberValue1:Double.MinValue, numberValue2:Double.MinValue, bool1:false, bool2:false, popupTitle:null, popupMessage:null, actionType:ActionType.SendInvitations, attitudesEnum:AttitudesEnum.None, characteristicsEnum:CharacteristicsEnum.None, usedHelpEnum:UsedHelpEnum.None, switchPageNavigationOption1:default, widgetListType: WidgetListType.None),
                };
            
            return objects;
        }

        
        /// <summary>
        /// Step 359 (9/11) holds an ImageButton with ActionType.ShowScrollableOkDialog. The
        /// dialog's title and message keys go in popupTitle and popupMessage, and the icon is
        /// questionmark.png. The text arguments are left out of this call, so they take the
        /// factory's defaults.
        /// </summary>
        private List<BaseModelGuid> CreateStep359_Etappe8()
        {
            var objects = new List<BaseModelGuid>()
                {
                                              _widgetFactory.CreateStepModel(id:new Guid("8cd6c6f1-87e1-4f96-bc80-a5658033ab38"), parentId:new Guid("31834142-9795-4016-a2c0-4209ee9ac674"), title:"Level2Etappe8Step9Headline", rawText:"359_Übungsprogramm_Level2_Etappe8_9/11", hasContinueCheck:false, canContinueIfValuesMissing:true,allowedFailedChecks:int.MaxValue),
                 //Main Stackview
                     _widgetFactory.CreateWidgetModel(id:new Guid("55357d6d-dd63-4df8-98c1-7ff953b67c0f"), parentId:new Guid("8cd6c6f1-87e1-4f96-bc80-a5658033ab38"),row:6, widgetType: WidgetType.ContentTitle, widgetDataType:WidgetDataType.None, name:"6 ContentTitle", text1:"Level2Etappe8Step9Headline"),     
                     _widgetFactory.CreateWidgetModel(id:new Guid("28a71506-5441-4523-a6f4-4de1bf11dc7c"), parentId:new Guid("8cd6c6f1-87e1-4f96-bc80-a5658033ab38"),row:6, widgetType: WidgetType.StepCounter, widgetDataType:WidgetDataType.None, name:"6 StepCounter", text1:"9/11"),
                     _widgetFactory.CreateWidgetModel(id:new Guid("044bc7c8-bfef-4491-869e-9170d7d356fd"), parentId:new Guid("8cd6c6f1-87e1-4f96-bc80-a5658033ab38"),row:7, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"7 ContentDescription", text1:"Level2Etappe8Step9Text"),
                     _widgetFactory.CreateWidgetModel(id:new Guid("98789c02-d89c-4e1b-a0ef-2905daaaee1c"), parentId:new Guid("8cd6c6f1-87e1-4f96-bc80-a5658033ab38"), row:8, widgetType: WidgetType.ImageButton, widgetDataType:WidgetDataType.None, name:"8 ImageButton", numberValue1:Double.MinValue, numberValue2:Double.MinValue, bool1:false, bool2:false, popupTitle:"Level2Etappe8Step9ButtonText", popupMessage:"Level2Etappe8Step9OverlayText", actionType:ActionType.ShowScrollableOkDialog, attitudesEnum:AttitudesEnum.None, characteristicsEnum:CharacteristicsEnum.None, usedHelpEnum:UsedHelpEnum.None, switchPageNavigationOption1:default, widgetListType: WidgetListType.None, imageOrIconSource1:"questionmark.png"),
                };
            
            return objects;
        }
        
        /// <summary>
        /// Step 361 (10/11) shows a ContentImage from a361_Karte.png at row 8, with no input,
        /// action or continue check.
        /// </summary>
        private List<BaseModelGuid> CreateStep361_Etappe8()
        {
            var objects = new List<BaseModelGuid>()
                {
                                              _widgetFactory.CreateStepModel(id:new Guid("cf2ae5d2-d912-4098-9bfe-6de3a331d685"), parentId:new Guid("31834142-9795-4016-a2c0-4209ee9ac674"), title:"Level2Etappe8Step10Headline", rawText:"361_Übungsprogramm_Level2_Etappe8_10/11", hasContinueCheck:false, canContinueIfValuesMissing:true,allowedFailedChecks:int.MaxValue),
                 //Main Stackview
                     _widgetFactory.CreateWidgetModel(id:new Guid("045d5064-1900-4918-bbbb-584833231f6d"), parentId:new Guid("cf2ae5d2-d912-4098-9bfe-6de3a331d685"),row:6, widgetType: WidgetType.ContentTitle, widgetDataType:WidgetDataType.None, name:"6 ContentTitle", text1:"Level2Etappe8Step10Headline"),     
                     _widgetFactory.CreateWidgetModel(id:new Guid("a0899150-7c99-4894-8488-0e1ffa6339e6"), parentId:new Guid("cf2ae5d2-d912-4098-9bfe-6de3a331d685"),row:6, widgetType: WidgetType.StepCounter, widgetDataType:WidgetDataType.None, name:"6 StepCounter", text1:"10/11"),
                     _widgetFactory.CreateWidgetModel(id:new Guid("986d8111-f436-4d3e-9308-4e6a37c5e6df"), parentId:new Guid("cf2ae5d2-d912-4098-9bfe-6de3a331d685"),row:7, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"7 ContentDescription", text1:"Level2Etappe8Step10Text"),
                     _widgetFactory.CreateWidgetModel(id:new Guid("530723ba-dcc4-4190-ae40-580bc6e8fa8d"), parentId:new Guid("cf2ae5d2-d912-4098-9bfe-6de3a331d685"), row:8, widgetType: WidgetType.ContentImage, widgetDataType:WidgetDataType.None, name:"8 ContentImage", imageOrIconSource1:"a361_Karte.png", widgetListType: WidgetListType.None),
                };
            
            return objects;
        }
        
        /// <summary>
        /// Step 362 (11/11) takes its title and texts from keys starting with Shared instead of
        /// Level2Etappe8 keys. Two TextItemRating widgets at rows 8 and 9 use ActionType.SetRating
        /// with different data types, FeedbackStarRating1 and FeedbackStarRating2. A TextEntry at
        /// row 11 uses FeedbackText, so each of the three inputs has its own WidgetDataType.
        /// </summary>
        private List<BaseModelGuid> CreateStep362_Etappe8()
        {
            // Rows 6 through 11 all hold widgets here, the most on any page of this stage. The
            // rating and text inputs are not enforced by a continue check, since hasContinueCheck
            // is false and missing values are allowed.
            var objects = new List<BaseModelGuid>()
                {
                                              _widgetFactory.CreateStepModel(id:new Guid("2984ed97-7312-44eb-bf7c-ecd876fdcc13"), parentId:new Guid("31834142-9795-4016-a2c0-4209ee9ac674"), title:"Level2Etappe8Step11Headline", rawText:"362_Übungsprogramm_Level2_Etappe8_11/11", hasContinueCheck:false, canContinueIfValuesMissing:true,allowedFailedChecks:int.MaxValue),
                 //Main Stackview
                     _widgetFactory.CreateWidgetModel(id:new Guid("c00023f9-f40d-49d3-b6fa-29a1b4e50937"), parentId:new Guid("2984ed97-7312-44eb-bf7c-ecd876fdcc13"),row:6, widgetType: WidgetType.ContentTitle, widgetDataType:WidgetDataType.None, name:"6 ContentTitle", text1:"SharedStepFeedbackHeadline"),     
                     _widgetFactory.CreateWidgetModel(id:new Guid("d4ef0a68-1256-4c9b-83e5-dca97735ad9d"), parentId:new Guid("2984ed97-7312-44eb-bf7c-ecd876fdcc13"),row:6, widgetType: WidgetType.StepCounter, widgetDataType:WidgetDataType.None, name:"6 StepCounter", text1:"11/11"),
                     _widgetFactory.CreateWidgetModel(id:new Guid("b6d76ce7-cea4-4f74-ac9c-72483f181188"), parentId:new Guid("2984ed97-7312-44eb-bf7c-ecd876fdcc13"),row:7, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"7 ContentDescription", text1:"SharedStepFeedbackText1"),
                     
                     _widgetFactory.CreateWidgetModel(id:new Guid("19c21e3d-2c21-4a2f-934d-824d336d7506"), parentId:new Guid("2984ed97-7312-44eb-bf7c-ecd876fdcc13"), row:8, widgetType: WidgetType.TextItemRating, widgetDataType:WidgetDataType.FeedbackStarRating1, name:"8 TextItemRating 1", text1:"SharedStepFeedbackText2", text2:null, text4:null, text5:null,imageOrIconSource1:null, imageOrIconSource2:null, videoSource:null, audioSource:null, text3:null, numberValue1:Double.MinValue, numberValue2:Double.MinValue, bool1:false, bool2:false, popupTitle:null, popupMessage:null, actionType:ActionType.SetRating, attitudesEnum:AttitudesEnum.None, characteristicsEnum:CharacteristicsEnum.None, usedHelpEnum:UsedHelpEnum.None, switchPageNavigationOption1:default, widgetListType: WidgetListType.None),
                     _widgetFactory.CreateWidgetModel(id:new Guid("4554d3d3-0bb0-4437-8457-564565f64f49"), parentId:new Guid("2984ed97-7312-44eb-bf7c-ecd876fdcc13"), row:9, widgetType: WidgetType.TextItemRating, widgetDataType:WidgetDataType.FeedbackStarRating2, name:"9 TextItemRating 2", text1:"SharedStepFeedbackText3", text2:null, text4:null, text5:null,imageOrIconSource1:null, imageOrIconSource2:null, videoSource:null, audioSource:null, text3:null, numberValue1:Double.MinValue, numberValue2:Double.MinValue, bool1:false, bool2:false, popupTitle:null, popupMessage:null, actionType:ActionType.SetRating, attitudesEnum:AttitudesEnum.None, characteristicsEnum:CharacteristicsEnum.None, usedHelpEnum:UsedHelpEnum.None, switchPageNavigationOption1:default, widgetListType: WidgetListType.None),
                     
                     _widgetFactory.CreateWidgetModel(id:new Guid("266163cf-a996-4e9f-9ccf-e8b98784bdb6"), parentId:new Guid("2984ed97-7312-44eb-bf7c-ecd876fdcc13"),row:10, widgetType: WidgetType.ContentDescription, widgetDataType:WidgetDataType.None, name:"10 ContentDescription", text1:"SharedStepFeedbackText4"),
                     _widgetFactory.CreateWidgetModel(id:new Guid("e55aba6e-771a-4ed1-b1a0-9d2ea71b9873"), parentId:new Guid("2984ed97-7312-44eb-bf7c-ecd876fdcc13"), row:11, widgetType: WidgetType.TextEntry, widgetDataType:WidgetDataType.FeedbackText, name:"11 TextEntry", text1:"SharedMyFeedback", text2:"SharedMyFeedback", text4:null, text5:null,imageOrIconSource1:null, imageOrIconSource2:null, videoSource:null, audioSource:null, text3:null, numberValue1:Double.MinValue, numberValue2:Double.MinValue, bool1:false, bool2:false, popupTitle:null, popupMessage:null, actionType:ActionType.None, attitudesEnum:AttitudesEnum.None, characteristicsEnum:CharacteristicsEnum.None, usedHelpEnum:UsedHelpEnum.None, switchPageNavigationOption1:default, widgetListType: WidgetListType.None),
                };
            
            return objects;
        }
    }
}
