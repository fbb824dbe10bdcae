/*
 * Builds the flat list of content models for one stage of level 5: a level model, a stage model
 * under it, and nineteen step models, each followed by the widget models shown on that step. Every
 * model gets a fixed Guid parsed from a literal. Each child names its parent by that parent's
 * Guid, so the stage points at the level, every step at the stage and every widget at its own
 * step. CreateStageWithChildren is the only public entry: it calls one private builder per step in
 * a fixed order and joins their lists. Most text arguments are key-like strings such as
 * "Level5Etappe3Step1Text1", while the step counters pass literals like "1/18". A few ids tie
 * steps together: the step 6 slider carries the ids of steps 7b and 7a, and step 7a carries the id
 * of step 8.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using static System.Guid;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    /// <summary>
    /// Implements ILoadableStage. The only state is the factory, so the list it yields depends only
    /// on the literals below and on what WidgetFactory does with them.
    /// </summary>
    public class Stage3 : ILoadableStage
    {
        /// <summary>
        /// The one factory behind every model in this stage. It is assigned in the constructor and,
        /// being readonly, never replaced.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Parameterless, so the stage can be created with new. Each instance gets its own
        /// WidgetFactory.
        /// </summary>
        public Stage3()
        {
            // Nothing else is initialised here; every builder method reads this field, so it must
            // be set before CreateStageWithChildren runs.
            _widgetFactory = new WidgetFactory();
        }


        /// <summary>
        /// Returns the whole stage as one list in which every parent comes before its children.
        /// Index 0 is the level model and index 1 the stage model; after them, each step model is
        /// followed directly by its widgets. Each call runs every factory call again and returns a
        /// new List instance. Counting the Add calls gives 2 + 4 + 14 + 5 + 10 + 7 + 7 + 6 + 6 + 5
        /// + 5 + 5 + 6 + 5 + 5 + 5 + 6 + 5 + 4 + 8 = 120 models.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // Starts empty and is only appended to, so the order of the AddRange calls below is
            // the order of the returned models.
            var result = new List<BaseModelGuid>();

            // Level and stage go first, so no step appears in the list before the stage it names
            // as parent. The calls after this follow the step counters from 1/18 to 18/18.
            result.AddRange(this.CreateLevelAndStageModel());
            result.AddRange(this.CreateStep1());
            result.AddRange(this.CreateStep2());
            result.AddRange(this.CreateStep3());
            result.AddRange(this.CreateStep4());
            result.AddRange(this.CreateStep5());
            result.AddRange(this.CreateStep6());
            // Both branch steps, 7a and 7b, are added one after the other. Each displays "7/18",
            // so the stage yields nineteen step models while the counters only count to 18. The
            // step 6 slider holds the ids of both.
            result.AddRange(this.CreateStep7a());
            result.AddRange(this.CreateStep7b());
            result.AddRange(this.CreateStep8());
            result.AddRange(this.CreateStep9());
            result.AddRange(this.CreateStep10());
            result.AddRange(this.CreateStep11());
            result.AddRange(this.CreateStep12());
            result.AddRange(this.CreateStep13());
            result.AddRange(this.CreateStep14());
            result.AddRange(this.CreateStep15());
            result.AddRange(this.CreateStep16());
            result.AddRange(this.CreateStep17());
            result.AddRange(this.CreateStep18());

            // If any Guid literal in a builder is malformed, Guid.Parse throws a FormatException
            // and no partial list is returned.
            return result;
        }

        /// <summary>
        /// Builds the two top models. The level Guid literal appears twice, as the level's own id
        /// and as the stage's parent id, so both must change together. The stage call passes title
        /// and subtitle keys, a working-time key, the icon file name and the numbers 0, 5 and 18.
        /// The 5 matches the level number used in every key, and the 18 matches the denominator of
        /// every step counter.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The stage id built here, "33211d56-…", is repeated as the parent argument of every
            // CreateStepModel call below. Changing it here alone would leave all steps pointing at
            // an id no model carries.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7")),
                _widgetFactory.CreateStageModel(Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7"),
                    "Level5Etappe3Title", "Level5Etappe3Subtitle", "EtappeOptimalWorkingTime", "Icon_5_3.png", 0, 5, 18)
            };
        }
        
        /// <summary>
        /// Step 1 shows the plain pattern every step follows: a step model whose parent is the
        /// stage id, then widgets whose parent is this step's id. Its headline key is passed twice,
        /// once to the step model and once to the ContentTitle widget.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            // CreateStepModel gets only id, parent, headline key and screen name here. Steps 4, 5,
            // 6, 8, 9 and 10 pass three more arguments, and steps 7a and 7b pass different ones.
            result.Add(_widgetFactory.CreateStepModel(Parse("f8f10f5f-c249-424b-bbb8-9375231517fb"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
            "Level5Etappe3Step1Headline", "Level_5 Etappe_3_Screen_1"));

            // The third argument of each CreateWidgetModel call is a small integer that also opens
            // the label string, as in "6 ContentTitle ". On every step the title and step counter
            // both use 6, and the widgets after them count up from 7.
            result.Add(
                 _widgetFactory.CreateWidgetModel(Parse("76169604-afd0-4862-8c85-92f4b5bd3e7f"), Parse("f8f10f5f-c249-424b-bbb8-9375231517fb"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step1Headline"));

            // The counter text is a literal "n/18" rather than a key, so it has to be edited by
            // hand in every step if steps are inserted or removed.
            result.Add(
                 _widgetFactory.CreateWidgetModel(Parse("e55525f8-fd25-4688-ad54-e17edfcbae33"), Parse("f8f10f5f-c249-424b-bbb8-9375231517fb"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/18"));

            // Description widgets take the body text key as the argument after the label, the same
            // slot ContentTitle uses for the headline key.
            result.Add(
                 _widgetFactory.CreateWidgetModel(Parse("68021b24-5851-4a3f-b7e4-a849b7a298fe"), Parse("f8f10f5f-c249-424b-bbb8-9375231517fb"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe3Step1Text1"));

            return result;
        }


        /// <summary>
        /// Step 2 has a title, a counter and a description, then nine numbered items and an image,
        /// which makes it the largest list in the stage at 14 models.
        /// </summary>
        private List<BaseModelGuid> CreateStep2()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step2Headline", "Level_5 Etappe_3_Screen_2"));

            result.Add(
                     _widgetFactory.CreateWidgetModel(Parse("fd638da3-ad19-44d5-9983-39027e7446ce"), Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step2Headline"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("d98ed6a3-7d61-4132-a5a8-a71e7e2e6130"), Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/18"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("f51c1a07-a3f0-4ffb-b205-7141d988f0db"), Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe3Step2Text1"));

            // Each TextItemNumbered passes its displayed number as a string in the slot before its
            // key. The number and the order integer rise together, so item n sits at order n + 7:
            // item 1 at 8, item 9 at 16.
            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("bc865002-9edd-4222-9177-ad54340f7485"), Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), 8, WidgetType.TextItemNumbered, WidgetDataType.None, "8 TextItemNumbered 1", "1", "Level5Etappe3Step2TextNumberedRed1"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("292aee82-491a-410b-a14c-c3d6a05bfe9a"), Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), 9, WidgetType.TextItemNumbered, WidgetDataType.None, "9 TextItemNumbered 2", "2", "Level5Etappe3Step2TextNumberedRed2"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("5e01c4f4-303a-49da-945c-6bcdbddce570"), Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), 10, WidgetType.TextItemNumbered, WidgetDataType.None, "10 TextItemNumbered 3", "3", "Level5Etappe3Step2TextNumberedRed3"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("74cd8bfe-912f-40c2-95f4-926491de8ca4"), Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), 11, WidgetType.TextItemNumbered, WidgetDataType.None, "11 TextItemNumbered 4", "4", "Level5Etappe3Step2TextNumberedRed4"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("6a685273-0368-4996-8f95-69d115018295"), Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), 12, WidgetType.TextItemNumbered, WidgetDataType.None, "12 TextItemNumbered 5", "5", "Level5Etappe3Step2TextNumberedRed5"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("db2ae151-c936-43d3-9497-763bbae30284"), Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), 13, WidgetType.TextItemNumbered, WidgetDataType.None, "13 TextItemNumbered 6", "6", "Level5Etappe3Step2TextNumberedRed6"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("a6fa6263-739b-4ed8-bae7-b6319422c816"), Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), 14, WidgetType.TextItemNumbered, WidgetDataType.None, "14 TextItemNumbered 7", "7", "Level5Etappe3Step2TextNumberedRed7"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("9a8a6744-14a6-450c-a36e-1767d7511a2d"), Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), 15, WidgetType.TextItemNumbered, WidgetDataType.None, "15 TextItemNumbered 8", "8", "Level5Etappe3Step2TextNumberedRed8"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("0c7a39e5-bb21-4e48-a1e2-7c8d48f6e1d6"), Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), 16, WidgetType.TextItemNumbered, WidgetDataType.None, "16 TextItemNumbered 9", "9", "Level5Etappe3Step2TextNumberedRed9"));

            // ContentImage widgets leave five text slots null after the label and put the image
            // file name in the sixth. Steps 3 and 16 use the same shape.
            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("6b91b293-f8e4-470e-bfc3-1bd59095a9a2"), Parse("a64ff4d5-09ba-44f3-b0de-0c86d8bcc2cf"), 17, WidgetType.ContentImage, WidgetDataType.None, "17 ContentImage ", null, null, null, null, null, "zielscheibe.png "));

            return result;
        }

        /// <summary>
        /// Step 3 is a plain text step ending in an image, with no input widgets.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("aae5d23f-4249-4b01-bfee-44cf809dc42a"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step3Headline", "Level_5 Etappe_3_Screen_3"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("6989190f-94a4-4e58-9510-ef72bc1ca625"), Parse("aae5d23f-4249-4b01-bfee-44cf809dc42a"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step3Headline"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("f360c05a-77fc-4467-a818-32cf5b0875e8"), Parse("aae5d23f-4249-4b01-bfee-44cf809dc42a"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/18"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("c98e74fd-2248-4253-8b24-97d755bc41e5"), Parse("aae5d23f-4249-4b01-bfee-44cf809dc42a"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe3Step3Text1"));


            // The image comes at order 8, right after the description at 7, following the counting
            // rule used across the stage.
            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("bd0716aa-7ef2-43b6-a0a6-01b9d518eae0"), Parse("aae5d23f-4249-4b01-bfee-44cf809dc42a"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "richtungen.png"));

            return result;
        }

        /// <summary>
        /// Step 4 is the first step that collects input. Two bordered items bind to ImportantMotive
        /// and MyMotiveWish, and a List of kind MotiveGoalIdeas sits between explanatory texts. A
        /// TextEntry binds to MyMotiveGoal, the data type also used by the bordered items, the
        /// sliders and the colored items of steps 5 to 7b and by the step 15 button.
        /// </summary>
        private List<BaseModelGuid> CreateStep4()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            // The trailing true, false and 0 are shared with steps 5, 6, 8, 9 and 10. Steps 7a and
            // 7b pass false, true and int.MaxValue in these positions instead.
            result.Add(_widgetFactory.CreateStepModel(Parse("a2275545-4f8b-4af5-8e74-1cf933f92d1d"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step4Headline", "Level_5 Etappe_3_Screen_4", true, false, 0));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("6ec0bf7e-83dc-4d60-ba23-0711034b42ff"), Parse("a2275545-4f8b-4af5-8e74-1cf933f92d1d"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step4Headline"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("2ccc9690-7aee-4708-9ae6-70d6e4434cee"), Parse("a2275545-4f8b-4af5-8e74-1cf933f92d1d"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/18"));


            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("f4441d1c-d90b-44b9-989b-64193dddc868"), Parse("a2275545-4f8b-4af5-8e74-1cf933f92d1d"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe3Step4Text1"));


            // No text key is given for the two bordered items, so the WidgetDataType argument is
            // the only thing that tells them apart apart from Guid, order and label.
            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("a2289183-d28e-4546-b011-dab2dc8128c1"), Parse("a2275545-4f8b-4af5-8e74-1cf933f92d1d"), 8, WidgetType.TextItemBordered, WidgetDataType.ImportantMotive, "8 TextItemBordered 1"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("7933771c-9a0e-4710-8b27-7d167800bc2d"), Parse("a2275545-4f8b-4af5-8e74-1cf933f92d1d"), 9, WidgetType.TextItemBordered, WidgetDataType.MyMotiveWish, "9 TextItemBordered 2"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("022ec259-ec62-46dc-9824-a752db560c5a"), Parse("a2275545-4f8b-4af5-8e74-1cf933f92d1d"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ", "Level5Etappe3Step4Text2"));

            // The long positional call is needed to reach the WidgetListType parameter at the end.
            // Before it come placeholder and footer keys, seven nulls, two double.MinValue values,
            // two false flags, two nulls, the None value of four enums and two default values. The
            // lists in steps 8 to 14 use the same layout.
            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("61081b53-9734-49b0-b78f-8c0c2399828f"), Parse("a2275545-4f8b-4af5-8e74-1cf933f92d1d"), 11, WidgetType.List, WidgetDataType.None, "11 List TextEntry ", "Level5Etappe3Step4Placeholder1", "Level5Etappe3Step4Footer1", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default, WidgetListType.MotiveGoalIdeas));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("25d4728d-1eeb-40de-8746-1a5e78fe9629"), Parse("a2275545-4f8b-4af5-8e74-1cf933f92d1d"), 12, WidgetType.ContentDescription, WidgetDataType.None, "12 ContentDescription ", "Level5Etappe3Step4Text3"));

            // The TextEntry passes a placeholder key and a footer key after the label, in the same
            // two slots the list above uses. Its data type, MyMotiveGoal, is the one the following
            // steps display.
            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("37356b9d-ad57-40de-83f7-5a56133360e5"), Parse("a2275545-4f8b-4af5-8e74-1cf933f92d1d"), 13, WidgetType.TextEntry, WidgetDataType.MyMotiveGoal, "13 TextEntry ", "Level5Etappe3Step4Placeholder2", "Level5Etappe3Step4Footer2"));

            return result;
        }

        /// <summary>
        /// Step 5 shows the MyMotiveGoal value in a bordered item and then asks for a positive and
        /// negative rating of it with a slider.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("160d70b0-f2a5-4e43-9297-983c0dc2d191"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step5Headline", "Level_5 Etappe_3_Screen_5", true, false, 0));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("d35d4411-c63a-4e02-bdd2-517f0c981b8e"), Parse("160d70b0-f2a5-4e43-9297-983c0dc2d191"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step5Headline"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("f5148e3d-7c3a-40be-83ab-1b7df54b39cc"), Parse("160d70b0-f2a5-4e43-9297-983c0dc2d191"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/18"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("a284e797-cfa1-49ca-add4-4d4323e3eab7"), Parse("160d70b0-f2a5-4e43-9297-983c0dc2d191"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe3Step5Text1"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("73a8823e-cd1e-4fa5-906b-256c2206e731"), Parse("160d70b0-f2a5-4e43-9297-983c0dc2d191"), 8, WidgetType.TextItemBordered, WidgetDataType.MyMotiveGoal, "8 TextItemBordered"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("0a6fe192-f350-41e0-a1af-0eac777222da"), Parse("160d70b0-f2a5-4e43-9297-983c0dc2d191"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level5Etappe3Step5Text2"));

            // The slider binds to MyMotiveGoal and leaves the first text slot null. It puts the
            // four "CreateGoal…" keys in the next four slots, then passes four nulls, the two
            // double.MinValue values, and true in the first flag slot, where the list widgets pass
            // false.
            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("bcad3ad9-c840-4fb5-9d70-5f29fbc21d47"), Parse("160d70b0-f2a5-4e43-9297-983c0dc2d191"), 10, WidgetType.TextItemSliderPositiveNegative, WidgetDataType.MyMotiveGoal, "10 TextItemSliderPositiveNegative", null, "CreateGoalPositiveFeelingsPercentage", "CreateGoalNegativeFeelingsPercentage", "CreateGoalPositiveFeelings", "CreateGoalNegativeFeelings", null, null, null, null, double.MinValue, double.MinValue, true));

            return result;
        }


        /// <summary>
        /// Step 6 repeats step 5's layout with a percent slider in place of the positive and
        /// negative slider. This slider is the only widget in the stage that refers to other steps.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("6d0cc75f-f95e-479a-b839-becf8c302092"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step6Headline", "Level_5 Etappe_3_Screen_6", true, false, 0));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("6d406cd5-5f4b-4e42-a985-2cebb84a0ac9"), Parse("6d0cc75f-f95e-479a-b839-becf8c302092"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step6Headline"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("52479ba3-e388-419a-b5b6-f85341d60135"), Parse("6d0cc75f-f95e-479a-b839-becf8c302092"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/18"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("e084124f-360f-4619-a5e8-f062b8ac9a1b"), Parse("6d0cc75f-f95e-479a-b839-becf8c302092"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe3Step6Text1"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("ae00bc95-373e-42cb-9773-deef7d0bf538"), Parse("6d0cc75f-f95e-479a-b839-becf8c302092"), 8, WidgetType.TextItemBordered, WidgetDataType.MyMotiveGoal, "8 TextItemBordered"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("dbc0834a-404c-4acc-bec2-e99e00b29fb1"), Parse("6d0cc75f-f95e-479a-b839-becf8c302092"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level5Etappe3Step6Text2"));

            // The last two arguments are Guids that match step ids in this file: first step 7b
            // ("Screen_7_positiv"), then step 7a ("Screen_7_negativ"). List widgets put default in
            // these two slots. If either step id changes, the matching literal here must change
            // with it.
            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("c8f96d4c-248a-45a3-ba81-93e338ed974c"), Parse("6d0cc75f-f95e-479a-b839-becf8c302092"), 10, WidgetType.TextItemSliderPercent, WidgetDataType.MyMotiveGoal, "10 TextItemSliderPercent", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Parse("06831740-793e-44a6-b52e-241c6ced2753"), Parse("05e157e8-72a0-4d16-bc9a-e3d59e5d369a")));

            return result;
        }

        /// <summary>
        /// Step 7a builds its step model inside a collection initializer. This yields the same
        /// first element as the Add calls used in the other builders.
        /// </summary>
        private List<BaseModelGuid> CreateStep7a()
        {
            // The step gets false, true and int.MaxValue and, unlike step 7b, a fourth Guid equal
            // to step 8's id. The two literals must stay identical.
            List<BaseModelGuid> result = new List<BaseModelGuid>()
            {
                _widgetFactory.CreateStepModel(Parse("05e157e8-72a0-4d16-bc9a-e3d59e5d369a"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step7aHeadline", "Level_5 Etappe_3_Screen_7_negativ", false, true, int.MaxValue, Parse("a296e51f-8565-4b86-9967-0de44f5af5b5"))
            };

            // Step 7a has no description after the counter. The two colored bordered items come
            // straight after it at 7 and 8, and a description closes the step at 9.
            result.Add(_widgetFactory.CreateWidgetModel(Parse("aff09d9d-4f86-4987-be83-1b9ba1e7674a"), Parse("05e157e8-72a0-4d16-bc9a-e3d59e5d369a"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step7aHeadline"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("4073c52d-5f1f-4565-9e47-6895d07fdc22"), Parse("05e157e8-72a0-4d16-bc9a-e3d59e5d369a"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/18"));

            // Only the first colored item passes the two double.MinValue values and true. The
            // second one stops after its text key, so its remaining optional parameters keep their
            // declared defaults. Step 7b does the same.
            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("e2dfd0e4-234a-4ab4-9d82-2057866ff2fc"), Parse("05e157e8-72a0-4d16-bc9a-e3d59e5d369a"), 7, WidgetType.TextItemBorderedColored, WidgetDataType.MyMotiveGoal, "7 TextItemBorderedColored", "Level5Etappe3Step7aTextItem1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("8bc6f896-897b-4b46-9560-812c134f4732"), Parse("05e157e8-72a0-4d16-bc9a-e3d59e5d369a"), 8, WidgetType.TextItemBorderedColored, WidgetDataType.MyMotiveGoal, "8 TextItemBorderedColored", "Level5Etappe3Step7aTextItem2"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("190b2d80-7dad-4be7-b3d4-3d517d8fd6f0"), Parse("05e157e8-72a0-4d16-bc9a-e3d59e5d369a"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level5Etappe3Step7aText1"));

            return result;
        }

        /// <summary>
        /// Step 7b mirrors 7a with its own Guids and "Step7b" keys, the same order integers and the
        /// same "7/18" counter, but without a fourth Guid on the step model.
        /// </summary>
        private List<BaseModelGuid> CreateStep7b()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("06831740-793e-44a6-b52e-241c6ced2753"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step7bHeadline", "Level_5 Etappe_3_Screen_7_positiv", false, true, int.MaxValue));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("313cf174-e56d-4cb5-9bce-365038fb67c5"), Parse("06831740-793e-44a6-b52e-241c6ced2753"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step7bHeadline"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("dfe04580-c7b1-4f2a-a538-f96b7cb5a1f8"), Parse("06831740-793e-44a6-b52e-241c6ced2753"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/18"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("43281559-b9d9-47b3-8275-d25a6c919859"), Parse("06831740-793e-44a6-b52e-241c6ced2753"), 7, WidgetType.TextItemBorderedColored, WidgetDataType.MyMotiveGoal, "7 TextItemBorderedColored", "Level5Etappe3Step7bTextItem1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, true));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("0920f3d4-1308-41c3-9c82-760dca0342d3"), Parse("06831740-793e-44a6-b52e-241c6ced2753"), 8, WidgetType.TextItemBorderedColored, WidgetDataType.MyMotiveGoal, "8 TextItemBorderedColored", "Level5Etappe3Step7bTextItem2"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("62ed09dc-2a72-4241-bbcc-444f5059c8f4"), Parse("06831740-793e-44a6-b52e-241c6ced2753"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level5Etappe3Step7bText1"));

            return result;
        }


        /// <summary>
        /// Step 8 is the step whose id step 7a carries. Its list uses
        /// WidgetListType.MyMotivePossibleResistanceSetter.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("a296e51f-8565-4b86-9967-0de44f5af5b5"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step8Headline", "Level_5 Etappe_3_Screen_8", true, false, 0));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("1b9a9fce-b811-427c-9800-74a0bda7ecf9"), Parse("a296e51f-8565-4b86-9967-0de44f5af5b5"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step8Headline"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("bbc73fa3-05f2-4068-a8b0-e8f01597b1f8"), Parse("a296e51f-8565-4b86-9967-0de44f5af5b5"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "8/18"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("9d2c53d9-4016-491d-b0f0-22244be9a4bd"), Parse("a296e51f-8565-4b86-9967-0de44f5af5b5"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe3Step8Text1"));

            // The label "8 List TextEntry" is only a string; the widget type passed is
            // WidgetType.List, and the list kind comes from the final argument.
            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("6c1a9645-8f3d-499f-b0f7-c10cab044b0b"), Parse("a296e51f-8565-4b86-9967-0de44f5af5b5"), 8, WidgetType.List, WidgetDataType.None, "8 List TextEntry",
                        "Level5Etappe3Step8Placeholder", "Level5Etappe3Step8Footer", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default,
                        WidgetListType.MyMotivePossibleResistanceSetter));

            return result;
        }

        /// <summary>
        /// Step 9 holds a single list of kind MyMotiveIfThenSentencesSetter after the usual title,
        /// counter and description.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("5784fc45-fb8d-434a-9a32-40e288c42b06"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step9Headline", "Level_5 Etappe_3_Screen_9", true, false, 0));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("4c1cd0cc-1c55-4518-abd1-b315b6191e9f"), Parse("5784fc45-fb8d-434a-9a32-40e288c42b06"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step9Headline"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("38af2bed-5579-4992-8a1f-58b1289ba706"), Parse("5784fc45-fb8d-434a-9a32-40e288c42b06"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "9/18"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("9b5d22a1-43ae-48dc-9313-e7e40e564c83"), Parse("5784fc45-fb8d-434a-9a32-40e288c42b06"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe3Step9Text1"));

            // Unlike the other lists, this one passes a third text key, "Level5Etappe3Step9Text2",
            // in the first slot after the footer, which the other lists leave null.
            result.Add(
                        _widgetFactory.CreateWidgetModel(Parse("a0ee86c2-2d8c-400c-9686-47081c18a2dd"), Parse("5784fc45-fb8d-434a-9a32-40e288c42b06"), 8, WidgetType.List, WidgetDataType.None, "8 List",
                        "Level5Etappe3Step9Placeholder", "Level5Etappe3Step9Footer", "Level5Etappe3Step9Text2", null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default,
                        WidgetListType.MyMotiveIfThenSentencesSetter));

            return result;
        }

        /// <summary>
        /// Step 10 has the same shape as step 8, with its own keys and the list kind
        /// MyMotivePossibleBehaviorsSetter.
        /// </summary>
        private List<BaseModelGuid> CreateStep10()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("87ca779c-b069-4339-8595-8a1beff17793"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step10Headline", "Level_5 Etappe_3_Screen_10", true, false, 0));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("687f7f4a-c7c6-487a-b170-bf5c2a946ccc"), Parse("87ca779c-b069-4339-8595-8a1beff17793"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step10Headline"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("6862d0d3-083a-4853-8416-4f4b07721339"), Parse("87ca779c-b069-4339-8595-8a1beff17793"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "10/18"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("38a8a2cf-e170-49c9-8632-a7159d4ae408"), Parse("87ca779c-b069-4339-8595-8a1beff17793"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe3Step10Text1"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("70655e6b-2e03-41be-8e6f-9a8669b7a048"), Parse("87ca779c-b069-4339-8595-8a1beff17793"), 8, WidgetType.List, WidgetDataType.None, "8 List TextEntry",
                        "Level5Etappe3Step10Placeholder", "Level5Etappe3Step10Footer", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default,
                        WidgetListType.MyMotivePossibleBehaviorsSetter));

            return result;
        }

        /// <summary>
        /// Step 11 passes only four arguments to CreateStepModel and wraps a list between two
        /// descriptions.
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("9dc64e7c-12fb-4c22-8fd3-dd7f8e20b637"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step11Headline", "Level_5 Etappe_3_Screen_11"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("722ac1aa-e4b5-4e5f-9949-77834fd67300"), Parse("9dc64e7c-12fb-4c22-8fd3-dd7f8e20b637"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step11Headline"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("ca8ee0ea-4ae6-4b5a-8b64-0cc9438eb04b"), Parse("9dc64e7c-12fb-4c22-8fd3-dd7f8e20b637"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "11/18"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("4547c572-8bf9-48f1-9d6a-88a537b379f2"), Parse("9dc64e7c-12fb-4c22-8fd3-dd7f8e20b637"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe3Step11Text1"));

            // This list has no placeholder or footer key and uses MyMotivePossibleBehaviorsViewer,
            // whose name differs from step 10's list kind only in its last word.
            result.Add(
                        _widgetFactory.CreateWidgetModel(Parse("27f386f1-b339-4571-8a6c-3fd7ed822f1a"), Parse("9dc64e7c-12fb-4c22-8fd3-dd7f8e20b637"), 8, WidgetType.List, WidgetDataType.None, "8 List", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default,
                        WidgetListType.MyMotivePossibleBehaviorsViewer));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("2c517511-48c0-4501-ace6-2cc9f82c3829"), Parse("9dc64e7c-12fb-4c22-8fd3-dd7f8e20b637"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level5Etappe3Step11Text2"));

            return result;
        }

        /// <summary>
        /// Steps 12, 13 and 14 share one shape: title, counter, description and a list with
        /// placeholder and footer keys. They differ only in Guids, keys and list kind.
        /// </summary>
        private List<BaseModelGuid> CreateStep12()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("2e271d37-55a1-4608-a333-019e9b1f6b80"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step12Headline", "Level_5 Etappe_3_Screen_12"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("7f7d4343-e4ad-470d-bb34-3f77527e6df0"), Parse("2e271d37-55a1-4608-a333-019e9b1f6b80"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step12Headline"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("bf83f184-6bd9-45da-942f-5504fba88368"), Parse("2e271d37-55a1-4608-a333-019e9b1f6b80"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "12/18"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("4ce2b4b8-41e4-4cde-8b7e-f21862087782"), Parse("2e271d37-55a1-4608-a333-019e9b1f6b80"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe3Step12Text1"));

            // The list kind here is MyMotiveGoalAttitudeSetter.
            result.Add(
                        _widgetFactory.CreateWidgetModel(Parse("40145d35-a451-4f6f-994a-36db6a08d9e9"), Parse("2e271d37-55a1-4608-a333-019e9b1f6b80"), 8, WidgetType.List, WidgetDataType.None, "8 List", "Level5Etappe3Step12Placeholder", "Level5Etappe3Step12Footer", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default,
                        WidgetListType.MyMotiveGoalAttitudeSetter));

            return result;
        }

        private List<BaseModelGuid> CreateStep13()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("c453f248-f5f4-4bd9-9ecb-5dbbe881830c"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step13Headline", "Level_5 Etappe_3_Screen_13"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("e6adad77-9adb-4d26-a85f-186a30c4c2ec"), Parse("c453f248-f5f4-4bd9-9ecb-5dbbe881830c"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step13Headline"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("4dc2d65a-13a0-4956-a52c-50a9d451b9da"), Parse("c453f248-f5f4-4bd9-9ecb-5dbbe881830c"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "13/18"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("f941f450-0acd-48cd-ae4e-9a8bca5c806e"), Parse("c453f248-f5f4-4bd9-9ecb-5dbbe881830c"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe3Step13Text1"));

            // The list kind here is MyMotiveGoalStrengthSetter.
            result.Add(
                        _widgetFactory.CreateWidgetModel(Parse("065a51b9-5c1e-4787-b705-cd20d273aa99"), Parse("c453f248-f5f4-4bd9-9ecb-5dbbe881830c"), 8, WidgetType.List, WidgetDataType.None, "8 List", "Level5Etappe3Step13Placeholder", "Level5Etappe3Step13Footer", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default,
                        WidgetListType.MyMotiveGoalStrengthSetter));

            return result;
        }

        private List<BaseModelGuid> CreateStep14()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("244182ac-50e5-428c-9724-0c298d2889df"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step14Headline", "Level_5 Etappe_3_Screen_14"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("9c8f4ce8-aca6-4873-a583-1acd12a06fda"), Parse("244182ac-50e5-428c-9724-0c298d2889df"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step14Headline"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("d7160a89-4002-4c0a-9094-10f733bac8dd"), Parse("244182ac-50e5-428c-9724-0c298d2889df"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "14/18"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("a120ca86-a959-4872-a1e9-258fc389033b"), Parse("244182ac-50e5-428c-9724-0c298d2889df"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe3Step14Text1"));

            // The list kind here is MyMotiveGoalPrimerSetter.
            result.Add(
                        _widgetFactory.CreateWidgetModel(Parse("72aef956-233a-45d6-85b7-b2dbf96650f6"), Parse("244182ac-50e5-428c-9724-0c298d2889df"), 8, WidgetType.List, WidgetDataType.None, "8 List", "Level5Etappe3Step14Placeholder", "Level5Etappe3Step14Footer", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default,
                        WidgetListType.MyMotiveGoalPrimerSetter));

            return result;
        }

        /// <summary>
        /// Step 15 puts a button between two descriptions. The button is the only widget in the
        /// stage that passes ActionType.ShowDatePicker.
        /// </summary>
        private List<BaseModelGuid> CreateStep15()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("608d0d26-f626-4eed-9c3a-470e8640a656"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step15Headline", "Level_5 Etappe_3_Screen_15"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("6d20d0d5-e08a-45be-b38d-2c41fd7beabf"), Parse("608d0d26-f626-4eed-9c3a-470e8640a656"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step15Headline"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("94c01489-97c6-435e-af08-477f6e7122c0"), Parse("608d0d26-f626-4eed-9c3a-470e8640a656"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "15/18"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("0005751b-e2ef-423d-9c27-872d605e7770"), Parse("608d0d26-f626-4eed-9c3a-470e8640a656"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe3Step15Text1"));

            // The ListButton binds to MyMotiveGoal and uses shared keys rather than Level5Etappe3
            // keys. It reaches the ActionType parameter after seven nulls, the two double.MinValue
            // values, two false flags and two nulls; the optional parameters after it keep their
            // defaults.
            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("1b21279e-4c92-47f7-ad96-9189b59dd5bb"), Parse("608d0d26-f626-4eed-9c3a-470e8640a656"), 8, WidgetType.ListButton, WidgetDataType.MyMotiveGoal, "8 ListButton", "SharedReminderDater", "SharedChoose", null, null, null, null, null, null, null, 
                        double.MinValue, double.MinValue, false, false, null, null, ActionType.ShowDatePicker));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("90ba080d-1ab6-4cf5-ac13-ba4588cf8025"), Parse("608d0d26-f626-4eed-9c3a-470e8640a656"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level5Etappe3Step15Text2"));

            return result;
        }

        /// <summary>
        /// Step 16 repeats step 3's shape: title, counter, description and an image, here
        /// "rucksack_helfer.png".
        /// </summary>
        private List<BaseModelGuid> CreateStep16()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("1b3903ae-c9e2-437e-8282-bdb3d0c50c7c"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step16Headline", "Level_5 Etappe_3_Screen_16"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("d95ddab3-2b0c-472f-ac80-c617af130b77"), Parse("1b3903ae-c9e2-437e-8282-bdb3d0c50c7c"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step16Headline"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("265292bd-fa9d-4475-8056-8aa0b0729012"), Parse("1b3903ae-c9e2-437e-8282-bdb3d0c50c7c"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "16/18"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("64944b73-5a18-40c8-97e4-7f96d39e8d34"), Parse("1b3903ae-c9e2-437e-8282-bdb3d0c50c7c"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe3Step16Text1"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("4ed79894-a3b1-46ee-92ec-45dca66cc1c0"), Parse("1b3903ae-c9e2-437e-8282-bdb3d0c50c7c"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "rucksack_helfer.png"));

            return result;
        }

        /// <summary>
        /// Step 17 is the shortest step: a title, a counter and one description.
        /// </summary>
        private List<BaseModelGuid> CreateStep17()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("d26882a0-b1d1-4a60-85ee-17c367b589df"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step17Headline", "Level_5 Etappe_3_Screen_17"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("c56a2c9a-ab88-42fc-a86c-c7ef2a14704f"), Parse("d26882a0-b1d1-4a60-85ee-17c367b589df"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe3Step17Headline"));

            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("3b5ae79a-28d2-4ee8-a543-7b55e4e78894"), Parse("d26882a0-b1d1-4a60-85ee-17c367b589df"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "17/18"));

            result.Add(
                _widgetFactory.CreateWidgetModel(Parse("10444bcb-3cfe-4cf2-a7e7-0a0f7f42504c"), Parse("d26882a0-b1d1-4a60-85ee-17c367b589df"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe3Step17Text1"));

            return result;
        }

        /// <summary>
        /// Step 18 uses shared feedback keys for its title and texts instead of Level5Etappe3 keys.
        /// The step model still gets the stage id as parent and its own screen name.
        /// </summary>
        private List<BaseModelGuid> CreateStep18()
        {
            List<BaseModelGuid> result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Parse("e52561ac-ce0a-4ef9-89db-be558b0c89c6"), Parse("33211d56-58a6-41cd-9ebc-a9fa1c6465c2"), 
                "Level5Etappe3Step18Headline", "Level_5 Etappe_3_Screen_18"));

            // Unlike the other steps, the title key here differs from the headline key given to
            // the step model.
            result.Add(
                    _widgetFactory.CreateWidgetModel(Parse("0c2b8ed6-bdf4-4c77-a306-2935a5e3ecf3"), Parse("e52561ac-ce0a-4ef9-89db-be558b0c89c6"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "SharedStepFeedbackHeadline"));

            result.Add(
             _widgetFactory.CreateWidgetModel(Parse("85a44e80-46db-4183-9925-fb4b52f165ee"), Parse("e52561ac-ce0a-4ef9-89db-be558b0c89c6"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "18/18"));

            result.Add(
             _widgetFactory.CreateWidgetModel(Parse("773ec17a-1a80-4473-b5f2-305e9abed8c7"), Parse("e52561ac-ce0a-4ef9-89db-be558b0c89c6"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "SharedStepFeedbackText1"));

            // The two TextItemRating widgets differ only in Guid, order, data type
            // (FeedbackStarRating1 and FeedbackStarRating2) and text key. Both pass
            // ActionType.SetRating in the slot step 15 uses for ShowDatePicker.
            result.Add(
             _widgetFactory.CreateWidgetModel(Parse("0b18ad11-7830-479a-a175-02786604691c"), Parse("e52561ac-ce0a-4ef9-89db-be558b0c89c6"), 8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1 ", "SharedStepFeedbackText2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, 
                 ActionType.SetRating));

            result.Add(
                     _widgetFactory.CreateWidgetModel(Parse("991ed273-9c4b-4e95-94a3-d3516c628d87"), Parse("e52561ac-ce0a-4ef9-89db-be558b0c89c6"), 9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2 ", "SharedStepFeedbackText3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null,
                 ActionType.SetRating));

            result.Add(
                        _widgetFactory.CreateWidgetModel(Parse("92ca5317-3b91-402c-81ab-9a7dd65ea50d"), Parse("e52561ac-ce0a-4ef9-89db-be558b0c89c6"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ", "SharedStepFeedbackText4"));

            // The feedback TextEntry binds to FeedbackText and passes "SharedMyFeedback" in both
            // the placeholder and footer slots.
            result.Add(
                        _widgetFactory.CreateWidgetModel(Parse("99f9edde-6f21-4bd0-9743-18c1bd16ab25"), Parse("e52561ac-ce0a-4ef9-89db-be558b0c89c6"), 11, WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry ", "SharedMyFeedback", "SharedMyFeedback"));

            return result;
        }
    }
}
