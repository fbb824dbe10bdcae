/*
 * Builds the whole content of the first stage of level one as a flat list of models: one level
 * model, one stage model, fifteen step models, and the widget models of each step. Every model
 * comes from the one WidgetFactory held by the instance and uses fixed Guid literals, so each call
 * produces the same ids. CreateStageWithChildren calls one private builder per step in a fixed
 * order and joins their lists. Each builder returns its step model first and then that step's
 * widgets. The stage passes the level's id as its second argument, each step passes the stage's
 * id, and each widget passes its step's id, so these repeated literals tie the tree together.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level1
{
    /// <summary>
    /// Implements ILoadableStage. CreateStageWithChildren is its only public method, and it returns
    /// every model of this stage in one list.
    /// </summary>
    public class Stage1 : ILoadableStage
    {
        /// <summary>
        /// Every builder below uses this factory. It is assigned once in the constructor and never
        /// replaced, so all models of one Stage1 instance come from the same factory.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Takes no arguments and creates its own factory, so nothing needs to be set up before
        /// CreateStageWithChildren is called.
        /// </summary>
        public Stage1()
        {
            // A new factory is created per Stage1 instance, so two Stage1 objects do not share
            // one.
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Appends the level and stage models first, then the fifteen steps in the order of their
        /// counters, "1/15" through "15/15". Each builder returns a new list that AddRange appends,
        /// so the result reads: level, stage, step 1 and its widgets, step 2 and its widgets, and
        /// so on to step 15. Calling this method again runs every factory call again with the same
        /// Guid literals.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // The one result list. Items are only ever appended to it and never removed or
            // reordered.
            var baseModelGuids = new List<BaseModelGuid>();

            // Level and stage come before any step that repeats the stage id, so the returned list
            // always starts with exactly these two models.
            baseModelGuids.AddRange(CreateLevelAndStageModel());

            // In each builder name, the middle number is the step's position and the last number
            // is the step count. For example, CreateStep2_1_15 is step 1 of 15, matching its
            // counter text "1/15", and its first number 2 matches the prefix of the name string it
            // passes ("2_Übungsprogramm_...").
            baseModelGuids.AddRange(CreateStep2_1_15());

            baseModelGuids.AddRange(CreateStep6_2_15());

            baseModelGuids.AddRange(CreateStep7_3_15());

            baseModelGuids.AddRange(CreateStep8_4_15());

            baseModelGuids.AddRange(CreateStep9_5_15());

            // Step 6 is one of the larger builders: three standard widgets plus eight sliders,
            // eleven widgets in all.
            baseModelGuids.AddRange(CreateStep11_6_15());

            // Step 7 is the only builder whose step model gets different flag and integer
            // arguments; see its method.
            baseModelGuids.AddRange(CreateStep13_7_15());

            // Step 8 reuses the text keys and AttitudesEnum values of step 6, so the two steps
            // must be edited together to stay in line.
            baseModelGuids.AddRange(CreateStep15_8_15());

            baseModelGuids.AddRange(CreateStep16_9_15());

            baseModelGuids.AddRange(CreateStep17_10_15());

            baseModelGuids.AddRange(CreateStep19_11_15());

            baseModelGuids.AddRange(CreateStep20_12_15());

            baseModelGuids.AddRange(CreateStep21_13_15());

            baseModelGuids.AddRange(CreateStep22_14_15());

            // Step 15 is added last. Adding a step means adding a builder here in the right
            // position and updating every hand-written "/15" counter text.
            baseModelGuids.AddRange(CreateStep24_15_15());

            // The list holds 95 models: level and stage (2), fifteen step models (15), and 78
            // widgets. The widget count per step is 4, 4, 4, 3, 4, 11, 4, 11, 3, 4, 3, 4, 8, 4 and
            // 7.
            return baseModelGuids;
        }
        
         /// <summary>
         /// Returns exactly two models, level first and then stage. The level's Guid literal is
         /// repeated as the stage's second argument, so both copies must be changed together.
         /// </summary>
         private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The level model is created from its id alone, with no other arguments.
            List<BaseModelGuid> modelGuids = new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(new Guid("1b6e8846-188a-482a-977c-110e15788991"))
            };
            // Besides its own id and the level id, the stage takes two text keys, the key
            // "EtappeOptimalWorkingTime", the icon file Etappe1_Icon.png, 0f, 3 and 15. The
            // trailing 15 equals the number of step builders and the denominator of every step
            // counter.
            var stageModel = _widgetFactory.CreateStageModel(new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"),
                new Guid("1b6e8846-188a-482a-977c-110e15788991"), "Level1Etappe1Title", "Level1Etappe1Subtitle",
                "EtappeOptimalWorkingTime", "Etappe1_Icon.png", 0f, 3, 15);
            // Set after the factory call returns. Of all models built in this class, only this
            // stage model has IsEnabled assigned; steps and widgets keep whatever value the
            // factory gives them.
            stageModel.IsEnabled = true;
            // Added after the level, so the order is level and then stage.
            modelGuids.Add(stageModel);

            return modelGuids;
        }

        /// <summary>
        /// Step 1 of 15 uses the layout shared by most builders: the step model, then ContentTitle
        /// and StepCounter both passed 6, ContentDescription passed 7, and a content widget from 8
        /// upward. The integer in each widget call matches the number at the start of its name
        /// string.
        /// </summary>
        private List<BaseModelGuid> CreateStep2_1_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            // The headline key "Level1Etappe1Step1Headline" is also passed to the ContentTitle
            // widget below, so both models carry the same key. The arguments false, true and
            // int.MaxValue are identical for every step except step 7.
            modelGuids.Add(_widgetFactory.CreateStepModel(new Guid("8ed68374-c82b-4ff7-8af4-ae71ccca5a0b"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step1Headline",
                "2_Übungsprogramm_Etappe1_1/15", false, true, int.MaxValue, new Guid()));
            // The second argument repeats the step id from the CreateStepModel call above. If the
            // two literals do not match, the widget's second argument names no step of this stage.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("33bd31b1-8a6d-4212-b1d0-be95f8e8b285"),
                new Guid("8ed68374-c82b-4ff7-8af4-ae71ccca5a0b"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step1Headline"));
            // The counter text is a literal string, so "1/15" has to be edited by hand if steps
            // are added, removed or reordered.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("d17db3df-3fe5-4d6e-ace6-3d5c6dfb76ba"),
                new Guid("8ed68374-c82b-4ff7-8af4-ae71ccca5a0b"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "1/15"));
            // Description key for step 1; the key pattern Level1Etappe1StepNText repeats in every
            // builder with the step's position.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("3968f07f-7e10-48e4-a136-afb026832e6d"),
                new Guid("8ed68374-c82b-4ff7-8af4-ae71ccca5a0b"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step1Text"));
            // The image file is passed through the named parameter imageOrIconSource1, so every
            // optional parameter between the name and that one keeps its default.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("15f6bb4b-0dc2-482f-89ce-7c3ff51dff69"),
                new Guid("8ed68374-c82b-4ff7-8af4-ae71ccca5a0b"), 8, WidgetType.ContentImage, WidgetDataType.None,
                "8 ContentImage", imageOrIconSource1: "Etappe1_1_15.png"));

            // Returns five models: one step and four widgets.
            return modelGuids;
        }

        /// <summary>
        /// Step 2 repeats the four-widget layout of step 1, with its own keys, counter "2/15" and
        /// image Etappe1_2_15.png.
        /// </summary>
        private List<BaseModelGuid> CreateStep6_2_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            modelGuids.Add(_widgetFactory.CreateStepModel(new Guid("11c471fd-d53b-4acf-9b09-51748b86d05e"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step2Headline",
                "6_Übungsprogramm_Etappe1_2/15", false, true, int.MaxValue, new Guid()));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("45af99c0-309a-4eb7-b38c-c03eb97929cf"),
                new Guid("11c471fd-d53b-4acf-9b09-51748b86d05e"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step2Headline"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("6f23419f-3934-4d95-9d93-b496b74e2a99"),
                new Guid("11c471fd-d53b-4acf-9b09-51748b86d05e"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "2/15"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("dc63bc00-c1bd-4fbd-8e03-76d110596f13"),
                new Guid("11c471fd-d53b-4acf-9b09-51748b86d05e"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step2Text"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("139d700d-c8fa-41b1-97f8-95a7f36b92a9"),
                new Guid("11c471fd-d53b-4acf-9b09-51748b86d05e"), 8, WidgetType.ContentImage, WidgetDataType.None,
                "8 ContentImage", imageOrIconSource1: "Etappe1_2_15.png"));

            return modelGuids;
        }

        /// <summary>
        /// Step 3 uses the same layout as steps 1 and 2, with counter "3/15" and image
        /// Etappe1_3_15.png.
        /// </summary>
        private List<BaseModelGuid> CreateStep7_3_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            modelGuids.Add(_widgetFactory.CreateStepModel(new Guid("49015e54-9158-4e0f-94d0-6e0b80d791f1"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step3Headline",
                "7_Übungsprogramm_Etappe1_3/15", false, true, int.MaxValue, new Guid()));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("bde4ffb4-e20c-4446-ab1c-054cfa7fecce"),
                new Guid("49015e54-9158-4e0f-94d0-6e0b80d791f1"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step3Headline"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("c65beba0-33d3-4fee-9277-46c6d60fa1aa"),
                new Guid("49015e54-9158-4e0f-94d0-6e0b80d791f1"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "3/15"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("ece7f0b7-3648-43b3-961d-94a6334b7cf8"),
                new Guid("49015e54-9158-4e0f-94d0-6e0b80d791f1"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step3Text"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("d09adb4e-f95a-4434-9cb6-68dce463ec17"),
                new Guid("49015e54-9158-4e0f-94d0-6e0b80d791f1"), 8, WidgetType.ContentImage, WidgetDataType.None,
                "8 ContentImage", imageOrIconSource1: "Etappe1_3_15.png"));

            return modelGuids;
        }

        /// <summary>
        /// Step 4 has only title, counter and description. No widget is created at position 8, so
        /// the list holds one step and three widgets.
        /// </summary>
        private List<BaseModelGuid> CreateStep8_4_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            modelGuids.Add(_widgetFactory.CreateStepModel(new Guid("e27e1a80-3b05-4c24-8395-6bfcb6deab4b"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step4Headline",
                "8_Übungsprogramm_Etappe1_4/15", false, true, int.MaxValue, new Guid()));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("ac3702b7-77eb-453c-a14d-d033b9f30c3f"),
                new Guid("e27e1a80-3b05-4c24-8395-6bfcb6deab4b"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step4Headline"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("05b97e76-825a-4acb-b3dd-bc5a1e22e062"),
                new Guid("e27e1a80-3b05-4c24-8395-6bfcb6deab4b"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "4/15"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("4b98822f-4ffb-41b8-bc49-497b757296a6"),
                new Guid("e27e1a80-3b05-4c24-8395-6bfcb6deab4b"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step4Text"));
            return modelGuids;
        }
        
        /// <summary>
        /// Step 5 follows the standard layout but ends with a Meditation widget instead of an
        /// image.
        /// </summary>
        private List<BaseModelGuid> CreateStep9_5_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            modelGuids.Add(_widgetFactory.CreateStepModel(new Guid("dc53b518-de20-4f55-8863-24e5e86712d0"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step5Headline",
                "9_Übungsprogramm_Etappe1_5/15", false, true, int.MaxValue, new Guid()));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("55d6f8c2-163a-4b29-ad0d-1448ac5edf15"),
                new Guid("dc53b518-de20-4f55-8863-24e5e86712d0"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step5Headline"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("f23bd9a7-3a1c-41fe-9532-80268797c965"),
                new Guid("dc53b518-de20-4f55-8863-24e5e86712d0"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "5/15"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("5ba84574-3349-4522-ab99-2826a7774b35"),
                new Guid("dc53b518-de20-4f55-8863-24e5e86712d0"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step5Text"));
            // Nine positional nulls fill the optional parameters after the name, so the final 2
            // lands in the tenth position. Adding or dropping one null would move the 2 into a
            // different parameter.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("042d5534-f9bf-4928-9251-48800a63d33a"),
                new Guid("dc53b518-de20-4f55-8863-24e5e86712d0"), 8, WidgetType.Meditation, WidgetDataType.None,
                "8 Meditation", null, null, null, null, null, null, null, null, null, 2));

            return modelGuids;
        }
        
        /// <summary>
        /// Step 6 adds eight TextItemNumericSlider widgets at positions 8 to 15. Each is tied to
        /// one AttitudesEnum value and one key from Level1Etappe1Step6Slider1 to Slider8. Step 8
        /// uses the same keys and enum values again.
        /// </summary>
        private List<BaseModelGuid> CreateStep11_6_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            // The name string ends in "_empty", but the flag and integer arguments are the same as
            // for the other ordinary steps.
            modelGuids.Add(_widgetFactory.CreateStepModel(new Guid("1f19bebe-7c51-4a57-b6ed-928cbcc13521"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step6Headline",
                "11_Übungsprogramm_Etappe1_6/15_empty", false, true, int.MaxValue, new Guid()));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("78efe291-013e-4a3d-85c2-f40bf224744b"),
                new Guid("1f19bebe-7c51-4a57-b6ed-928cbcc13521"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step6Headline"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("eaee625b-a9f9-479f-b5cd-d8cb9c1b1483"),
                new Guid("1f19bebe-7c51-4a57-b6ed-928cbcc13521"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "6/15"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("2a7ce24d-ca2b-4b84-84f7-1e5346dbd757"),
                new Guid("1f19bebe-7c51-4a57-b6ed-928cbcc13521"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step6Text"));
            // All eight sliders pass the same arguments except id, position, name, text key and
            // AttitudesEnum. The shared values are data type AttitudeSlider, two double.MinValue
            // values, false, false, two nulls and ActionType.CanContinueOnSliderChange.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("43e00139-1833-465d-ae3f-3387f1e406c3"),
                new Guid("1f19bebe-7c51-4a57-b6ed-928cbcc13521"), 8, WidgetType.TextItemNumericSlider,
                WidgetDataType.AttitudeSlider, "8 TextItemNumericSlider 1", "Level1Etappe1Step6Slider1", null, null,
                null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null,
                ActionType.CanContinueOnSliderChange, AttitudesEnum.FrequentlyThinkAboutTinnitus));
            // Each later slider raises its position and the numbers in its name and key by one.
            // For example, position 9 goes with "9 TextItemNumericSlider 2" and Slider2.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("8a09ec4d-f482-4cdf-9a87-9c45ee2b530d"),
                new Guid("1f19bebe-7c51-4a57-b6ed-928cbcc13521"), 9, WidgetType.TextItemNumericSlider,
                WidgetDataType.AttitudeSlider, "9 TextItemNumericSlider 2",
                "Level1Etappe1Step6Slider2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false,
                null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.FightingAgainstTinnitus));
            // Position 10, Slider3, attitude BeeingAVictim. The enum member is used here exactly
            // as it is spelled in its declaration.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("f8bada8a-e1ac-437a-a16f-d2414b3566c9"),
                new Guid("1f19bebe-7c51-4a57-b6ed-928cbcc13521"), 10, WidgetType.TextItemNumericSlider,
                WidgetDataType.AttitudeSlider, "10 TextItemNumericSlider 3",
                "Level1Etappe1Step6Slider3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false,
                null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.BeeingAVictim));
            // Position 11, Slider4, DrowningMyTinnitus; the same pairing appears at position 11 in
            // step 8.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("92890c47-2003-4084-ae93-21add2e86250"),
                new Guid("1f19bebe-7c51-4a57-b6ed-928cbcc13521"), 11, WidgetType.TextItemNumericSlider,
                WidgetDataType.AttitudeSlider, "11 TextItemNumericSlider 4",
                "Level1Etappe1Step6Slider4", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false,
                null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.DrowningMyTinnitus));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("8b9ca128-83b8-4772-baa3-fdd6435b2556"),
                new Guid("1f19bebe-7c51-4a57-b6ed-928cbcc13521"), 12, WidgetType.TextItemNumericSlider,
                WidgetDataType.AttitudeSlider, "12 TextItemNumericSlider 5",
                "Level1Etappe1Step6Slider5", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false,
                null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.CancelingMeetings));
            // Position 13, Slider6, DistractedFromTinnitus. The name string here has a trailing
            // space after its comma, but the arguments are the same as for the other sliders.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("697b3bd2-e3f2-468c-ac7a-37c6a4c39016"),
                new Guid("1f19bebe-7c51-4a57-b6ed-928cbcc13521"), 13, WidgetType.TextItemNumericSlider,
                WidgetDataType.AttitudeSlider, "13 TextItemNumericSlider 6", 
                "Level1Etappe1Step6Slider6", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false,
                null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.DistractedFromTinnitus));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("352df31d-733e-4d71-8d6c-f2ce19ceff1f"),
                new Guid("1f19bebe-7c51-4a57-b6ed-928cbcc13521"), 14, WidgetType.TextItemNumericSlider,
                WidgetDataType.AttitudeSlider, "14 TextItemNumericSlider 7",
                "Level1Etappe1Step6Slider7", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false,
                null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.ListenToTinnitus));
            // Position 15 with Slider8 is the last slider. No two sliders in this step share an
            // AttitudesEnum value, and the member AcceptingTinnits is used as declared.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("9e95187e-b22a-475f-8cc4-53380d016713"),
                new Guid("1f19bebe-7c51-4a57-b6ed-928cbcc13521"), 15, WidgetType.TextItemNumericSlider,
                WidgetDataType.AttitudeSlider, "15 TextItemNumericSlider 8",
                "Level1Etappe1Step6Slider8", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false,
                null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.AcceptingTinnits));
            

            // Returns twelve models: one step and eleven widgets.
            return modelGuids;
        }
        
        /// <summary>
        /// Step 7 is the only step whose CreateStepModel call passes true, false, 0 instead of
        /// false, true, int.MaxValue, and its name string ends in "_next_disabled".
        /// </summary>
        private List<BaseModelGuid> CreateStep13_7_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            // The step still uses the same stage id as every other step; only the two flags and
            // the integer differ.
            modelGuids.Add( _widgetFactory.CreateStepModel(new Guid("e4c17659-b7ae-44b6-a21d-70492ef8806e"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step7Headline",
                "13_Übungsprogramm_Etappe1_7/15_next_disabled", true, false, 0, new Guid()));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("76443451-9f83-4e3b-a710-02684528c999"),
                new Guid("e4c17659-b7ae-44b6-a21d-70492ef8806e"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step7Headline"));
            // Counter "7/15" at position 6, like every other step.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("2fa278cc-1a5f-4796-a51c-5f95a6ff37b0"),
                new Guid("e4c17659-b7ae-44b6-a21d-70492ef8806e"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "7/15"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("20f3ae87-aacb-4cbd-b172-c0cfe1fc3a81"),
                new Guid("e4c17659-b7ae-44b6-a21d-70492ef8806e"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step7Text"));
            // The video file name is the eighth argument after the name string. The seven nulls
            // before it keep it in that slot, so the count of nulls must not change.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("fbd967dd-1ac1-49d7-be01-292987b4d047"),
                new Guid("e4c17659-b7ae-44b6-a21d-70492ef8806e"), 8, WidgetType.Video, WidgetDataType.None,
                "8 Video", 
                null, null, null, null, null, null, null,
                "Jalbevik_Haltungen_Kopie_H264_fuer_Video_Podcasting.m4v"));

            return modelGuids;
        }
        
        /// <summary>
        /// Step 8 shows eight TextItemPercentSmiley widgets that reuse step 6's text keys and
        /// AttitudesEnum values in the same order, from position 8 with Slider1 to position 15 with
        /// Slider8.
        /// </summary>
        private List<BaseModelGuid> CreateStep15_8_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            // The name string ends in "_Variante_2". The flags are the ordinary false, true,
            // int.MaxValue.
            modelGuids.Add(_widgetFactory.CreateStepModel(new Guid("c0aa7d2c-e935-4a27-977f-4391acf7f561"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step8Headline",
                "15_Übungsprogramm_Etappe1_8/15_Variante_2", false, true, int.MaxValue, new Guid()));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("f821fcf1-9868-4e72-97d6-f9d739eab52b"),
                new Guid("c0aa7d2c-e935-4a27-977f-4391acf7f561"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step8Headline"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("9a8c3538-62f9-4723-a0fc-f2e71802d2b7"),
                new Guid("c0aa7d2c-e935-4a27-977f-4391acf7f561"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "8/15"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("b91a97ee-fc93-402d-adeb-9f44d396508b"),
                new Guid("c0aa7d2c-e935-4a27-977f-4391acf7f561"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step8Text"));
            // Unlike the step 6 sliders, these widgets pass ActionType.None, and they pass true in
            // the second bool after the double.MinValue pair.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("4f001e89-8581-4ecb-9380-7931e78bff2a"),
                new Guid("c0aa7d2c-e935-4a27-977f-4391acf7f561"), 8, WidgetType.TextItemPercentSmiley, WidgetDataType.AttitudeSlider,
                "8 TextItemPercentSmiley 1", "Level1Etappe1Step6Slider1", null, null, null, null,
                null, null, null, null, double.MinValue, double.MinValue, false, true, null, null, ActionType.None, AttitudesEnum.FrequentlyThinkAboutTinnitus));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("83963f44-186b-40d9-aa25-7f7ed50da3eb"),
                new Guid("c0aa7d2c-e935-4a27-977f-4391acf7f561"), 9, WidgetType.TextItemPercentSmiley, WidgetDataType.AttitudeSlider,
                "9 TextItemPercentSmiley 2", "Level1Etappe1Step6Slider2", null, null, null, null,
                null, null, null, null, double.MinValue, double.MinValue, false, true, null, null, ActionType.None, AttitudesEnum.FightingAgainstTinnitus));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("c36c5340-608b-41b0-bfb9-e639740f2da1"),
                new Guid("c0aa7d2c-e935-4a27-977f-4391acf7f561"), 10, WidgetType.TextItemPercentSmiley, WidgetDataType.AttitudeSlider,
                "10 TextItemPercentSmiley 3", "Level1Etappe1Step6Slider3", null, null, null, null,
                null, null, null, null, double.MinValue, double.MinValue, false, true, null, null, ActionType.None, AttitudesEnum.BeeingAVictim));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("04a7adec-610d-408b-a61f-848c18f37a54"),
                new Guid("c0aa7d2c-e935-4a27-977f-4391acf7f561"), 11, WidgetType.TextItemPercentSmiley, WidgetDataType.AttitudeSlider,
                "11 TextItemPercentSmiley 4", "Level1Etappe1Step6Slider4", null, null, null, null,
                null, null, null, null, double.MinValue, double.MinValue, false, true, null, null, ActionType.None, AttitudesEnum.DrowningMyTinnitus));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("e440079c-4d09-462b-aee0-23cdae65934a"),
                new Guid("c0aa7d2c-e935-4a27-977f-4391acf7f561"), 12, WidgetType.TextItemPercentSmiley, WidgetDataType.AttitudeSlider,
                "12 TextItemPercentSmiley 5", "Level1Etappe1Step6Slider5", null, null, null, null,
                null, null, null, null, double.MinValue, double.MinValue, false, true, null, null, ActionType.None, AttitudesEnum.CancelingMeetings));
            // From position 13 on, that second bool is false. So only the first five of the eight
            // widgets in this step pass true there (positions 8 to 12), and positions 13, 14 and
            // 15 pass false.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("82b1f244-2339-49ea-b521-ce837d234eae"),
                new Guid("c0aa7d2c-e935-4a27-977f-4391acf7f561"), 13, WidgetType.TextItemPercentSmiley, WidgetDataType.AttitudeSlider,
                "13 TextItemPercentSmiley 6", "Level1Etappe1Step6Slider6", null, null, null, null,
                null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.DistractedFromTinnitus));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("42a8198b-37a7-4799-b522-85ad751febc0"),
                new Guid("c0aa7d2c-e935-4a27-977f-4391acf7f561"), 14, WidgetType.TextItemPercentSmiley, WidgetDataType.AttitudeSlider,
                "14 TextItemPercentSmiley 7", "Level1Etappe1Step6Slider7", null, null, null, null,
                null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.ListenToTinnitus));
            // The last widget of step 8 pairs key Slider8 with AcceptingTinnits, the same pairing
            // as position 15 in step 6.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("2294bb76-bd65-454c-b9a8-b47a11c51553"),
                new Guid("c0aa7d2c-e935-4a27-977f-4391acf7f561"), 15, WidgetType.TextItemPercentSmiley, WidgetDataType.AttitudeSlider,
                "15 TextItemPercentSmiley 8", "Level1Etappe1Step6Slider8", null, null, null, null,
                null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.AcceptingTinnits));

            return modelGuids;
        }
        
        
        /// <summary>
        /// Step 9 has only title, counter and description, three widgets.
        /// </summary>
        private List<BaseModelGuid> CreateStep16_9_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            // Step id for 9/15. Its headline key is repeated by the ContentTitle widget below.
            modelGuids.Add(_widgetFactory.CreateStepModel(new Guid("0d69977f-f538-4af4-9ffa-c39ae605fb0c"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step9Headline",
                "16_Übungsprogramm_Etappe1_9/15", false, true, int.MaxValue, new Guid()));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("11d95001-220b-4b0b-a444-fb9e72fad08b"),
                new Guid("0d69977f-f538-4af4-9ffa-c39ae605fb0c"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step9Headline"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("b2afe09e-e617-4e92-a447-906fdc3a041b"),
                new Guid("0d69977f-f538-4af4-9ffa-c39ae605fb0c"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "9/15"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("e3f60251-3c7c-4ff8-8aad-563f7d9dce99"),
                new Guid("0d69977f-f538-4af4-9ffa-c39ae605fb0c"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step9Text"));

            return modelGuids;
        }
        
        /// <summary>
        /// Step 10 adds an Audio widget after its description, four widgets in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep17_10_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            modelGuids.Add(_widgetFactory.CreateStepModel(new Guid("539195c7-7b29-4aae-8bdf-43f1f2f6e14a"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step10Headline",
                "17_Übungsprogramm_Etappe1_10/15", false, true, int.MaxValue, new Guid()));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("df02298c-cc82-4dfd-a68c-efad69bf5a83"),
                new Guid("539195c7-7b29-4aae-8bdf-43f1f2f6e14a"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step10Headline"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("b3742bb4-ffef-421a-811a-aa88c0dc2602"),
                new Guid("539195c7-7b29-4aae-8bdf-43f1f2f6e14a"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "10/15"));
            // This description key ends in Text1, which keeps it apart from the separate exercise
            // text key passed to the audio widget.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("bceb7cfb-3412-467c-b954-8886f7a364a4"),
                new Guid("539195c7-7b29-4aae-8bdf-43f1f2f6e14a"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step10Text1"));
            // The positional arguments include the headline key, the text "2:00", the image
            // Start_Entspannung_klein.png, the sound path "Sounds/Regen seicht.mp3", the headline
            // key again, an exercise text key, and ActionType.ShowAudioPlayModalPage. Their order
            // must match the factory's parameter list exactly.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("5750bebd-2d6c-44ed-aec1-c6748c27e534"),
                new Guid("539195c7-7b29-4aae-8bdf-43f1f2f6e14a"), 8, WidgetType.Audio, WidgetDataType.None,
                "8 Audio", "Level1Etappe1Step10Headline", "2:00", null, null,
                null, "Start_Entspannung_klein.png", null, null, "Sounds/Regen seicht.mp3",
                double.MinValue, double.MinValue, false, false, "Level1Etappe1Step10Headline",
                "Level1Etappe1Step10TextExercise", ActionType.ShowAudioPlayModalPage));

            return modelGuids;
        }
        
        /// <summary>
        /// Step 11 has only title, counter and description.
        /// </summary>
        private List<BaseModelGuid> CreateStep19_11_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            // Ordinary flags. The name prefix 19 matches the first number in the method name.
            modelGuids.Add(_widgetFactory.CreateStepModel(new Guid("7593de4f-5fd1-4b0c-bcb4-27fc52df2753"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step11Headline",
                "19_Übungsprogramm_Etappe1_11/15", false, true, int.MaxValue, new Guid()));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("a96eac06-e361-4895-b3ab-ebf8e9f2ebd2"),
                new Guid("7593de4f-5fd1-4b0c-bcb4-27fc52df2753"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step11Headline"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("afd21bfb-5a54-4d7e-bca6-636b61cd7b4c"),
                new Guid("7593de4f-5fd1-4b0c-bcb4-27fc52df2753"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "11/15"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("becb47b5-a6a1-49a0-965f-e448bffc0d25"),
                new Guid("7593de4f-5fd1-4b0c-bcb4-27fc52df2753"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step11Text"));

            return modelGuids;
        }
        
        /// <summary>
        /// Step 12 ends with a List widget after the standard three.
        /// </summary>
        private List<BaseModelGuid> CreateStep20_12_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            // The name string ends in "_empty", like step 6, while the flags stay ordinary.
            modelGuids.Add(_widgetFactory.CreateStepModel(new Guid("dd9a2af8-a812-4a2f-aaca-0e99273102e5"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step12Headline",
                "20_Übungsprogramm_Etappe1_12/15_empty", false, true, int.MaxValue, new Guid()));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("38bfeae0-392a-44ca-af86-b3e3e2c074fa"),
                new Guid("dd9a2af8-a812-4a2f-aaca-0e99273102e5"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step12Headline"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("6f885e1c-0306-4c09-b17a-9c1001cca11b"),
                new Guid("dd9a2af8-a812-4a2f-aaca-0e99273102e5"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "12/15"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("05f72226-59b9-4a59-919d-3ac19609dae4"),
                new Guid("dd9a2af8-a812-4a2f-aaca-0e99273102e5"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step12Text"));
            // WidgetListType.MyAdvice is passed through the named parameter widgetListType, so all
            // optional parameters before it keep their defaults. The placeholder key is the text
            // argument.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("b16eab38-50aa-4bb3-95f5-56d79a44c530"),
                new Guid("dd9a2af8-a812-4a2f-aaca-0e99273102e5"), 8, WidgetType.List, WidgetDataType.None, 
                "8 TextEntry 1", "Level1Etappe1Step12Placeholder", widgetListType: WidgetListType.MyAdvice));

            return modelGuids;
        }
        
        /// <summary>
        /// Step 13 adds five TextItemBordered widgets at positions 8 to 12, with keys
        /// Level1Etappe1Step13Text2 to Text6 following the description's Text1.
        /// </summary>
        private List<BaseModelGuid> CreateStep21_13_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            // Ordinary flags. A blank line follows before the widgets, but the order is the same
            // as in the other builders.
            modelGuids.Add(_widgetFactory.CreateStepModel(new Guid("1e1cc414-08df-4722-866e-44649219f4cc"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step13Headline",
                "21_Übungsprogramm_Etappe1_13/15", false, true, int.MaxValue, new Guid()));

            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("bb1ff652-6399-446a-9130-ffee3004a6e7"),
                new Guid("1e1cc414-08df-4722-866e-44649219f4cc"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step13Headline"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("19d477ea-8cb7-49a3-8bcd-c7d0aeefea8b"),
                new Guid("1e1cc414-08df-4722-866e-44649219f4cc"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "13/15"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("8d1d9273-8e0d-4d34-917d-caab0dd0b40f"),
                new Guid("1e1cc414-08df-4722-866e-44649219f4cc"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step13Text1"));
            // Each bordered item is passed only its text key. The data type is None and no action
            // is given.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("43ea0857-efe6-48a3-aa6c-64bf28dc7250"),
                new Guid("1e1cc414-08df-4722-866e-44649219f4cc"), 8, WidgetType.TextItemBordered, WidgetDataType.None,
                "8 TextItemBordered 1", "Level1Etappe1Step13Text2"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("a2a288e6-e608-412b-a168-8953cb42ee84"),
                new Guid("1e1cc414-08df-4722-866e-44649219f4cc"), 9, WidgetType.TextItemBordered, WidgetDataType.None,
                "9 TextItemBordered 2", "Level1Etappe1Step13Text3"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("64575255-bd7a-4239-9ce4-9df91f90f620"),
                new Guid("1e1cc414-08df-4722-866e-44649219f4cc"), 10, WidgetType.TextItemBordered, WidgetDataType.None,
                "10 TextItemBordered 3", "Level1Etappe1Step13Text4"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("a649cbd0-cb45-4dfb-bea1-863cbcffd38c"),
                new Guid("1e1cc414-08df-4722-866e-44649219f4cc"), 11, WidgetType.TextItemBordered, WidgetDataType.None,
                "11 TextItemBordered 4", "Level1Etappe1Step13Text5"));
            // This Guid differs from the previous widget's in one hex digit, so the two ids are
            // distinct. It is the only widget in this step at position 12, with key Text6.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("a649cbd0-cb45-4dfb-bea1-963cbcffd38c"),
                new Guid("1e1cc414-08df-4722-866e-44649219f4cc"), 12, WidgetType.TextItemBordered, WidgetDataType.None,
                "11 TextItemBordered 4", "Level1Etappe1Step13Text6"));
            
            // Returns nine models: one step and eight widgets.
            return modelGuids;
        }
        
        /// <summary>
        /// Step 14 mirrors steps 1 to 3, with counter "14/15" and image Etappe1_14_15.png.
        /// </summary>
        private List<BaseModelGuid> CreateStep22_14_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            // Ordinary flags. Each widget call below wraps its factory call onto separate lines,
            // but the arguments follow the same pattern.
            modelGuids.Add(_widgetFactory.CreateStepModel(new Guid("0a264069-71b0-4863-b61b-4907dc4fe87b"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step14Headline",
                "22_Übungsprogramm_Etappe1_14/15", false, true, int.MaxValue, new Guid()));
            modelGuids.Add(
                _widgetFactory.CreateWidgetModel(new Guid("1094c15b-e45b-45f4-a3e3-761253644fad"),
                    new Guid("0a264069-71b0-4863-b61b-4907dc4fe87b"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                    "6 ContentTitle", "Level1Etappe1Step14Headline"));
            modelGuids.Add(
                _widgetFactory.CreateWidgetModel(new Guid("f50917e0-abca-4e9a-96e2-c46e883bac1f"),
                    new Guid("0a264069-71b0-4863-b61b-4907dc4fe87b"), 6, WidgetType.StepCounter, WidgetDataType.None,
                    "6 StepCounter", "14/15"));
            modelGuids.Add(
                _widgetFactory.CreateWidgetModel(new Guid("2d275861-0ed2-46f1-aed5-d0adaa322e17"),
                    new Guid("0a264069-71b0-4863-b61b-4907dc4fe87b"), 7, WidgetType.ContentDescription,
                    WidgetDataType.None, "7 ContentDescription", "Level1Etappe1Step14Text"));
            modelGuids.Add(
                _widgetFactory.CreateWidgetModel(new Guid("6c547dda-671a-4962-a50e-4be42ead8b39"),
                    new Guid("0a264069-71b0-4863-b61b-4907dc4fe87b"), 8, WidgetType.ContentImage, WidgetDataType.None,
                    "8 ContentImage", imageOrIconSource1: "Etappe1_14_15.png"));
            return modelGuids;
        }
        
        /// <summary>
        /// Step 15 is the last step. After the standard three widgets it adds two rating widgets, a
        /// second description and a text entry, seven widgets in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep24_15_15()
        {
            var modelGuids = new List<BaseModelGuid>();
            
            // The name string ends in "_filled". The flags are false, true, int.MaxValue.
            modelGuids.Add(_widgetFactory.CreateStepModel( new Guid("edca0b0c-cada-42e9-a0b4-4050b7846263"),
                new Guid("de4b2a40-175a-418f-9f98-37b3fa006cda"), "Level1Etappe1Step15Headline",
                "24_Übungsprogramm_Etappe1_15/15_filled", false, true, int.MaxValue, new Guid()));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("8c10187f-b54f-491b-887e-3e82d4a95554"),
                new Guid("edca0b0c-cada-42e9-a0b4-4050b7846263"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level1Etappe1Step15Headline"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("476983f0-655a-471f-990e-7ca56db846aa"),
                new Guid("edca0b0c-cada-42e9-a0b4-4050b7846263"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "15/15"));
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("59224671-d5cf-40af-a082-e001e82086dc"),
                new Guid("edca0b0c-cada-42e9-a0b4-4050b7846263"), 7, WidgetType.ContentDescription, WidgetDataType.None,
                "7 ContentDescription", "Level1Etappe1Step15Text1"));
            // The two rating widgets differ only in id, position, name, text key and data type
            // (FeedbackStarRating1 versus FeedbackStarRating2). Both use ActionType.SetRating.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("42609d23-51e7-4d7a-9c2d-2ae615800067"),
                new Guid("edca0b0c-cada-42e9-a0b4-4050b7846263"), 8, WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1",
                "Level1Etappe1Step15Text2", null, null, null, null, null, 
                null, null, null, double.MinValue, double.MinValue, false, false, null, null, 
                ActionType.SetRating));
            // Position 9 with data type FeedbackStarRating2 and key Level1Etappe1Step15Text3.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("2676e74b-0e92-4b53-93d6-709a9d34855b"),
                new Guid("edca0b0c-cada-42e9-a0b4-4050b7846263"), 9, WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2",
                "Level1Etappe1Step15Text3", null, null, null, null, null,
                null, null, null, double.MinValue, double.MinValue, false, false, null, null,
                ActionType.SetRating));
            // A second ContentDescription sits at position 10, after the ratings, so this step has
            // two descriptions: Text1 at 7 and Text4 at 10.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("820e3219-7d87-4091-a6f2-5d3d8dac52ed"),
                new Guid("edca0b0c-cada-42e9-a0b4-4050b7846263"), 10, WidgetType.ContentDescription,
                WidgetDataType.None, "10 ContentDescription", "Level1Etappe1Step15Text4"));
            // "SharedMyFeedback" is passed as the text and again as the next argument. The call
            // ends before the action argument, so that parameter keeps its default, unlike the
            // rating widgets that pass SetRating.
            modelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("00b2c961-1d97-4c09-8aa9-e9f521848d1e"),
                new Guid("edca0b0c-cada-42e9-a0b4-4050b7846263"), 11, WidgetType.TextEntry, WidgetDataType.FeedbackText,
                "11 TextEntry", "SharedMyFeedback", 
                "SharedMyFeedback", null, null, 
                null, null, null, null, 
                null, double.MinValue, double.MinValue, false, false, null, null));
            // Returns eight models: one step and seven widgets.
            return modelGuids;
        }
    }
}
