/*
 * Builds a fixed set of models for one stage: a level model, a stage model, and the step and
 * widget models belonging to that stage, all returned together in one flat list of BaseModelGuid.
 * Hard-coded Guid values are the only thing linking these models. Each step passes the stage id,
 * each widget passes the id of the step created at the top of its own method, and navigation
 * options name other step ids. CreateStageWithChildren calls the private builders in a fixed order
 * and concatenates their results. A single WidgetFactory, created in the constructor, produces
 * every model.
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
    /// Implements ILoadableStage through CreateStageWithChildren and holds no state besides the
    /// factory. Every id is a Guid.Parse of a string literal, so repeated calls yield the same ids.
    /// Fifteen step builders share twelve counter positions because the alternatives 2a/2b and
    /// 4a/4b/4c each show the same position text.
    /// </summary>
    public class Stage4 : ILoadableStage
    {
        /// <summary>
        /// Used by every builder method. It is readonly and assigned once in the constructor, so
        /// all models from one Stage4 instance come from the same factory object.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;
        
        /// <summary>
        /// Creates the factory itself instead of receiving it, so Stage4 has a parameterless
        /// constructor and each instance owns its own WidgetFactory.
        /// </summary>
        public Stage4()
        {
            _widgetFactory = new WidgetFactory();
        }


        /// <summary>
        /// Concatenates the output of all builders in a fixed order: level and stage first, then
        /// the steps, with the alternative branches 2a/2b and 4a/4b/4c placed next to one another.
        /// The list order is the only ordering this method provides. The branch links between steps
        /// are the Guid arguments inside the models.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // Each builder returns its own list, and AddRange copies its items into this one. The
            // builders' lists are not kept after this method returns.
            var modelList = new List<BaseModelGuid>();
            // Puts the level and stage ahead of all steps that name the stage id as their second
            // Guid argument.
            modelList.AddRange(CreateLevelAndStageModel());
            modelList.AddRange(CreateStep1());
            // Step2a and Step2b are the targets of Step1's two image buttons. Both are added
            // because the list holds every step of the stage, not a single path through it.
            modelList.AddRange(CreateStep2a());
            modelList.AddRange(CreateStep2b());
            modelList.AddRange(CreateStep3());
            // Step4a, Step4b and Step4c are built one after another, and all three show the
            // counter text 4/12.
            modelList.AddRange(CreateStep4a());
            modelList.AddRange(CreateStep4b());
            modelList.AddRange(CreateStep4c());
            modelList.AddRange(CreateStep5());
            modelList.AddRange(CreateStep6());
            modelList.AddRange(CreateStep7());
            modelList.AddRange(CreateStep8());
            modelList.AddRange(CreateStep9());
            modelList.AddRange(CreateStep10());
            modelList.AddRange(CreateStep11());
            modelList.AddRange(CreateStep12());
            return modelList;
        }
        
        /// <summary>
        /// Returns exactly two models: the level, and the stage linked to it by passing the same
        /// level Guid as its second argument. The stage id created here is repeated as the second
        /// Guid in all fifteen CreateStepModel calls below, so changing it means changing all of
        /// those literals too. Guid.Parse throws a FormatException for a malformed literal.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // After the two ids, the stage gets three string keys, an image file name and three
            // numeric values, all passed positionally. Their order must match CreateStageModel's
            // parameter list.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2")),
                _widgetFactory.CreateStageModel(Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"),
                    Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2"),
                    "Level3Etappe4Title", "Level3Etappe4Subtitle", "EtappeOptimalWorkingTime",
                    "etappe_3_4.png", 0f, 5, 12),
            };
        }

        /// <summary>
        /// Builds the entry step. Besides its texts it offers two image buttons, each switching
        /// navigation to a different next step: one to Step2a and one to Step2b.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            var stepList = new List<BaseModelGuid>();
            // Enables the continue check with canContinueIfValuesMissing false and
            // allowedFailedChecks 1. Step3 and Step10 are the only other steps that enable the
            // check, and both pass 0 instead of 1.
            stepList.Add(_widgetFactory.CreateStepModel(Guid.Parse("e67d0cc6-520c-4fc0-b611-f8e3e61c0e4b"), Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step1Headline", "Level_3 Etappe_4_Screen_1",  hasContinueCheck: true, canContinueIfValuesMissing: false, allowedFailedChecks: 1));
            // The title widget repeats the step's headline key as text1. The title and the step
            // counter both pass 6 as the integer after the step id, and later widgets in the step
            // count upward from 7.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("3946347a-5cbf-481e-93d6-b7a27f91f817"), Guid.Parse("e67d0cc6-520c-4fc0-b611-f8e3e61c0e4b"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step1Headline"));
            // The counter text is a string literal, here 1/12. Adding or renumbering steps means
            // editing these texts by hand in every builder.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("3063fae1-8b60-4a07-8b5c-dbd641983f48"), Guid.Parse("e67d0cc6-520c-4fc0-b611-f8e3e61c0e4b"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "1/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("68dd8e62-e737-48c3-b8e3-6db7a893a3ae"), Guid.Parse("e67d0cc6-520c-4fc0-b611-f8e3e61c0e4b"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step1Text1"));
            // Target ec6e36c1 is the id of the step built in CreateStep2a. Because actionType is
            // SwitchForPageNavigation, the target is passed as switchPageNavigationOption1.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("92def230-883c-46f9-9a64-eec5dd5e14e6"), Guid.Parse("e67d0cc6-520c-4fc0-b611-f8e3e61c0e4b"), 8,
                    WidgetType.ImageButton, WidgetDataType.None, "8 ImageButton 1", imageOrIconSource1: "Daumenhoch_button_select.png", 
                    switchPageNavigationOption1: Guid.Parse("ec6e36c1-d0ac-4cc6-b7b3-5eff5f5b23e6"),
                    actionType: ActionType.SwitchForPageNavigation));
            // The second button also uses 8 and points to 7e5a2417, the id of Step2b. If either
            // target id changes in its step builder, the matching option here must change too,
            // because nothing in this class compares the two literals.
            stepList.Add(
			    _widgetFactory.CreateWidgetModel(Guid.Parse("85c88c72-2c9a-4613-994d-69af346daa3b"), Guid.Parse("e67d0cc6-520c-4fc0-b611-f8e3e61c0e4b"), 8,
				    WidgetType.ImageButton, WidgetDataType.None, "8 ImageButton 2", imageOrIconSource1: "Daumenrunter_button_select.png", 
				    switchPageNavigationOption1: Guid.Parse("7e5a2417-f1cd-4be3-a795-024e3c796c6d"),
				    actionType: ActionType.SwitchForPageNavigation));
            return stepList;
        }
        
        /// <summary>
        /// Branch reached from the first Step1 button. It shows only a title, the counter and one
        /// text. It then names Step3 (678f5c0d) as customNextStepId, bypassing Step2b.
        /// </summary>
        private List<BaseModelGuid> CreateStep2a()
        {
            // Creates the step model with a collection initializer instead of Add. The result has
            // the same shape as the other builders: step first, widgets after.
            var stepList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("ec6e36c1-d0ac-4cc6-b7b3-5eff5f5b23e6"),
                    Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"),
                    "Level3Etappe4Step2aHeadline", "Level_3 Etappe_4_Screen_2a", hasContinueCheck: false,
                    canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue,
                    customNextStepId: Guid.Parse("678f5c0d-dc22-4a07-ba0f-e897f3e3b32d")),
            };
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("6be2fe93-a982-45c4-9090-231d1ccfffa8"), Guid.Parse("ec6e36c1-d0ac-4cc6-b7b3-5eff5f5b23e6"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step2aHeadline"));
            // Shows 2/12, the same as Step2b, because the two are alternatives chosen through
            // Step1's buttons.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("14d21b5e-d39a-4fa5-9a84-099f9d8f26e9"), Guid.Parse("ec6e36c1-d0ac-4cc6-b7b3-5eff5f5b23e6"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "2/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("b37b6811-4f32-4efa-9ba9-d6fa4c57ce2f"), Guid.Parse("ec6e36c1-d0ac-4cc6-b7b3-5eff5f5b23e6"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step2aText1"));

            return stepList;
        }

        /// <summary>
        /// Branch reached from the second Step1 button. Unlike Step2a it passes no
        /// customNextStepId. It adds three question-and-answer widgets and a closing text.
        /// </summary>
        private List<BaseModelGuid> CreateStep2b()
        {
            var stepList = new List<BaseModelGuid>();
            // Continue check off, canContinueIfValuesMissing true and allowedFailedChecks
            // int.MaxValue. Every step in this stage that disables the check uses this same
            // combination.
            stepList.Add(_widgetFactory.CreateStepModel(Guid.Parse("7e5a2417-f1cd-4be3-a795-024e3c796c6d"), Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step2bHeadline", "Level_3 Etappe_4_Screen_2b",  hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("c423ae6f-331b-46b1-884b-eb18137d7a58"), Guid.Parse("7e5a2417-f1cd-4be3-a795-024e3c796c6d"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step2bHeadline"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("8de4049b-d46e-49e4-8ad8-804271140989"), Guid.Parse("7e5a2417-f1cd-4be3-a795-024e3c796c6d"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "2/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("51e6c0b5-2ecf-4403-bdfc-8d2dc489cfae"), Guid.Parse("7e5a2417-f1cd-4be3-a795-024e3c796c6d"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step2bText1"));
            // Each TextItemQuestionsAnswer widget takes a question key in text1 and the matching
            // answer key in text2. The three question widgets use 8, 9 and 10 in sequence.
            stepList.Add(
				 _widgetFactory.CreateWidgetModel(Guid.Parse("effbdcd1-fdc3-4c27-b776-5ecc20f5d9a0"), Guid.Parse("7e5a2417-f1cd-4be3-a795-024e3c796c6d"), 8,
				  WidgetType.TextItemQuestionsAnswer, WidgetDataType.None, "8 TextItemQuestionsAnswer 1 ", text1: "Level3Etappe4Step2bQuestion1", text2: "Level3Etappe4Step2bAnswer1"));
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e9dd98fa-a129-4c5e-9e8e-940c18e035fd"), Guid.Parse("7e5a2417-f1cd-4be3-a795-024e3c796c6d"), 9, WidgetType.TextItemQuestionsAnswer, WidgetDataType.None, "9 TextItemQuestionsAnswer 2 ", text1: "Level3Etappe4Step2bQuestion2", text2: "Level3Etappe4Step2bAnswer2"));
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ad027730-9fe7-486a-b0b5-5b195683b6aa"), Guid.Parse("7e5a2417-f1cd-4be3-a795-024e3c796c6d"), 10, WidgetType.TextItemQuestionsAnswer, WidgetDataType.None, "10 TextItemQuestionsAnswer 3 ", text1: "Level3Etappe4Step2bQuestion3", text2: "Level3Etappe4Step2bAnswer3"));
            // The closing description takes 11, after the three question widgets, and uses a
            // second text key for this step.
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3a317fac-3825-4b6c-8195-f0d15d9abf12"), Guid.Parse("7e5a2417-f1cd-4be3-a795-024e3c796c6d"), 11, WidgetType.ContentDescription, WidgetDataType.None, "11 ContentDescription ", text1: "Level3Etappe4Step2bText2"));
            return stepList;
        }
        
        /// <summary>
        /// Target of Step2a's customNextStepId. Its only interactive widget is a slider list whose
        /// two navigation options lead to different follow-up steps.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            var stepList = new List<BaseModelGuid>();
            // Continue check on, with canContinueIfValuesMissing false and allowedFailedChecks 0.
            // Step10 is the only other step with these exact values.
            stepList.Add(_widgetFactory.CreateStepModel(Guid.Parse("678f5c0d-dc22-4a07-ba0f-e897f3e3b32d"), Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step3Headline", "Level_3 Etappe_4_Screen_3",  hasContinueCheck: true, canContinueIfValuesMissing: false, allowedFailedChecks: 0));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("a70771cf-9cb3-4895-9036-bb628a586175"), Guid.Parse("678f5c0d-dc22-4a07-ba0f-e897f3e3b32d"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step3Headline"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("93fe1765-2ce7-4a24-be9e-db6c3f796941"), Guid.Parse("678f5c0d-dc22-4a07-ba0f-e897f3e3b32d"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "3/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("7a8ca83b-996f-434d-9edb-bfde8a35d58f"), Guid.Parse("678f5c0d-dc22-4a07-ba0f-e897f3e3b32d"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step3Text1"));
            // The list's first option, 7cecc023, is the id of Step4b, and its second option,
            // e91d228f, is the id of Step4c. Changing either step's id requires updating the
            // option here.
            stepList.Add(
			    _widgetFactory.CreateWidgetModel(Guid.Parse("a59d7382-c8ea-4f89-9f4d-34dd0d89553d"), Guid.Parse("678f5c0d-dc22-4a07-ba0f-e897f3e3b32d"), 8,
				    WidgetType.List, WidgetDataType.None, "8 List 1 ", text1: "Level3Etappe4Step3TextSlider", numberValue1: 9, switchPageNavigationOption1: Guid.Parse("7cecc023-d269-49bd-9c79-18004e6a78fb"), switchPageNavigationOption2: Guid.Parse("e91d228f-03ee-4c13-a774-4b67ebf945c7"), 
                    widgetListType: WidgetListType.SliderListCheck, Iteration: 3));
            return stepList;
        }

        /// <summary>
        /// Branch 4a shows a title, the 4/12 counter and one text. It names Step5 (060b22c5) as
        /// customNextStepId.
        /// </summary>
        private List<BaseModelGuid> CreateStep4a()
        {
            // Built with a collection initializer like Step2a. The step model is the first entry,
            // and the widgets are appended afterwards.
            var stepList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("a2388b98-7ccc-4843-b2cf-99eb3cdc5920"),
                    Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step4aHeadline", "Level_3 Etappe_4_Screen_4a", hasContinueCheck: false,
                    canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue, customNextStepId: Guid.Parse("060b22c5-fe5b-4413-a634-04d838d35633"))
            };
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("80743b10-3b3b-457e-8704-6e0727c09095"), Guid.Parse("a2388b98-7ccc-4843-b2cf-99eb3cdc5920"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step4aHeadline"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("2d98f668-2196-40d6-96e4-8553c303107d"), Guid.Parse("a2388b98-7ccc-4843-b2cf-99eb3cdc5920"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "4/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("9230f969-b4e3-465d-aa2d-2ac2e634181e"), Guid.Parse("a2388b98-7ccc-4843-b2cf-99eb3cdc5920"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step4aText1"));

            return stepList;
        }
        /// <summary>
        /// Branch 4b is the first option of Step3's slider list. Like 4a, it names Step5 as
        /// customNextStepId, so both branches rejoin at the same step.
        /// </summary>
        private List<BaseModelGuid> CreateStep4b()
        {
            // Apart from its own ids and text keys, this step model has the same arguments as the
            // one in CreateStep4a, including the Step5 target.
            var stepList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("7cecc023-d269-49bd-9c79-18004e6a78fb"),
                    Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step4bHeadline", "Level_3 Etappe_4_Screen_4b", hasContinueCheck: false,
                    canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue, customNextStepId: Guid.Parse("060b22c5-fe5b-4413-a634-04d838d35633"))
            };
            
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("11ea4186-332e-4f2e-bcfe-a817744ab011"), Guid.Parse("7cecc023-d269-49bd-9c79-18004e6a78fb"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step4bHeadline"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("0c37fb11-df48-4be6-8d07-8b68da1f0e6e"), Guid.Parse("7cecc023-d269-49bd-9c79-18004e6a78fb"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "4/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("2828e081-a006-471f-9702-e25c4591a4e5"), Guid.Parse("7cecc023-d269-49bd-9c79-18004e6a78fb"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step4bText1"));  
            return stepList;
        }
        /// <summary>
        /// Branch 4c is the second option of Step3's slider list. Unlike 4a and 4b it passes no
        /// customNextStepId, mirroring how Step2b differs from Step2a.
        /// </summary>
        private List<BaseModelGuid> CreateStep4c()
        {
            var stepList = new List<BaseModelGuid>();
            // Uses the non-checking combination of flags, the same as both other 4x branches.
            stepList.Add(_widgetFactory.CreateStepModel(Guid.Parse("e91d228f-03ee-4c13-a774-4b67ebf945c7"), Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step4cHeadline", "Level_3 Etappe_4_Screen_4c", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("cd6933b6-0445-4218-a018-e6fc95f46166"), Guid.Parse("e91d228f-03ee-4c13-a774-4b67ebf945c7"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step4cHeadline"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("e25c72df-7eaf-4678-a1d3-2b73a64b209d"), Guid.Parse("e91d228f-03ee-4c13-a774-4b67ebf945c7"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "4/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("0699e3e9-2e3c-40c2-9385-154ef39fb915"), Guid.Parse("e91d228f-03ee-4c13-a774-4b67ebf945c7"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step4cText1"));

            return stepList;
        }
        /// <summary>
        /// Step5 is the common customNextStepId target of Step4a and Step4b. It lists six checkmark
        /// items at 8 to 13 and ends with an image at 14.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            var stepList = new List<BaseModelGuid>();
            // Continue check is off here, so the checkmark items below come with
            // allowedFailedChecks int.MaxValue.
            stepList.Add(_widgetFactory.CreateStepModel(Guid.Parse("060b22c5-fe5b-4413-a634-04d838d35633"), Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step5Headline", "Level_3 Etappe_4_Screen_5",  hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("afdcec5d-3520-42d3-9281-c2688322e6ff"), Guid.Parse("060b22c5-fe5b-4413-a634-04d838d35633"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step5Headline"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("c2608246-02d2-49b6-af52-84b4b8253108"), Guid.Parse("060b22c5-fe5b-4413-a634-04d838d35633"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "5/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("5a25dc3d-df78-4c24-857b-6a0087959f53"), Guid.Parse("060b22c5-fe5b-4413-a634-04d838d35633"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step5Text1"));
            // Checkmark widgets are built with positional arguments: a text key, eight nulls, two
            // double.MinValue values and true. Because these arguments are positional, their order
            // must match CreateWidgetModel's parameter list exactly. A parameter inserted or
            // reordered in the factory would shift which values these arguments land on.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("fced2566-6da3-4d2b-9f11-3bc555e8446f"), Guid.Parse("060b22c5-fe5b-4413-a634-04d838d35633"), 8,
                    WidgetType.TextItemCheckmark, WidgetDataType.None, "8 TextItemCheckmark", "Level3Etappe4Step5TextCheckmark1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));
            // Identical to the previous item except for its id, the integer 9 and its text key.
            // The next four items follow the same pattern up to 13.
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("eb64d812-6770-4723-8638-8d204e4ff51d"), Guid.Parse("060b22c5-fe5b-4413-a634-04d838d35633"), 9, WidgetType.TextItemCheckmark, WidgetDataType.None, "9 TextItemCheckmark", "Level3Etappe4Step5TextCheckmark2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e74a546e-9cdf-4b73-a771-14c9cf2ebe04"), Guid.Parse("060b22c5-fe5b-4413-a634-04d838d35633"), 10, WidgetType.TextItemCheckmark, WidgetDataType.None, "10 TextItemCheckmark", "Level3Etappe4Step5TextCheckmark3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8c6d5b70-70b6-44bf-b372-1799fd5b1f45"), Guid.Parse("060b22c5-fe5b-4413-a634-04d838d35633"), 11, WidgetType.TextItemCheckmark, WidgetDataType.None, "11 TextItemCheckmark", "Level3Etappe4Step5TextCheckmark4", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ee4c2c42-5bf6-4c12-90a3-1c645594b630"), Guid.Parse("060b22c5-fe5b-4413-a634-04d838d35633"), 12, WidgetType.TextItemCheckmark, WidgetDataType.None, "12 TextItemCheckmark", "Level3Etappe4Step5TextCheckmark5", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("733ea937-7132-49d7-b037-d19487fd1338"), Guid.Parse("060b22c5-fe5b-4413-a634-04d838d35633"), 13, WidgetType.TextItemCheckmark, WidgetDataType.None, "13 TextItemCheckmark", "Level3Etappe4Step5TextCheckmark6", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));
            // The image comes last, at 14, after all six checkmarks. Its file name is passed by
            // name through imageOrIconSource1.
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8e6f0182-1564-445e-b8f2-d27962511d2e"), Guid.Parse("060b22c5-fe5b-4413-a634-04d838d35633"), 14, WidgetType.ContentImage, WidgetDataType.None, "9 ContentImage ", imageOrIconSource1: "foxi_unaufmerksam.png"));
            return stepList;
        }

        /// <summary>
        /// Same layout as Step5, but with five checkmark items at 8 to 12 and an image at 13.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            var stepList = new List<BaseModelGuid>();
            // Non-checking step with the same flags as Step5.
            stepList.Add(_widgetFactory.CreateStepModel(Guid.Parse("76b34c88-c594-495a-8732-5ef289b9d748"), Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step6Headline", "Level_3 Etappe_4_Screen_6",  hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("82dd3bb8-5985-45cb-a8c4-7f0e39dc891d"), Guid.Parse("76b34c88-c594-495a-8732-5ef289b9d748"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step6Headline"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("220ca678-33d9-4646-bde1-be0208308143"), Guid.Parse("76b34c88-c594-495a-8732-5ef289b9d748"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "6/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("fe748141-0ef3-486e-80ee-575e6adea726"), Guid.Parse("76b34c88-c594-495a-8732-5ef289b9d748"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step6Text1"));
            // Uses the same positional argument pattern as the Step5 checkmarks. Only the id, the
            // integer and the text key differ between items.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("e9046f68-37b2-491d-9d05-32727a0e5d72"), Guid.Parse("76b34c88-c594-495a-8732-5ef289b9d748"), 8,
                    WidgetType.TextItemCheckmark, WidgetDataType.None, "8 TextItemCheckmark", "Level3Etappe4Step6TextCheckmark1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("13f6ce5d-e620-4442-9710-d61f100582b9"), Guid.Parse("76b34c88-c594-495a-8732-5ef289b9d748"), 9, WidgetType.TextItemCheckmark, WidgetDataType.None, "9 TextItemCheckmark", "Level3Etappe4Step6TextCheckmark2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("98f69fb3-5b93-4bee-b691-f209a6ac6e7a"), Guid.Parse("76b34c88-c594-495a-8732-5ef289b9d748"), 10, WidgetType.TextItemCheckmark, WidgetDataType.None, "10 TextItemCheckmark", "Level3Etappe4Step6TextCheckmark3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("66617792-299d-4f09-b77c-8b19f2db96a4"), Guid.Parse("76b34c88-c594-495a-8732-5ef289b9d748"), 11, WidgetType.TextItemCheckmark, WidgetDataType.None, "11 TextItemCheckmark", "Level3Etappe4Step6TextCheckmark4", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("267ddb32-ebb7-46e6-a155-a5e54d735722"), Guid.Parse("76b34c88-c594-495a-8732-5ef289b9d748"), 12, WidgetType.TextItemCheckmark, WidgetDataType.None, "12 TextItemCheckmark", "Level3Etappe4Step6TextCheckmark5", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));
            // The closing image takes 13, one after the last checkmark at 12.
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("69299449-a6dd-4aa7-8a14-5d70ebe57086"), Guid.Parse("76b34c88-c594-495a-8732-5ef289b9d748"), 13, WidgetType.ContentImage, WidgetDataType.None, "9 ContentImage ", imageOrIconSource1: "foxi_aufmerksam.png"));
            return stepList;
        }
        
        /// <summary>
        /// Informational step: a title, the 7/12 counter and one description, with no check and no
        /// navigation options.
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            var stepList = new List<BaseModelGuid>();
            // Passes no customNextStepId, like most steps in this stage.
            stepList.Add(_widgetFactory.CreateStepModel(Guid.Parse("1d8ff8d0-ac6d-407f-8197-b1c559acb0e9"), Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step7Headline", "Level_3 Etappe_4_Screen_7",  hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("98569f68-6d42-4bdc-b576-0615094e794b"), Guid.Parse("1d8ff8d0-ac6d-407f-8197-b1c559acb0e9"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step7Headline"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("365f6aa8-81dc-439c-b25e-86728a9afd83"), Guid.Parse("1d8ff8d0-ac6d-407f-8197-b1c559acb0e9"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "7/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("f4f224a5-5d23-4308-95b7-d03c8fd4951b"), Guid.Parse("1d8ff8d0-ac6d-407f-8197-b1c559acb0e9"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step7Text1"));

            return stepList;
        }
        
        /// <summary>
        /// Informational step with an image placed after its description text.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            var stepList = new List<BaseModelGuid>();
            stepList.Add(_widgetFactory.CreateStepModel(Guid.Parse("531e2918-11dc-406a-9e8b-54702e9893d4"), Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step8Headline", "Level_3 Etappe_4_Screen_8",  hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("6229eb73-cedb-43c4-b9bb-3a5d7bf2c653"), Guid.Parse("531e2918-11dc-406a-9e8b-54702e9893d4"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step8Headline"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("c84841fc-67c3-4d8a-8d8e-d5821415c770"), Guid.Parse("531e2918-11dc-406a-9e8b-54702e9893d4"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "8/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("68e49bdd-7243-4663-a405-0f3d970f31d2"), Guid.Parse("531e2918-11dc-406a-9e8b-54702e9893d4"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step8Text1")); 
            // The image widget takes 8, following the description at 7.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("a7513de1-80fb-45be-a53f-a3584bae1e27"), Guid.Parse("531e2918-11dc-406a-9e8b-54702e9893d4"), 8,
                    WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", imageOrIconSource1: "Haltungen_Etappe.png"));
            return stepList;
        }
        
        /// <summary>
        /// Same shape as Step8: a title, the 9/12 counter, one description and an image.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            var stepList = new List<BaseModelGuid>();
            stepList.Add(_widgetFactory.CreateStepModel(Guid.Parse("1bf4d702-3817-419b-bd26-23fe72700e79"), Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step9Headline", "Level_3 Etappe_4_Screen_9",  hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("9d3a70c9-575f-4973-9b9b-f46c8aceac7b"), Guid.Parse("1bf4d702-3817-419b-bd26-23fe72700e79"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step9Headline"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("a149180d-854d-49a1-b72f-64812f19a0c4"), Guid.Parse("1bf4d702-3817-419b-bd26-23fe72700e79"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "9/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("ba1e4548-8156-4def-8295-292db22afd39"), Guid.Parse("1bf4d702-3817-419b-bd26-23fe72700e79"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step9Text1"));
            // The image file name is passed through imageOrIconSource1, the same parameter used by
            // every image widget in this class.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("8e070777-c205-46c5-9135-23d48bd8d3fe"), Guid.Parse("1bf4d702-3817-419b-bd26-23fe72700e79"), 8,
                    WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", imageOrIconSource1: "a275_negHaltungen.png"));

            return stepList;
        }
        
        /// <summary>
        /// Collects free text. Its TextEntry uses WidgetDataType.MyAwarenessAttitude, the only
        /// non-None data type in this stage outside the Step12 feedback widgets.
        /// </summary>
        private List<BaseModelGuid> CreateStep10()
        {
            var stepList = new List<BaseModelGuid>();
            // Continue check on, with canContinueIfValuesMissing false and allowedFailedChecks 0,
            // matching Step3.
            stepList.Add(_widgetFactory.CreateStepModel(Guid.Parse("517b338a-9b9c-44c1-a4a1-bb5c2135ed88"), Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step10Headline", "Level_3 Etappe_4_Screen_10",  hasContinueCheck: true, canContinueIfValuesMissing: false, allowedFailedChecks: 0));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("90542ba1-4810-44fd-a714-6c11435e7532"), Guid.Parse("517b338a-9b9c-44c1-a4a1-bb5c2135ed88"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step10Headline"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("7acc44de-168b-4469-93af-acc4038ab0bb"), Guid.Parse("517b338a-9b9c-44c1-a4a1-bb5c2135ed88"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "10/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("50e02b66-1652-4b44-9704-674a5bff5a18"), Guid.Parse("517b338a-9b9c-44c1-a4a1-bb5c2135ed88"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step10Text1"));
            // The placeholder key goes into text1 and the footer key into text2.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("e54a8096-2c4d-4ab3-ab9e-5c4da536ad95"), Guid.Parse("517b338a-9b9c-44c1-a4a1-bb5c2135ed88"), 8,
                    WidgetType.TextEntry, WidgetDataType.MyAwarenessAttitude, "8 TextEntry ", text1: "Level3Etappe4Step10Placeholder", text2: "Level3Etappe4Step10Footer"));
            // A further description at 9 follows the entry and uses the Text3 key for this step.
            stepList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("644bf64f-2f5e-4df3-a443-185de5d9f9a7"), Guid.Parse("517b338a-9b9c-44c1-a4a1-bb5c2135ed88"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", text1: "Level3Etappe4Step10Text3"));
            return stepList;
        }

        /// <summary>
        /// Informational step with the 11/12 counter, a description and an image at 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            var stepList = new List<BaseModelGuid>();
            stepList.Add(_widgetFactory.CreateStepModel(Guid.Parse("ca9af3f6-a9cb-43b1-94a5-d747244f479e"), Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step11Headline", "Level_3 Etappe_4_Screen_11",  hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("8f16e4f8-a47b-438a-8730-c8a4600fc62a"), Guid.Parse("ca9af3f6-a9cb-43b1-94a5-d747244f479e"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "Level3Etappe4Step11Headline"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("9b0207a2-ad01-4214-a18a-936a62a78b92"), Guid.Parse("ca9af3f6-a9cb-43b1-94a5-d747244f479e"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "11/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("8836f6ac-836e-4f17-a9df-aaf64d8017bb"), Guid.Parse("ca9af3f6-a9cb-43b1-94a5-d747244f479e"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "Level3Etappe4Step11Text1")); 
            // Like the other image widgets, it passes WidgetDataType.None and only sets
            // imageOrIconSource1.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("30d0d06c-9450-477e-b893-8c11316b1c89"), Guid.Parse("ca9af3f6-a9cb-43b1-94a5-d747244f479e"), 8,
                    WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", imageOrIconSource1: "selbstvertrauen.png"));

            return stepList;
        }

        /// <summary>
        /// Final step, 12/12. Most of its text keys start with Shared rather than Level3Etappe4. It
        /// combines two star ratings, an app-review button and a feedback text entry.
        /// </summary>
        private List<BaseModelGuid> CreateStep12()
        {
            var stepList = new List<BaseModelGuid>();
            // The step model still gets a Level3Etappe4Step12Headline key, like the other steps.
            stepList.Add(_widgetFactory.CreateStepModel(Guid.Parse("7ad97f10-acc2-4f35-bed6-f84673452c75"), Guid.Parse("9673b7d9-8a91-48d1-9b33-1bed8d5a23b2"), "Level3Etappe4Step12Headline", "Level_3 Etappe_4_Screen_12",  hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue));
            // Here the title widget's text1 differs from the step's headline key: it shows
            // SharedStepFeedbackHeadline.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("a32fbbfc-f52c-4479-8dba-30e260485c51"), Guid.Parse("7ad97f10-acc2-4f35-bed6-f84673452c75"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", text1: "SharedStepFeedbackHeadline"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("69956b9e-f0f1-4001-bb19-16a1a18c3ecc"), Guid.Parse("7ad97f10-acc2-4f35-bed6-f84673452c75"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", text1: "12/12"));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("2f182dc4-2ca1-4dbf-8b99-f87c1d5b13ba"), Guid.Parse("7ad97f10-acc2-4f35-bed6-f84673452c75"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", text1: "SharedStepFeedbackText1"));  
            // The two rating widgets both use ActionType.SetRating and are told apart by their
            // data types, FeedbackStarRating1 and FeedbackStarRating2.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("f7c276be-c3a2-495d-909e-1cf6d44dbd63"), Guid.Parse("7ad97f10-acc2-4f35-bed6-f84673452c75"), 8,
                    WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1 ", text1: "SharedStepFeedbackText2", actionType: ActionType.SetRating));
            // The second rating takes 9 and uses its own text key, SharedStepFeedbackText3.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("ced512e5-e5e2-4c31-bf2b-574aba81f042"), Guid.Parse("7ad97f10-acc2-4f35-bed6-f84673452c75"), 9,
                    WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2 ", text1: "SharedStepFeedbackText3", actionType: ActionType.SetRating));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("1a50b79c-8db3-4468-a0e9-23486ec256ce"), Guid.Parse("7ad97f10-acc2-4f35-bed6-f84673452c75"), 10,
                    WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", text1: "SharedAppReviewText")); 
            // TextButton with ActionType.RateApp at 11, placed between the review description at
            // 10 and a further description at 12.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("3e6b0598-e113-4d3b-8808-ef15ca34f045"), Guid.Parse("7ad97f10-acc2-4f35-bed6-f84673452c75"), 11,
                    WidgetType.TextButton, WidgetDataType.None, "10 ContentDescription", text1: "SharedAppReviewButton", actionType: ActionType.RateApp));
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("65a55a24-15bd-4b34-8203-be3493edd5c2"), Guid.Parse("7ad97f10-acc2-4f35-bed6-f84673452c75"), 12,
                    WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ", text1: "SharedStepFeedbackText4")); 
            // Last widget of the stage: a TextEntry with WidgetDataType.FeedbackText at 13,
            // holding only a text1 key.
            stepList.Add(
                _widgetFactory.CreateWidgetModel(Guid.Parse("b081982e-2ce4-407f-986e-2bdba9b01e85"), Guid.Parse("7ad97f10-acc2-4f35-bed6-f84673452c75"), 13,
                    WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry ", text1: "SharedMyFeedback"));
            return stepList;
        }
    }
}
