/*
 * Builds the flat list of models that make up one stage of Level 1: a level model, a stage model,
 * eighteen step models covering the counter positions 1/17 to 17/17, and the widgets placed on
 * each step. All of them come from the one WidgetFactory held by the instance. The public
 * CreateStageWithChildren calls one private builder per step in a fixed order and concatenates
 * their lists. Items are linked only by literal Guids: the stage names the level, every step names
 * the stage as ParentGuid, and every widget names its step through parentId. Step 1 holds a menu
 * whose two navigation options point at the two alternative step-2 models, and one of those passes
 * the step-3 Guid as an extra argument.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level1
{
    /// <summary>
    /// Implements ILoadableStage. Nothing is cached in this class, so each call to
    /// CreateStageWithChildren runs every builder again and asks the factory for every model anew.
    /// Every Guid is a string literal parsed at call time, so a given level, stage, step or widget
    /// gets the same Guid on every run and in every returned list. A malformed literal would make
    /// Guid.Parse throw a FormatException when the stage is built, not when the class is compiled.
    /// </summary>
    public class Stage9 : ILoadableStage
    {
        /// <summary>
        /// The single factory behind every level, stage, step and widget model in this class. It is
        /// assigned once in the constructor and, being readonly, cannot be replaced later, so all
        /// builder methods work through the same instance.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;
        /// <summary>
        /// Creates its own WidgetFactory with the parameterless constructor instead of receiving
        /// one, so each Stage9 instance owns a separate factory and needs no setup call before
        /// CreateStageWithChildren.
        /// </summary>
        public Stage9()
        {
            // Runs before any builder can be called. Every builder dereferences _widgetFactory, so
            // this assignment is what lets them work on a freshly constructed instance.
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Assembles the whole stage by appending each builder's list in a fixed order: the level
        /// and stage models first, then step 1/17, the two variants of 2/17, and 3/17 through
        /// 17/17. Each builder adds its step model before that step's widgets, so every ParentGuid
        /// and parentId in the result refers to an item that appears earlier in the list. Only the
        /// navigation options in step 1 and the extra Guid passed by the 187 step point forward.
        /// Reordering these calls changes the list order and can break that parent-before-child
        /// property.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // A new list on every call. AddRange copies the elements of each builder's list into
            // it in call order, and the builders' own lists are not kept.
            var result = new List<BaseModelGuid>();
            // Kept first so that the level model, and the stage model with Guid 94012fba, come
            // before every step that uses that stage Guid as its parent.
            result.AddRange(CreateLevelAndStageModel());
            // Step 1/17 carries the TextItemMenu whose two navigation options name the Guids of
            // the step models built by the next two calls.
            result.AddRange(CreateStep185_1_17());
            // The 187 and 188 builders both produce a step whose counter shows 2/17, and they are
            // the two targets of the step-1 menu's navigation options. That is why eighteen step
            // models still end at a counter of 17.
            result.AddRange(CreateStep187_2_17());
            result.AddRange(CreateStep188_2_17());
            // Step 3/17 has Guid ad38df6c, which is also the eighth argument of the 187 step
            // model. The two methods have to stay in agreement on that value.
            result.AddRange(CreateStep189_3_17());
            result.AddRange(CreateStep190_4_17());
            result.AddRange(CreateStep191_5_17());
            // Step 6/17 is the first step after step 1 whose widgets carry a widgetDataType; here
            // it is MyGoal on a TextEntry.
            result.AddRange(CreateStep192_6_17());
            // Step 7/17 holds three checkbox items and the only step model with the flag
            // combination true, true, 2.
            result.AddRange(CreateStep193_7_17());
            result.AddRange(CreateStep194_8_17());
            result.AddRange(CreateStep195_9_17());
            result.AddRange(CreateStep196_10_17());
            // Steps 11/17 and 12/17 form a pair of List widgets: the list type added here ends in
            // Setter, and the one added by the next call ends in Viewer, with the same base name.
            result.AddRange(CreateStep197_11_17());
            result.AddRange(CreateStep198_12_17());
            result.AddRange(CreateStep199_13_17());
            result.AddRange(CreateStep200_14_17());
            // In each method name the middle number matches the counter text (15 for 15/17) and
            // the leading number matches the DebugInfo prefix (203). The counter, not the leading
            // number, gives the position.
            result.AddRange(CreateStep203_15_17());
            result.AddRange(CreateStep204_16_17());
            // The 17/17 step closes the stage with two star ratings and a free-text entry bound to
            // FeedbackText.
            result.AddRange(CreateStep205_17_17());
            // Returns the concatenated list. The method adds nothing beyond what the builders
            // return and does not check Guids, parent links or row numbers.
            return result;
        }


        /// <summary>
        /// Creates the two container models in one list. The level model gets Guid 1b6e8846. The
        /// stage model gets its own Guid 94012fba, which is the ParentGuid of every step model in
        /// this class, and its second Guid argument repeats the level Guid, linking the stage to
        /// the level.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // Besides the two Guids, the stage model receives a title string, a subtitle string, a
            // working-time string, the icon file name Etappe9_Icon.png and the integers 0, 5 and
            // 17. The last, 17, is the same number used as the denominator in every StepCounter
            // text in this class. The level model is listed before the stage that points to it.
            var result = new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("1b6e8846-188a-482a-977c-110e15788991")),
                _widgetFactory.CreateStageModel(Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"), Guid.Parse("1b6e8846-188a-482a-977c-110e15788991"), "Level1Etappe9Title", "Level1Etappe9Subtitle", "EtappeOptimalWorkingTime", "Etappe9_Icon.png", 0, 5, 17)
            };
            return result;
        }

        /// <summary>
        /// Builds step 1/17: the step model, then a title, a counter, a description and a
        /// TextItemMenu, which is the only widget in this class with navigation options. Its flags
        /// (TypCountable true, TypParentCountAsOne false, TypHardCodedCountAsOne 0) are the same
        /// combination used for steps 6, 8 and 11.
        /// </summary>
        private List<BaseModelGuid> CreateStep185_1_17()
        {
            var result = new List<BaseModelGuid>();

            // The step Guid 384bb2a9 reappears as parentId in all four widgets below, and the
            // headline string is passed again as the ContentTitle text. Renaming either one means
            // changing every occurrence in this method.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("384bb2a9-fc45-4ceb-b0da-f5d288a6e059"),                                       //Guid                
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),                                       //ParentGuid                
                                                      "Level1Etappe9Step1Headline",                                                            //Headline                
                                                      "185_Übungsprogramm_Etappe9_1/17",                                                       //DebugInfo                
                                                      true,                                                                                     //TypCountable                
                                                      false,                                                                                    //TypParentCountAsOne                
                                                      0));                                                                                      //TypHardCodedCountAsOne

            // ContentTitle and StepCounter both sit on row 6, the lowest row used by any widget in
            // this class. Most name strings here begin with the row number followed by the widget
            // type.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f274c954-ad4b-42e8-bcc5-f902c41e464c"),            //Guid                
                                                        parentId: Guid.Parse("384bb2a9-fc45-4ceb-b0da-f5d288a6e059"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step1Headline"));

            // The counter text is a literal 1/17 rather than a computed value. Inserting, removing
            // or reordering steps therefore means editing the counter strings by hand in every
            // affected method.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f605d6c9-0ac7-46c3-8081-704f91163496"),            //Guid                
                                                        parentId: Guid.Parse("384bb2a9-fc45-4ceb-b0da-f5d288a6e059"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "1/17"));

            // The description goes on row 7, directly below the row-6 title and counter. Every
            // step in this class opens with this same row-6, row-7 pattern.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7cb52f23-3108-45e3-b1d7-839fe35dd10b"),            //Guid              
                                                        parentId: Guid.Parse("384bb2a9-fc45-4ceb-b0da-f5d288a6e059"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step1Text"));

            // The menu on row 8 combines two texts, the number values 0.0 and 10, the
            // NumberOfFoundHelper data type and SwitchForPageNavigation. Option 1 is Guid
            // 443eafc8, the step built by CreateStep187_2_17, whose DebugInfo ends in helfer>1.
            // Option 2 is Guid 5e0c86d5, the step built by CreateStep188_2_17, whose DebugInfo
            // ends in helfer=1. If either target step's Guid changes, the matching option here
            // must change with it, or the menu will name a Guid that no model in the returned list
            // carries.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5d217315-33d6-448f-b7e4-8b1d9dcf31f2"),            //Guid              
                                                        parentId: Guid.Parse("384bb2a9-fc45-4ceb-b0da-f5d288a6e059"),
                                                        row: 8,
                                                        widgetType: WidgetType.TextItemMenu,
                                                        name: "8 TextItemMenu",
                                                        text1: "Level1Etappe8Step8TextStart",
                                                        text2: "Level1Etappe8Step8TextEnd",
                                                        numberValue1: 0.0,
                                                        numberValue2: 10,
                                                        widgetDataType: WidgetDataType.NumberOfFoundHelper,
                                                        actionType: ActionType.SwitchForPageNavigation,
                                                        switchPageNavigationOption1: Guid.Parse("443eafc8-283f-4bfb-9d9c-7f9d684694a0"),
                                                        switchPageNavigationOption2: Guid.Parse("5e0c86d5-5a50-4048-a8af-58ddf3b374e0")));

            // Returns five models: the step and its four widgets, in the order added.
            return result;
        }


        /// <summary>
        /// Builds the first variant of step 2/17, the target of option 1 in the step-1 menu. It is
        /// the only step created inside a collection initializer and the only one that passes an
        /// eighth argument: Guid ad38df6c, the Guid of the 3/17 step model from CreateStep189_3_17.
        /// Its flags are the false, true, Int32.MaxValue combination shared by most steps.
        /// </summary>
        private List<BaseModelGuid> CreateStep187_2_17()
        {
            // The positional arguments follow the order labelled in the commented calls elsewhere:
            // Guid, ParentGuid, Headline, DebugInfo, TypCountable, TypParentCountAsOne,
            // TypHardCodedCountAsOne, then the extra Guid. Changing the 3/17 step's Guid requires
            // updating this last argument too.
            var result = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("443eafc8-283f-4bfb-9d9c-7f9d684694a0"),
                                   Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),
                                                      "Level1Etappe9Step2HeadlineA",
                                                      "187_Übungsprogramm_Etappe9_2/17_helfer>1",
                                                      false,
                                                      true,
                                                      Int32.MaxValue,
                                                      Guid.Parse("ad38df6c-2209-4b07-a29c-f56a2d3e5ba6"))
            };

            // These three widgets are written one per line but form the same title, counter and
            // description trio as in the longer-formatted methods. parentId 443eafc8 ties them to
            // this step.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e557cb07-07ea-4360-b528-2da19c430ad4"), parentId: Guid.Parse("443eafc8-283f-4bfb-9d9c-7f9d684694a0"), row: 6, widgetType: WidgetType.ContentTitle, name: "6 ContentTitle", text1: "Level1Etappe9Step2HeadlineA"));
            // Shows 2/17, the same text as the other variant, so both alternatives occupy the same
            // counter position.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("36bf1866-bd19-41ae-8e30-e23900453d01"), parentId: Guid.Parse("443eafc8-283f-4bfb-9d9c-7f9d684694a0"), row: 6, widgetType: WidgetType.StepCounter, name: "6 StepCounter", text1: "2/17"));
            // The description uses the A-suffixed string, matching the A headline; the 188 variant
            // uses B-suffixed strings in the same places.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5455663a-4fd8-4820-958c-2535ac6ed21d"), parentId: Guid.Parse("443eafc8-283f-4bfb-9d9c-7f9d684694a0"), row: 7, widgetType: WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level1Etappe9Step2TextA"));

            // This variant ends at row 7 and has no input, list or image widget.
            return result;
        }

        /// <summary>
        /// Builds the second variant of step 2/17, the target of option 2 in the step-1 menu. It
        /// carries the B headline and description strings and no eighth argument. Its flags are
        /// false, true, Int32.MaxValue, the same as the A variant.
        /// </summary>
        private List<BaseModelGuid> CreateStep188_2_17()
        {
            var result = new List<BaseModelGuid>();

            // The debug string differs from the A variant only in its helfer=1 suffix. DebugInfo
            // is the fourth positional argument, and every debug string in this class starts with
            // the number from its method name.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("5e0c86d5-5a50-4048-a8af-58ddf3b374e0"),                                                                                //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),               //ParentGuid   
                                                      "Level1Etappe9Step2HeadlineB",                                                                                             //Headline
                                                      "188_Übungsprogramm_Etappe9_2/17_helfer=1",                                                                               //DebugInfo    
                                                      false,                       //TypCountable      
                                                      true,                       //TypParentCountAsOne    
                                                      Int32.MaxValue));          //TypHardCodedCountAsOne  

            // The title row uses Level1Etappe9Step2HeadlineB, the same string passed above as this
            // step's headline.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3168666b-f0ab-4e0c-b029-e1d99c6295b8"),                    //Guid              
                                                        parentId: Guid.Parse("5e0c86d5-5a50-4048-a8af-58ddf3b374e0"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step2HeadlineB"));

            // A change to the counter text for position 2 has to be made in both variant methods,
            // since each one writes its own 2/17.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b08cc735-18dc-46d7-974e-cea7c8fabed7"),                    //Guid              
                                                        parentId: Guid.Parse("5e0c86d5-5a50-4048-a8af-58ddf3b374e0"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "2/17"));

            // The row-7 description closes this step; like the A variant, it has no widget beyond
            // this row.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5f8d40f1-8741-40a3-aa39-890ca6c210fe"),                    //Guid             
                                                        parentId: Guid.Parse("5e0c86d5-5a50-4048-a8af-58ddf3b374e0"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step2TextB"));
            return result;
        }

        /// <summary>
        /// Builds step 3/17, whose Guid ad38df6c is also referenced by the A variant of step 2.
        /// After the usual title, counter and description it adds an image on row 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep189_3_17()
        {
            var result = new List<BaseModelGuid>();

            // Uses the false, true, Int32.MaxValue flags. Renaming this Guid requires updating the
            // eighth argument in CreateStep187_2_17 as well as the four parentIds below.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("ad38df6c-2209-4b07-a29c-f56a2d3e5ba6"),                                                                                   //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),                //ParentGuid  
                                                      "Level1Etappe9Step3Headline",                                                                                               //Headline
                                                      "189_Übungsprogramm_Etappe9_3/17",                                                                                         //DebugInfo    
                                                      false,                        //TypCountable      
                                                      true,                        //TypParentCountAsOne    
                                                      Int32.MaxValue));           //TypHardCodedCountAsOne 

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c04419ff-5c9d-4c74-b283-39f8685dc977"),                      //Guid              
                                                        parentId: Guid.Parse("ad38df6c-2209-4b07-a29c-f56a2d3e5ba6"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step3Headline"));

            // The counter 3/17 follows directly after both 2/17 variants.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4659cbab-94e3-4aa0-ab99-4d091ebc6283"),                      //Guid              
                                                        parentId: Guid.Parse("ad38df6c-2209-4b07-a29c-f56a2d3e5ba6"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "3/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cc8ddcb3-6767-45b4-b8e0-ce9304f61001"),                      //Guid              
                                                        parentId: Guid.Parse("ad38df6c-2209-4b07-a29c-f56a2d3e5ba6"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step3Text"));

            // ContentImage widgets in this class are given only imageOrIconSource1, a file name,
            // and no text. This one uses a189_mentalesTraining.png, whose number prefix repeats
            // the one in the method name.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4a432f78-e3f0-436d-88f3-912f54d3e548"),                      //Guid              
                                                        parentId: Guid.Parse("ad38df6c-2209-4b07-a29c-f56a2d3e5ba6"),
                                                        row: 8,
                                                        widgetType: WidgetType.ContentImage,
                                                        name: "8 ContentImage",
                                                        imageOrIconSource1: "a189_mentalesTraining.png"));

            return result;
        }

        /// <summary>
        /// Builds step 4/17 with the same shape as step 3: title and counter on row 6, description
        /// on row 7 and an image on row 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep190_4_17()
        {
            var result = new List<BaseModelGuid>();

            // The false, true, Int32.MaxValue flags are used by every step except steps 1, 6, 7, 8
            // and 11, which pass other values.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("c1972150-36bf-42ce-aa68-a0118df17d59"),                                                                            //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),              //ParentGuid   
                                                      "Level1Etappe9Step4Headline",                                                                                        //Headline
                                                      "190_Übungsprogramm_Etappe9_4/17",                                                                            //DebugInfo    
                                                      false,                     //TypCountable      
                                                      true,                     //TypParentCountAsOne    
                                                      Int32.MaxValue));        //TypHardCodedCountAsOne 


            // parentId c1972150 must match the step Guid above; each of the four widgets here
            // repeats it.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("39adc3a4-71e3-4413-b153-8053dc8066ef"),                //Guid             
                                                        parentId: Guid.Parse("c1972150-36bf-42ce-aa68-a0118df17d59"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step4Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e19593a8-13bd-4c3f-b1f6-b6ed553750a1"),                //Guid              
                                                        parentId: Guid.Parse("c1972150-36bf-42ce-aa68-a0118df17d59"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "4/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d1fe90b8-a409-4606-8624-293631658680"),               //Guid              
                                                        parentId: Guid.Parse("c1972150-36bf-42ce-aa68-a0118df17d59"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step4Text"));

            // The image Gehirn_1.png has no number prefix, unlike the a189, a191 and a199 images
            // in neighbouring steps.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5c165509-f3f6-4616-b97e-ddd56fad3dda"),                //Guid
                                                        parentId: Guid.Parse("c1972150-36bf-42ce-aa68-a0118df17d59"),
                                                        row: 8,
                                                        widgetType: WidgetType.ContentImage,
                                                        name: "8 ContentImage",
                                                        imageOrIconSource1: "Gehirn_1.png"));

            return result;
        }

        /// <summary>
        /// Builds step 5/17: title, counter, description and an image. It is the last of steps 3 to
        /// 5, none of which gives a widget a data type or an action type.
        /// </summary>
        private List<BaseModelGuid> CreateStep191_5_17()
        {
            var result = new List<BaseModelGuid>();

            // The step Guid 1d63d5d3 is referenced only by the parentIds in this method; no
            // navigation option or extra argument points at it.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("1d63d5d3-4a01-4a5a-803e-6499ec17083e"),                   //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),                //ParentGuid   
                                                      "Level1Etappe9Step5Headline",                                                                         //Headline
                                                      "191_Übungsprogramm_Etappe9_5/17",													      //DebugInfo    
                                                      false,                    //TypCountable      
                                                      true,                    //TypParentCountAsOne    
                                                      Int32.MaxValue));       //TypHardCodedCountAsOne 

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f8745567-3e33-455e-9341-f0f9bebefdb2"),                //Guid              
                                                        parentId: Guid.Parse("1d63d5d3-4a01-4a5a-803e-6499ec17083e"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step5Headline"));

            // The counter 5/17 is the last one before the countable step 6.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f011f76e-ef73-417b-a43a-930f2f058c99"),                //Guid              
                                                        parentId: Guid.Parse("1d63d5d3-4a01-4a5a-803e-6499ec17083e"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "5/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("bfcad15e-d83c-457d-999f-9833d9cb2bdc"),                //Guid              
                                                        parentId: Guid.Parse("1d63d5d3-4a01-4a5a-803e-6499ec17083e"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step5Text"));

            // a191_mentalesTraining.png shares its base name with the step-3 image and differs
            // only in the number prefix.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("489abf41-b1a7-4025-b6b9-38b571b6923e"),                   //Guid
                                                        parentId: Guid.Parse("1d63d5d3-4a01-4a5a-803e-6499ec17083e"),
                                                        row: 8,
                                                        widgetType: WidgetType.ContentImage,
                                                        name: "8 ContentImage",
                                                        imageOrIconSource1: "a191_mentalesTraining.png"));

            return result;
        }

        /// <summary>
        /// Builds step 6/17, the first step after step 1 with the countable flag set. It adds a
        /// TextEntry on row 8 bound to WidgetDataType.MyGoal.
        /// </summary>
        private List<BaseModelGuid> CreateStep192_6_17()
        {
            var result = new List<BaseModelGuid>();

            // The flags are true, false, 0, identical to step 1. The 0 contrasts with the
            // Int32.MaxValue passed by the non-countable steps and the 2 passed by step 7.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("7a1be081-5a4b-47e4-9fc0-e81ff9789b07"),           //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),      //ParentGuid   
                                                      "Level1Etappe9Step6Headline",                                  //Headline
                                                      "192_Übungsprogramm_Etappe9_6/17",                   //DebugInfo    
                                                      true,                 //TypCountable      
                                                      false,                 //TypParentCountAsOne    
                                                      0));                  //TypHardCodedCountAsOne 

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2a6bad1d-a3d4-4acb-9fb5-adb30a6108d6"),            //Guid             
                                                        parentId: Guid.Parse("7a1be081-5a4b-47e4-9fc0-e81ff9789b07"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step6Headline"));

            // Both row-6 widgets are parented to 7a1be081, the step Guid created above.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c0c588a1-8560-4605-a6ad-c8fae0e02892"),            //Guid              
                                                        parentId: Guid.Parse("7a1be081-5a4b-47e4-9fc0-e81ff9789b07"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "6/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7bbfab96-6d3c-416c-bd66-2a7109e39cdd"),           //Guid             
                                                        parentId: Guid.Parse("7a1be081-5a4b-47e4-9fc0-e81ff9789b07"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step6Text"));

            // The TextEntry receives two strings and a widgetDataType: Level1Etappe9Step6Text2 as
            // text1, Level1Etappe9Step6Placeholder as text2, and MyGoal. The TextEntry widgets in
            // steps 8 and 17 are built with the same text1, text2, widgetDataType shape.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("56b3cf51-56a5-462b-92df-027382856d91"),            //Guid             
                                                        parentId: Guid.Parse("7a1be081-5a4b-47e4-9fc0-e81ff9789b07"),
                                                        row: 8,
                                                        widgetType: WidgetType.TextEntry,
                                                        name: "8 TextEntry",
                                                        text1: "Level1Etappe9Step6Text2",
                                                        text2: "Level1Etappe9Step6Placeholder",
                                                        widgetDataType: WidgetDataType.MyGoal));

            return result;
        }

        /// <summary>
        /// Builds step 7/17: three checkbox items on rows 8 to 10 between a description on row 7
        /// and another on row 11. It is the only step with both TypCountable and
        /// TypParentCountAsOne true, and the only one passing 2 as the last flag.
        /// </summary>
        private List<BaseModelGuid> CreateStep193_7_17()
        {
            var result = new List<BaseModelGuid>();

            // This class uses three flag combinations in all: (true, false, 0), (false, true,
            // Int32.MaxValue), and the (true, true, 2) passed only here.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("583d848d-882b-4bba-83e4-cf454502e0c9"),             //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),        //ParentGuid  
                                                      "Level1Etappe9Step7Headline",                                  //Headline
                                                      "193_Übungsprogramm_Etappe9_7/17",                          //DebugInfo    
                                                      true,                 //TypCountable      
                                                      true,                 //TypParentCountAsOne    
                                                      2));                  //TypHardCodedCountAsOne  

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8ae8059c-4876-4fb7-87e8-35a7c5f740df"),             //Guid              
                                                        parentId: Guid.Parse("583d848d-882b-4bba-83e4-cf454502e0c9"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step7Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("33e52214-6448-46df-ab4e-fcf0f9cfc980"),             //Guid              
                                                        parentId: Guid.Parse("583d848d-882b-4bba-83e4-cf454502e0c9"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "7/17"));

            // The first description, Level1Etappe9Step7Text1, introduces the checkbox list; Text2
            // to Text4 follow on the items.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("de08b850-e1c0-47f5-8e01-d1282349da03"),             //Guid              
                                                        parentId: Guid.Parse("583d848d-882b-4bba-83e4-cf454502e0c9"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step7Text1"));

            // Each checkbox item pairs WidgetDataType.WidgetDataItem with
            // ActionType.SwitchCheckbox and one text1 string. Their names end in 1, 2 and 3, and
            // each has its own Guid.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a651c144-aef8-4944-80d6-b00d4339ea6b"),             //Guid            
                                                        parentId: Guid.Parse("583d848d-882b-4bba-83e4-cf454502e0c9"),
                                                        row: 8,
                                                        widgetType: WidgetType.CheckboxTextItem,
                                                        name: "8 CheckboxTextItem 1",
                                                        text1: "Level1Etappe9Step7Text2",
                                                        widgetDataType: WidgetDataType.WidgetDataItem,
                                                        actionType: ActionType.SwitchCheckbox));

            // The second item is on row 9; the rows rise by one per checkbox. Keeping the rows
            // consecutive after inserting an item would mean shifting the row of every widget
            // after it, including the closing description.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b52345e5-cb6c-4b5e-8754-d88c1692b0c2"),             //Guid               
                                                        parentId: Guid.Parse("583d848d-882b-4bba-83e4-cf454502e0c9"),
                                                        row: 9,
                                                        widgetType: WidgetType.CheckboxTextItem,
                                                        name: "9 CheckboxTextItem 2",
                                                        text1: "Level1Etappe9Step7Text3",
                                                        widgetDataType: WidgetDataType.WidgetDataItem,
                                                        actionType: ActionType.SwitchCheckbox));

            // The third and last checkbox item is on row 10 and uses Level1Etappe9Step7Text4.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9b7df5b7-7929-4511-ad3e-04fbe997b39c"),              //Guid             
                                                        parentId: Guid.Parse("583d848d-882b-4bba-83e4-cf454502e0c9"),
                                                        row: 10,
                                                        widgetType: WidgetType.CheckboxTextItem,
                                                        name: "10 CheckboxTextItem 3",
                                                        text1: "Level1Etappe9Step7Text4",
                                                        widgetDataType: WidgetDataType.WidgetDataItem,
                                                        actionType: ActionType.SwitchCheckbox));

            // A description on row 11 follows the checkboxes. Steps 7, 8, 14 and 17 are the ones
            // that carry a second ContentDescription.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("495d442b-a04d-4a67-a2aa-338240a8106a"),                    //Guid             
                                                        parentId: Guid.Parse("583d848d-882b-4bba-83e4-cf454502e0c9"),
                                                        row: 11,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "11 ContentDescription",
                                                        text1: "Level1Etappe9Step7Text5"));

            return result;
        }

        /// <summary>
        /// Builds step 8/17 with seven widgets: title, counter, description, a TextEntry bound to
        /// MyHelpfulAttitude on row 8, a second description on row 9, a bordered text item bound to
        /// AttitudeTarget on row 10, and an image on row 11.
        /// </summary>
        private List<BaseModelGuid> CreateStep194_8_17()
        {
            var result = new List<BaseModelGuid>();

            // A countable step with the same true, false, 0 flags as steps 1, 6 and 11.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("42aece6d-6592-473a-9a66-d129179ee855"),             //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),         //ParentGuid   
                                                      "Level1Etappe9Step8Headline",                                  //Headline
                                                      "194_Übungsprogramm_Etappe9_8/17",                    //DebugInfo    
                                                      true,                 //TypCountable      
                                                      false,                 //TypParentCountAsOne    
                                                      0));                  //TypHardCodedCountAsOne    

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c9351999-7356-4d2f-a762-d6c0586713b9"),            //Guid              
                                                    parentId: Guid.Parse("42aece6d-6592-473a-9a66-d129179ee855"),
                                                    row: 6,
                                                    widgetType: WidgetType.ContentTitle,
                                                    name: "6 ContentTitle",
                                                    text1: "Level1Etappe9Step8Headline"));

            // The counter 8/17 sits on row 6 beside the title, as in every step.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d46e0368-045a-4a48-aae5-3fd2ce11c4e3"),             //Guid              
                                                        parentId: Guid.Parse("42aece6d-6592-473a-9a66-d129179ee855"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "8/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a3f5aa22-e116-4390-97ea-8468c5fa51bf"),             //Guid              
                                                        parentId: Guid.Parse("42aece6d-6592-473a-9a66-d129179ee855"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step8Text1"));

            // The TextEntry gets a headline string as text1 and a placeholder string as text2. Its
            // data type, MyHelpfulAttitude, is distinct from the AttitudeTarget type of the row-10
            // item.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c53bebc6-a999-4ad0-b5a3-ac7a25ba5b9a"),             //Guid           
                                                        parentId: Guid.Parse("42aece6d-6592-473a-9a66-d129179ee855"),
                                                        row: 8,
                                                        widgetType: WidgetType.TextEntry,
                                                        name: "8 TextEntry",
                                                        text1: "Level1Etappe9Step8TextEntryHeadline",
                                                        text2: "Level1Etappe9Step8TextEntryPlaceholder",
                                                        widgetDataType: WidgetDataType.MyHelpfulAttitude));

            // The second description on row 9 separates the entry from the bordered item below.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a76e1fd9-4e69-478a-8d03-73f0def28349"),             //Guid              
                                                        parentId: Guid.Parse("42aece6d-6592-473a-9a66-d129179ee855"),
                                                        row: 9,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "9 ContentDescription",
                                                        text1: "Level1Etappe9Step8Text2"));

            // The only TextItemBordered in this class. It is given no text strings, only the
            // widgetDataType AttitudeTarget.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("88eacdb5-fa80-48fa-9d82-dbb45dbf3da6"),             //Guid              
                                                        parentId: Guid.Parse("42aece6d-6592-473a-9a66-d129179ee855"),
                                                        row: 10,
                                                        widgetType: WidgetType.TextItemBordered,
                                                        name: "10 TextItemBordered",
                                                        widgetDataType: WidgetDataType.AttitudeTarget));

            // The image Haltungen.png on row 11 is the last widget of this step.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("20afe66b-58b8-4be8-aa43-8c27d6d308cd"),             //Guid              
                                                        parentId: Guid.Parse("42aece6d-6592-473a-9a66-d129179ee855"),
                                                        row: 11,
                                                        widgetType: WidgetType.ContentImage,
                                                        name: "11 ContentImage",
                                                        imageOrIconSource1: "Haltungen.png"));

            return result;
        }

        /// <summary>
        /// Builds step 9/17: the usual three widgets, then a List widget of type MyStrengthsViewer
        /// on row 8 and the image Staerken.png on row 10.
        /// </summary>
        private List<BaseModelGuid> CreateStep195_9_17()
        {
            var result = new List<BaseModelGuid>();

            // A non-countable step between the countable steps 8 and 11, carrying the false, true,
            // Int32.MaxValue flags.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("864a7a58-9f66-42f3-a3f4-4bbacd073279"),             //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),        //ParentGuid   
                                                      "Level1Etappe9Step9Headline",                                  //Headline
                                                      "195_Übungsprogramm_Etappe9_9/17",                      //DebugInfo    
                                                      false,                 //TypCountable      
                                                      true,                 //TypParentCountAsOne    
                                                      Int32.MaxValue));    //TypHardCodedCountAsOne   

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2fd15e8f-d878-459c-85e6-156aed920853"),             //Guid             
                                                        parentId: Guid.Parse("864a7a58-9f66-42f3-a3f4-4bbacd073279"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step9Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cd6488ed-a6a3-4777-a42a-0f604e2edb52"),            //Guid          
                                                        parentId: Guid.Parse("864a7a58-9f66-42f3-a3f4-4bbacd073279"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "9/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5068139f-962c-4074-beea-2c488d4dfcd5"),            //Guid                
                                                        parentId: Guid.Parse("864a7a58-9f66-42f3-a3f4-4bbacd073279"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step9Text"));

            // List widgets in this class are configured through widgetListType rather than
            // widgetDataType, and this one receives no text strings at all. The next widget is
            // placed on row 10, so row 9 is not used in this step.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3266b88a-8b2b-410d-9ddb-15b05374058d"),                 //Guid            
                                                        parentId: Guid.Parse("864a7a58-9f66-42f3-a3f4-4bbacd073279"),
                                                        row: 8,
                                                        widgetType: WidgetType.List,
                                                        name: "8 List",
                                                        widgetListType: WidgetListType.MyStrengthsViewer));

            // The image is parented to 864a7a58 like the other widgets of step 9.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0493621e-a683-4273-a442-90eb9395922d"),              //Guid              
                                                       parentId: Guid.Parse("864a7a58-9f66-42f3-a3f4-4bbacd073279"),
                                                       row: 10,
                                                       widgetType: WidgetType.ContentImage,
                                                       name: "10 ContentImage",
                                                       imageOrIconSource1: "Staerken.png"));

            return result;
        }

        /// <summary>
        /// Builds step 10/17 with two List widgets, a MyPrimerViewer on row 8 and an
        /// AdditionalPrimer on row 10, followed by the image Primer.png on row 11.
        /// </summary>
        private List<BaseModelGuid> CreateStep196_10_17()
        {
            var result = new List<BaseModelGuid>();

            // Non-countable flags false, true, Int32.MaxValue, as on step 9 and on steps 12 to 17.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("27d85c1f-6580-44da-acdf-2190313cb39f"),                            //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),                           //ParentGuid   
                                                      "CreateGoalPage10HeadlineText",                                                                   //Headline
                                                      "196_Übungsprogramm_Etappe9_10/17",                                              //DebugInfo    
                                                      false,                            //TypCountable      
                                                      true,                            //TypParentCountAsOne    
                                                      Int32.MaxValue));                //TypHardCodedCountAsOne   

            // The title text is passed directly as Level1Etappe9Step10Headline on row 6.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2db6dc35-a6bd-4ec7-8255-ed1fb4f52e70"),                       //Guid             
                                                        parentId: Guid.Parse("27d85c1f-6580-44da-acdf-2190313cb39f"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step10Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3f8f311c-1e4a-4632-84e9-890862f23f92"),                       //Guid            
                                                        parentId: Guid.Parse("27d85c1f-6580-44da-acdf-2190313cb39f"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "10/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d829dded-169a-47b4-b260-84dea87d0885"),                       //Guid             
                                                        parentId: Guid.Parse("27d85c1f-6580-44da-acdf-2190313cb39f"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step10Text"));

            // The first list, MyPrimerViewer, is given only its list type. Row 9 is left unused
            // before the second list.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("183f8c60-851d-473b-9a85-0483fbbffb55"),                         //Guid          
                                                        parentId: Guid.Parse("27d85c1f-6580-44da-acdf-2190313cb39f"),
                                                        row: 8,
                                                        widgetType: WidgetType.List,
                                                        name: "8 List",
                                                        widgetListType: WidgetListType.MyPrimerViewer));

            // Unlike the first list, this List widget is given text1 and text2 strings alongside
            // widgetListType AdditionalPrimer.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6621df68-ac22-470b-8dad-5e2feee9ae95"),                      //Guid             
                                                        parentId: Guid.Parse("27d85c1f-6580-44da-acdf-2190313cb39f"),
                                                        row: 10,
                                                        widgetType: WidgetType.List,
                                                        name: "10 TextEntry",
                                                        text1: "Level1Etappe9Step10TextEntryHeadline",
                                                        text2: "Level1Etappe9Step10TextEntryPlaceholder",
                                                        widgetListType: WidgetListType.AdditionalPrimer));

            // Primer.png on row 11 closes the step after the two lists.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b2497a10-2a44-4461-9900-3578bb535833"),                      //Guid               
                                                        parentId: Guid.Parse("27d85c1f-6580-44da-acdf-2190313cb39f"),
                                                        row: 11,
                                                        widgetType: WidgetType.ContentImage,
                                                        name: "11 ContentImage",
                                                        imageOrIconSource1: "Primer.png"));

            return result;
        }

        /// <summary>
        /// Builds step 11/17, a countable step whose only widget beyond the usual three is a List
        /// of type MyPossibleBehaviorsSetter with a text string and a placeholder string.
        /// </summary>
        private List<BaseModelGuid> CreateStep197_11_17()
        {
            var result = new List<BaseModelGuid>();

            // The flags true, false, 0 appear here for the last time in this class; every later
            // step passes false, true, Int32.MaxValue.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("64a8cf23-b6ed-4e8e-82cf-737952364ba7"),                 //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),            //ParentGuid   
                                                      "Level1Etappe9Step11Headline",                                      //Headline
                                                      "197_Übungsprogramm_Etappe9_11/17",                        //DebugInfo    
                                                      true,                     //TypCountable      
                                                      false,                     //TypParentCountAsOne    
                                                      0));                      //TypHardCodedCountAsOne    

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6311a3d3-ba46-4b1e-b6f0-d4ac3d60f4d4"),                //Guid             
                                                        parentId: Guid.Parse("64a8cf23-b6ed-4e8e-82cf-737952364ba7"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step11Headline"));

            // The counter 11/17 is on row 6, parented to step 64a8cf23.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6ead31b7-5322-4547-986e-db453c5e0ca3"),               //Guid             
                                                        parentId: Guid.Parse("64a8cf23-b6ed-4e8e-82cf-737952364ba7"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "11/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4c216bd1-27e2-4008-b1ab-d81e6a0db7aa"),               //Guid             
                                                        parentId: Guid.Parse("64a8cf23-b6ed-4e8e-82cf-737952364ba7"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step11Text"));

            // Unlike the viewer lists in steps 9, 10 and 12, this List receives text1 and text2.
            // The next step adds a MyPossibleBehaviorsViewer list with the same base name.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0013b802-0169-4bfc-be98-fc3723c7d60f"),               //Guid           
                                                        parentId: Guid.Parse("64a8cf23-b6ed-4e8e-82cf-737952364ba7"),
                                                        row: 8,
                                                        widgetType: WidgetType.List,
                                                        name: "8 List",
                                                        text1: "Level1Etappe9Step11Text2",
                                                        text2: "Level1Etappe9Step11Placeholder",
                                                        widgetListType: WidgetListType.MyPossibleBehaviorsSetter));

            return result;
        }

        /// <summary>
        /// Builds step 12/17: title, counter, description and a MyPossibleBehaviorsViewer List on
        /// row 8 with no text strings.
        /// </summary>
        private List<BaseModelGuid> CreateStep198_12_17()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("65509701-77e6-4e91-80b5-0d352ed6702d"),              //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),          //ParentGuid   
                                                      "Level1Etappe9Step12Headline",                                  //Headline
                                                      "198_Übungsprogramm_Etappe9_12/17",                     //DebugInfo    
                                                      false,                  //TypCountable      
                                                      true,                  //TypParentCountAsOne    
                                                      Int32.MaxValue));     //TypHardCodedCountAsOne    

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b405ad2a-a67c-42cb-8651-e7eb174860fd"),            //Guid             
                                                        parentId: Guid.Parse("65509701-77e6-4e91-80b5-0d352ed6702d"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step12Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("91a9f5c7-d663-4fd6-9de0-86256ad0ed57"),             //Guid             
                                                        parentId: Guid.Parse("65509701-77e6-4e91-80b5-0d352ed6702d"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "12/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("44dbf9f8-e5d5-41b2-aee1-98f1b702df8f"),             //Guid             
                                                        parentId: Guid.Parse("65509701-77e6-4e91-80b5-0d352ed6702d"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step12Text"));

            // Besides Guid, parentId, row, widget type and name, the list type is the only setting
            // passed to this widget.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("95bd7cbf-47b6-46c6-a6b6-5b57c48180ef"),                //Guid          
                                                        parentId: Guid.Parse("65509701-77e6-4e91-80b5-0d352ed6702d"),
                                                        row: 8,
                                                        widgetType: WidgetType.List,
                                                        name: "8 List",
                                                        widgetListType: WidgetListType.MyPossibleBehaviorsViewer));

            return result;
        }

        /// <summary>
        /// Builds step 13/17, shaped like steps 3 to 5: a description on row 7 and the image
        /// a199_MeineZiele.png on row 8, with no data or action types.
        /// </summary>
        private List<BaseModelGuid> CreateStep199_13_17()
        {
            var result = new List<BaseModelGuid>();

            // The step Guid 964276d8 is used only by the four parentIds that follow.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("964276d8-f0fc-4cf5-addb-422285291fbe"),                //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),          //ParentGuid  
                                                      "Level1Etappe9Step13Headline",                                  //Headline
                                                      "199_Übungsprogramm_Etappe9_13/17",                     //DebugInfo    
                                                      false,                  //TypCountable      
                                                      true,                  //TypParentCountAsOne    
                                                      Int32.MaxValue));     //TypHardCodedCountAsOne     

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a844baa7-ca13-4d8d-a8d8-6752416755a6"),             //Guid            
                                                        parentId: Guid.Parse("964276d8-f0fc-4cf5-addb-422285291fbe"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step13Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("39d1860b-a7b9-4a7a-a839-d9f871e0fb72"),            //Guid              
                                                        parentId: Guid.Parse("964276d8-f0fc-4cf5-addb-422285291fbe"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "13/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("23b5b9d4-19de-4dcf-8012-737732e73318"),             //Guid             
                                                        parentId: Guid.Parse("964276d8-f0fc-4cf5-addb-422285291fbe"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step13Text"));

            // The image prefix a199 repeats the number in this method's name, as a189 and a191 do
            // in steps 3 and 5.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7262a080-058b-4e48-9318-a9a6e06b4caf"),            //Guid              
                                                        parentId: Guid.Parse("964276d8-f0fc-4cf5-addb-422285291fbe"),
                                                        row: 8,
                                                        widgetType: WidgetType.ContentImage,
                                                        name: "8 ContentImage",
                                                        imageOrIconSource1: "a199_MeineZiele.png"));

            return result;
        }

        /// <summary>
        /// Builds step 14/17 with a ListButton on row 8 that pairs WidgetDataType.MyMemoryDate with
        /// ActionType.ShowDatePicker, followed by a second description on row 9.
        /// </summary>
        private List<BaseModelGuid> CreateStep200_14_17()
        {
            var result = new List<BaseModelGuid>();

            // Non-countable flags, the same combination as steps 12 and 13 before it.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("f9af999a-bab3-496c-b518-a2998ddf47cb"),             //Guid              
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),        //ParentGuid   
                                                      "Level1Etappe9Step14Headline",                                  //Headline
                                                      "200_Übungsprogramm_Etappe9_14/17",                    //DebugInfo    
                                                      false,                 //TypCountable      
                                                      true,                 //TypParentCountAsOne    
                                                      Int32.MaxValue));    //TypHardCodedCountAsOne  

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("10aebd4c-dc70-44bf-a190-b62deb4fb70c"),                //Guid            
                                                        parentId: Guid.Parse("f9af999a-bab3-496c-b518-a2998ddf47cb"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step14Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("447d2f7f-0865-414c-b17c-6db2d598e9f2"),               //Guid            
                                                        parentId: Guid.Parse("f9af999a-bab3-496c-b518-a2998ddf47cb"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "14/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a5d21b45-1c59-4237-888a-58d110d0075d"),              //Guid              
                                                        parentId: Guid.Parse("f9af999a-bab3-496c-b518-a2998ddf47cb"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step14Text1"));

            // The only ListButton in this class. Its text1 and text2, SharedReminderDater and
            // SharedChoose, carry a Shared prefix instead of the Level1Etappe9 prefix used by the
            // step-specific strings.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d4465108-52fb-4981-b321-0e1190eebb30"),             //Guid             
                                                        parentId: Guid.Parse("f9af999a-bab3-496c-b518-a2998ddf47cb"),
                                                        row: 8,
                                                        widgetType: WidgetType.ListButton,
                                                        name: "8 ListButton",
                                                        text1: "SharedReminderDater",
                                                        text2: "SharedChoose",
                                                        widgetDataType: WidgetDataType.MyMemoryDate,
                                                        actionType: ActionType.ShowDatePicker));

            // The second description on row 9, below the date button, ends this step.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1c0d112d-5170-42df-9beb-750359997db5"),                //Guid             
                                                        parentId: Guid.Parse("f9af999a-bab3-496c-b518-a2998ddf47cb"),
                                                        row: 9,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "9 ContentDescription",
                                                        text1: "Level1Etappe9Step14Text2"));

            return result;
        }

        /// <summary>
        /// Builds step 15/17: the standard title, counter and description, plus the image
        /// Glueckwunsch.png on row 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep203_15_17()
        {
            var result = new List<BaseModelGuid>();

            // The leading number 203 in the DebugInfo matches the method name; the 15/17 part
            // matches the counter text below.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("2a79a05a-f1cd-4bd0-b3c9-afe0c2def081"),             //Guid             
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),        //ParentGuid   
                                                      "Level1Etappe9Step15Headline",                                  //Headline
                                                      "203_Übungsprogramm_Etappe9_15/17",                    //DebugInfo    
                                                      false,                 //TypCountable      
                                                      true,                 //TypParentCountAsOne    
                                                      Int32.MaxValue));    //TypHardCodedCountAsOne    

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ffc042c4-0ab9-457f-a118-aab0356ec642"),                //Guid             
                                                        parentId: Guid.Parse("2a79a05a-f1cd-4bd0-b3c9-afe0c2def081"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step15Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ff79cbb4-9f30-4f18-bbab-290d1c6a06d2"),                //Guid             
                                                        parentId: Guid.Parse("2a79a05a-f1cd-4bd0-b3c9-afe0c2def081"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "15/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2f253a60-1cc1-4054-8e79-bf0ce0ea17d7"),              //Guid              
                                                        parentId: Guid.Parse("2a79a05a-f1cd-4bd0-b3c9-afe0c2def081"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step15Text"));

            // The image is the only widget on row 8 in this step.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("070704db-40ae-49ea-9ee9-5f26ee11eee2"),               //Guid              
                                                        parentId: Guid.Parse("2a79a05a-f1cd-4bd0-b3c9-afe0c2def081"),
                                                        row: 8,
                                                        widgetType: WidgetType.ContentImage,
                                                        name: "8 ContentImage",
                                                        imageOrIconSource1: "Glueckwunsch.png"));

            return result;
        }

        /// <summary>
        /// Builds step 16/17 with only the title, counter and description. Like both step-2
        /// variants, it has nothing beyond row 7.
        /// </summary>
        private List<BaseModelGuid> CreateStep204_16_17()
        {
            var result = new List<BaseModelGuid>();

            // Non-countable flags; the step Guid 9d077288 ties the three widgets below to this
            // step.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("9d077288-5a90-4d95-91de-81d02293d26c"),                      //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),                 //ParentGuid   
                                                      "Level1Etappe9Step16Headline",                                         //Headline
                                                      "204_Übungsprogramm_Etappe9_16/17",                           //DebugInfo    
                                                      false,                        //TypCountable      
                                                      true,                        //TypParentCountAsOne    
                                                      Int32.MaxValue));           //TypHardCodedCountAsOne 

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a281e558-8052-4bc0-a255-1ebf82278857"),                    //Guid             
                                                        parentId: Guid.Parse("9d077288-5a90-4d95-91de-81d02293d26c"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step16Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("899176ac-75ce-4785-b52d-bc88c71ab7b6"),                   //Guid             
                                                        parentId: Guid.Parse("9d077288-5a90-4d95-91de-81d02293d26c"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "16/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e79cd869-88ee-47f9-a632-c33c3d93397a"),                   //Guid              
                                                        parentId: Guid.Parse("9d077288-5a90-4d95-91de-81d02293d26c"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step16Text"));
            // Returns four models: the step and its three widgets.
            return result;
        }

        /// <summary>
        /// Builds the final step 17/17 with seven widgets: after the description come two
        /// TextItemRating widgets on rows 8 and 9, a second description on row 10, and a TextEntry
        /// on row 11.
        /// </summary>
        private List<BaseModelGuid> CreateStep205_17_17()
        {
            var result = new List<BaseModelGuid>();

            // Non-countable flags. The 17/17 counter and the 205 debug prefix are the highest
            // values of their kind in this class.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("8445cc2b-870d-4fb3-bf7d-31493b4f5a03"),             //Guid            
                                                      Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"),          //ParentGuid  
                                                      "Level1Etappe9Step17Headline",                                  //Headline
                                                      "205_Übungsprogramm_Etappe9_17/17",                     //DebugInfo    
                                                      false,                  //TypCountable      
                                                      true,                  //TypParentCountAsOne    
                                                      Int32.MaxValue));     //TypHardCodedCountAsOne    

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("56536732-7f40-4b01-8aeb-7996df39c7b5"),                 //Guid              
                                                        parentId: Guid.Parse("8445cc2b-870d-4fb3-bf7d-31493b4f5a03"),
                                                        row: 6,
                                                        widgetType: WidgetType.ContentTitle,
                                                        name: "6 ContentTitle",
                                                        text1: "Level1Etappe9Step17Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1b879a67-0914-4ef7-859d-1e3663ceacb9"),                 //Guid             
                                                        parentId: Guid.Parse("8445cc2b-870d-4fb3-bf7d-31493b4f5a03"),
                                                        row: 6,
                                                        widgetType: WidgetType.StepCounter,
                                                        name: "6 StepCounter",
                                                        text1: "17/17"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("27605a89-7901-4be9-a698-eaed0a3e38fd"),                //Guid              
                                                        parentId: Guid.Parse("8445cc2b-870d-4fb3-bf7d-31493b4f5a03"),
                                                        row: 7,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "7 ContentDescription",
                                                        text1: "Level1Etappe9Step17Text1"));

            // Each rating pairs a text1 string with ActionType.SetRating and its own data type:
            // FeedbackStarRating1 here, FeedbackStarRating2 on the next widget. Their names end in
            // 1 and 2.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("63991908-c0ab-424b-a6cd-10d9855b8863"),                 //Guid              
                                                        parentId: Guid.Parse("8445cc2b-870d-4fb3-bf7d-31493b4f5a03"),
                                                        row: 8,
                                                        widgetType: WidgetType.TextItemRating,
                                                        name: "8 TextItemRating 1",
                                                        text1: "Level1Etappe9Step17Text2",
                                                        widgetDataType: WidgetDataType.FeedbackStarRating1,
                                                        actionType: ActionType.SetRating));

            // The second rating is on row 9, directly after the first, and uses the
            // Level1Etappe9Step17Text3 string.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c3bbf6d6-dc7b-49c2-a3ab-88db95a2d32c"),                 //Guid             
                                                        parentId: Guid.Parse("8445cc2b-870d-4fb3-bf7d-31493b4f5a03"),
                                                        row: 9,
                                                        widgetType: WidgetType.TextItemRating,
                                                        name: "9 TextItemRating 2",
                                                        text1: "Level1Etappe9Step17Text3",
                                                        widgetDataType: WidgetDataType.FeedbackStarRating2,
                                                        actionType: ActionType.SetRating));

            // A description on row 10 sits between the ratings and the free-text entry.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c69d8fba-3cc8-42ea-adf1-890bc45d2d39"),                 //Guid             
                                                        parentId: Guid.Parse("8445cc2b-870d-4fb3-bf7d-31493b4f5a03"),
                                                        row: 10,
                                                        widgetType: WidgetType.ContentDescription,
                                                        name: "10 ContentDescription",
                                                        text1: "Level1Etappe9Step17Text4"));

            // A TextEntry bound to FeedbackText, where text1 and text2 both receive
            // Level1Etappe9Step17Placeholder.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("58cfe1a6-becb-4e22-a343-6e003b7f4942"),                 //Guid            
                                                        parentId: Guid.Parse("8445cc2b-870d-4fb3-bf7d-31493b4f5a03"),
                                                        row: 11,
                                                        widgetType: WidgetType.TextEntry,
                                                        name: "11 TextEntry",
                                                        text1: "Level1Etappe9Step17Placeholder",
                                                        text2: "Level1Etappe9Step17Placeholder",
                                                        widgetDataType: WidgetDataType.FeedbackText));

            // Returns the last step's list, which CreateStageWithChildren appends after step 16.
            return result;
        }
    }
}
