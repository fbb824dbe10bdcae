/*
 * Builds one stage's fixed content as a flat list of BaseModelGuid objects, all produced through a
 * single WidgetFactory. CreateStageWithChildren is the entry point. It joins a level model and a
 * stage model with the output of nineteen private step builders, called in a fixed sequence. Each
 * builder returns its step model followed by that step's widgets. Parentage is expressed only
 * through hard-coded Guids: the stage model carries the level Guid, every step model carries the
 * stage Guid, and every widget carries its step's Guid. One widget and one step model also carry
 * another step's Guid (Step 9 points at Step 10b, Step 10a at Step 11), so those literals must be
 * kept in step across methods.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    /// <summary>
    /// Implements ILoadableStage and holds no content state of its own, so each call to
    /// CreateStageWithChildren builds its list again from the literals in the methods below.
    /// </summary>
    public class Stage6 : ILoadableStage
    {
        /// <summary>
        /// The one factory instance every builder goes through; it is assigned once in the
        /// constructor and never replaced, so all models in one result come from the same factory
        /// object.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;
        /// <summary>
        /// Takes no arguments and constructs the factory directly, so this class cannot be handed a
        /// different factory without changing the constructor body.
        /// </summary>
        public Stage6()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Returns the whole stage in one pass. Each AddRange appends, so list position follows
        /// call order: level, stage, then step 1's model and widgets, then step 2's, and so on.
        /// Worked count: 2 models from CreateLevelAndStageModel plus 105 from the step builders (19
        /// step models and 86 widgets) gives 107 entries. Calling it twice yields two separate
        /// lists that contain the same Guids, so merging the results would repeat every Id.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // A new list per call, not cached in a field, so a caller that adds to or removes from
            // the returned list does not affect later calls.
            var resultList = new List<BaseModelGuid>();

            // Level and stage go first, ahead of any step, so a reader walking the list in order
            // meets each parent before the children that name it by Guid.
            resultList.AddRange(CreateLevelAndStageModel());

            // Steps are appended in counter order. Each builder's StepCounter text ("1/18" up to
            // "18/18") is a literal that follows this same sequence, so moving a call here without
            // editing those strings makes the counter and the list order disagree.
            resultList.AddRange(CreateStep1());
            resultList.AddRange(CreateStep2());
            resultList.AddRange(CreateStep3());
            resultList.AddRange(CreateStep4());
            resultList.AddRange(CreateStep5());
            resultList.AddRange(CreateStep6());
            resultList.AddRange(CreateStep7());
            resultList.AddRange(CreateStep8());
            resultList.AddRange(CreateStep9());
            // Step 10a and Step 10b both show "10/18", which is why nineteen builders produce a
            // counter that only reaches 18. 10a is appended before 10b. 10a's step model carries
            // Step 11's Guid, while 10b's own Guid is referenced from a widget in Step 9.
            resultList.AddRange(CreateStep10a());
            resultList.AddRange(CreateStep10b());
            resultList.AddRange(CreateStep11());
            resultList.AddRange(CreateStep12());
            resultList.AddRange(CreateStep13());
            resultList.AddRange(CreateStep14());
            resultList.AddRange(CreateStep15());
            resultList.AddRange(CreateStep16());
            resultList.AddRange(CreateStep17());
            resultList.AddRange(CreateStep18());

            // For the literals in this class the list holds 107 models. 19 are step models, 86 are
            // widgets, and the other 2 are the level and stage models.
            return resultList;
        }

        /// <summary>
        /// Returns exactly two models, level then stage. The level Guid literal appears twice, once
        /// as the level's own Guid and once as the stage's second argument, so both copies must
        /// match. The stage Guid made here is repeated as the second argument of every
        /// CreateStepModel call in the nineteen step builders.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // CreateStageModel receives several arguments: title and subtitle strings, a
            // working-time string, the icon file name "Icon_5_6.png", a default literal, and the
            // integers 7 and 18. The 18 equals the denominator in every StepCounter string below,
            // so adding or removing a counted step means revisiting both places.
            return new List<BaseModelGuid> {
                    _widgetFactory.CreateLevelModel(new Guid("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7")),
                    _widgetFactory.CreateStageModel(new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), new Guid("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7"), "Level5Etappe6Title", "Level5Etappe6Subtitle", "EtappeOptimalWorkingTime", "Icon_5_6.png" , default, 7, 18)
            };
        }

        /// <summary>
        /// Shows the plainest step shape in this class: a step model from the four-argument
        /// CreateStepModel call, then a title, a step counter and one description widget.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            var resultList = new List<BaseModelGuid>();

            // The first Guid is this step's own Guid, and the second is the stage Guid from
            // CreateLevelAndStageModel. The last argument follows the pattern "Level_5
            // Etappe_6_Screen_N", where N matches the builder's step number, 10a and 10b included.
            resultList.Add(_widgetFactory.CreateStepModel(new Guid("4ca9e954-e55b-4f3f-bd31-1e73d4a02799"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step1Headline", @"Level_5 Etappe_6_Screen_1"));

            // Every widget in this method passes the step Guid from the line above as its second
            // argument, so a change to that step Guid must be copied to each widget line. The
            // title shows the same "Level5Etappe6Step1Headline" string that the step model
            // received. Its third argument, 6, is repeated at the front of its label "6
            // ContentTitle ".
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("152fd215-af6f-4ba9-a47f-0fd8d3fdac06"), new Guid("4ca9e954-e55b-4f3f-bd31-1e73d4a02799"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step1Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // Title and counter share the value 6 as their third argument, and the widget after
            // them moves on to 7. The counter text "1/18" is a literal rather than a value
            // computed from the step's position.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("25f58d53-80c0-4fad-b741-e943cd48a584"), new Guid("4ca9e954-e55b-4f3f-bd31-1e73d4a02799"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "1/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // The long tail of this call is repeated on most widgets in this class: nulls, two
            // double.MinValue values, two false flags, ActionType.None, five defaults,
            // WidgetListType.None and 0. Other widgets change it slot by slot, with an image name,
            // an audio file name, a second string, a data type, an action type, a list type or a
            // Guid.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("e4a98725-3c88-43a7-9dd0-d567665b8480"), new Guid("4ca9e954-e55b-4f3f-bd31-1e73d4a02799"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ",  "Level5Etappe6Step1Text1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            return resultList;

        }

        /// <summary>
        /// Has the Step 1 shape: step model, title, counter "2/18" and one description. It differs
        /// from Step 1 only in its Guids and its "Step2" strings.
        /// </summary>
        private List<BaseModelGuid> CreateStep2()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("5d864aae-f9ec-4bcb-bdd8-d2683fb46bdb"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step2Headline", @"Level_5 Etappe_6_Screen_2"));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("62cbe041-4913-40e6-b901-e3ed3d7ab29a"), new Guid("5d864aae-f9ec-4bcb-bdd8-d2683fb46bdb"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step2Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("48916c04-27b2-40d9-85ba-09ff9ef307d8"), new Guid("5d864aae-f9ec-4bcb-bdd8-d2683fb46bdb"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "2/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("79012268-3fec-4c20-a29c-b73ffe891ed8"), new Guid("5d864aae-f9ec-4bcb-bdd8-d2683fb46bdb"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ",  "Level5Etappe6Step2Text1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            return resultList;

        }

        /// <summary>
        /// Adds a fourth widget after the description: a ContentImage whose only string besides its
        /// label is a file name.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("cb2fd888-1ba0-4572-b9f5-e6964d8e8e81"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step3Headline", @"Level_5 Etappe_6_Screen_3"));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("2fd10b46-05a2-452c-8fd1-fc730412b109"), new Guid("cb2fd888-1ba0-4572-b9f5-e6964d8e8e81"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step3Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("9915201e-b2bd-4b66-b7bb-00760a9897f4"), new Guid("cb2fd888-1ba0-4572-b9f5-e6964d8e8e81"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "3/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("f7d653a6-7783-47db-a160-6f210b5c36dd"), new Guid("cb2fd888-1ba0-4572-b9f5-e6964d8e8e81"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ",  "Level5Etappe6Step3Text1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // Counting from the first Guid, the image name "vertrag.png" is the twelfth argument,
            // while the seventh argument, which carries the text on text widgets, stays null. Its
            // value 8 continues the 6, 6, 7 sequence of the widgets above it.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("63c145e3-03f7-4aeb-aa60-82d0ee465a5e"), new Guid("cb2fd888-1ba0-4572-b9f5-e6964d8e8e81"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ",  null , null, null, null, null,"vertrag.png", null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            return resultList;

        }

        /// <summary>
        /// Begins a run of numbered items that spans Steps 4 to 7. Each of those steps carries one
        /// TextItemNumbered widget, numbered "1", "2", "3" and "4" in turn, so the shown numbers
        /// continue across screens instead of restarting for each step.
        /// </summary>
        private List<BaseModelGuid> CreateStep4()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("1801d12e-f31c-4990-bbbd-4eb7d1548446"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step4Headline", @"Level_5 Etappe_6_Screen_4"));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("df3d5292-e4e2-4ad2-acc9-5dfae3d24336"), new Guid("1801d12e-f31c-4990-bbbd-4eb7d1548446"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step4Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("8d4244b4-7479-4371-a546-70a229398549"), new Guid("1801d12e-f31c-4990-bbbd-4eb7d1548446"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "4/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("2bdddb3a-9034-4fdf-a643-ecf9348e7be3"), new Guid("1801d12e-f31c-4990-bbbd-4eb7d1548446"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ",  "Level5Etappe6Step4Text1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // TextItemNumbered takes the shown number "1" as its seventh argument and its text
            // string "Level5Etappe6Step4TextNumberedRed1" as its eighth. Both are literals, so
            // neither follows from the widget's position.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("e91d0216-96d7-4652-8840-08def28eecce"), new Guid("1801d12e-f31c-4990-bbbd-4eb7d1548446"), 8, WidgetType.TextItemNumbered, WidgetDataType.None, "8 TextItemNumbered ",  "1" , "Level5Etappe6Step4TextNumberedRed1", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            return resultList;

        }

        /// <summary>
        /// Has no description: the numbered item comes straight after the counter and takes the
        /// value 7, which Steps 1 to 4 gave to their description.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("d7915066-f45a-4e04-8686-d880355e1403"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step5Headline", @"Level_5 Etappe_6_Screen_5"));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("947c6ff2-1932-4098-839e-cbad8d4152b6"), new Guid("d7915066-f45a-4e04-8686-d880355e1403"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step5Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("8f59c33e-58dc-467b-ac1c-06b5283ecc8b"), new Guid("d7915066-f45a-4e04-8686-d880355e1403"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "5/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // "2" continues the count begun by Step 4's "1", while the text string still ends in
            // "Red1". Here the shown number and the string suffix therefore differ.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("ebe6f5df-0f12-4157-a332-47d7492b1105"), new Guid("d7915066-f45a-4e04-8686-d880355e1403"), 7, WidgetType.TextItemNumbered, WidgetDataType.None, "7 TextItemNumbered ",  "2" , "Level5Etappe6Step5TextNumberedRed1", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            return resultList;

        }

        /// <summary>
        /// Has the same shape as Step 5: step model, title, counter "6/18" and numbered item "3",
        /// whose text string again ends in "Red1".
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("5a25d2d8-9c1d-4078-ac2f-7c05709a77d8"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step6Headline", @"Level_5 Etappe_6_Screen_6"));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("3a31c17c-07d2-48d1-be52-3640d098e305"), new Guid("5a25d2d8-9c1d-4078-ac2f-7c05709a77d8"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step6Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("86fa79a8-f7a7-4d07-a7b9-0581e079215c"), new Guid("5a25d2d8-9c1d-4078-ac2f-7c05709a77d8"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "6/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("dd92ea5c-27e2-4b91-9fbe-3997dfbdec1d"), new Guid("5a25d2d8-9c1d-4078-ac2f-7c05709a77d8"), 7, WidgetType.TextItemNumbered, WidgetDataType.None, "7 TextItemNumbered ",  "3" , "Level5Etappe6Step6TextNumberedRed1", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            return resultList;

        }

        /// <summary>
        /// Has the same shape as Steps 5 and 6 and closes the cross-step count with numbered item
        /// "4".
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("f2f7b917-7fd1-442c-963b-b497c5833367"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step7Headline", @"Level_5 Etappe_6_Screen_7"));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("ffe53acc-8812-4124-87de-9f66052a4e0e"), new Guid("f2f7b917-7fd1-442c-963b-b497c5833367"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step7Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("74c181a5-3ed6-4edf-be3b-7ced47387bec"), new Guid("f2f7b917-7fd1-442c-963b-b497c5833367"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "7/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("25c82afb-33c4-43c9-811e-808c8315efb0"), new Guid("f2f7b917-7fd1-442c-963b-b497c5833367"), 7, WidgetType.TextItemNumbered, WidgetDataType.None, "7 TextItemNumbered ",  "4" , "Level5Etappe6Step7TextNumberedRed1", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            return resultList;

        }

        /// <summary>
        /// Restarts the numbering. After one description it lists four TextItemNumbered widgets
        /// numbered "1" to "4". Their third-argument values run 8 to 11 and their text strings end
        /// Red1 to Red4, so all three sequences advance together on this step.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("6288214c-87fe-483c-89cf-5924c977fa18"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step8Headline", @"Level_5 Etappe_6_Screen_8"));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("6a378255-e95d-44c3-b13e-1ade94e1053e"), new Guid("6288214c-87fe-483c-89cf-5924c977fa18"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step8Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("0be2e69a-5a4d-428d-b767-af6df8de6c39"), new Guid("6288214c-87fe-483c-89cf-5924c977fa18"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "8/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // Its label "7 ContentDescription" has no trailing space, unlike most labels in Steps
            // 1 to 7; label spacing varies like this throughout the class.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("4cd98bbb-6aaa-4df8-843e-31ccd91b672a"), new Guid("6288214c-87fe-483c-89cf-5924c977fa18"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription",  "Level5Etappe6Step8Text1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("abbf9f74-f57a-45a4-8407-fb4863d60f04"), new Guid("6288214c-87fe-483c-89cf-5924c977fa18"), 8, WidgetType.TextItemNumbered, WidgetDataType.None, "8 TextItemNumbered",  "1" , "Level5Etappe6Step8TextNumberedRed1", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("5729b6fb-6324-4a7a-8d93-a9c12ace95ec"), new Guid("6288214c-87fe-483c-89cf-5924c977fa18"), 9, WidgetType.TextItemNumbered, WidgetDataType.None, "9 TextItemNumbered",  "2" , "Level5Etappe6Step8TextNumberedRed2", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("cf9eea87-89f9-47d1-8b7d-2bc15ae517a9"), new Guid("6288214c-87fe-483c-89cf-5924c977fa18"), 10, WidgetType.TextItemNumbered, WidgetDataType.None, "10 TextItemNumbered",  "3" , "Level5Etappe6Step8TextNumberedRed3", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("ac0022c0-e6b8-4901-a5e8-1027580d2799"), new Guid("6288214c-87fe-483c-89cf-5924c977fa18"), 11, WidgetType.TextItemNumbered, WidgetDataType.None, "11 TextItemNumbered",  "4" , "Level5Etappe6Step8TextNumberedRed4", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            return resultList;

        }

        /// <summary>
        /// The first step whose widgets pass a WidgetDataType other than None. A bordered item
        /// bound to MyMotiveGoal and a TextEntry bound to CommitmentReservation are separated by a
        /// second description.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("7d70d515-002e-4956-83fb-ad65cdd2e133"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step9Headline", @"Level_5 Etappe_6_Screen_9"));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("5c22002b-968c-4375-9dc9-5cdf1f8492a6"), new Guid("7d70d515-002e-4956-83fb-ad65cdd2e133"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step9Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("79d039df-1b16-4bdb-b5ef-d920ed55eb7b"), new Guid("7d70d515-002e-4956-83fb-ad65cdd2e133"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "9/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("0cfb08e4-eca5-4df1-bb34-6f6d0a867af4"), new Guid("7d70d515-002e-4956-83fb-ad65cdd2e133"), 7, WidgetType.ContentDescription , WidgetDataType.None, "7 ContentDescription ",  "Level5Etappe6Step9Text1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // The bordered item gives no text string and no file name. Apart from its widget type,
            // WidgetDataType.MyMotiveGoal is the only non-default content argument it has.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("908e64ce-7bfd-4872-baf9-81e6c4aa6072"), new Guid("7d70d515-002e-4956-83fb-ad65cdd2e133"), 8, WidgetType.TextItemBordered , WidgetDataType.MyMotiveGoal, "8 TextItemBordered",  null , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("f01d1a24-9589-46df-9be6-1cb3ab7affb8"), new Guid("7d70d515-002e-4956-83fb-ad65cdd2e133"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription",  "Level5Etappe6Step9Text2" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // This TextEntry's placeholder and footer strings take the seventh and eighth slots.
            // Its tail differs from the usual one in two places. It passes default where
            // ActionType.None usually stands, and it puts a Guid in a slot near the end that other
            // widgets leave as default. That Guid is the step Guid created in CreateStep10b, so
            // changing Step 10b's Guid means changing this line too.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("19aee64c-249a-4635-9d03-f65b979200b0"), new Guid("7d70d515-002e-4956-83fb-ad65cdd2e133"), 10, WidgetType.TextEntry, WidgetDataType.CommitmentReservation, "10 List TextEntry",  "Level5Etappe6Step9Placeholder" , "Level5Etappe6Step9Footer", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null , default, default, default, default, new Guid("0d91bf1b-854a-4d34-b062-ee7586f0902a"), default, WidgetListType.None, 0));

            return resultList;

        }

        /// <summary>
        /// Uses the longer CreateStepModel overload and pairs with Step 10b: both show the counter
        /// "10/18" and follow each other in the result list.
        /// </summary>
        private List<BaseModelGuid> CreateStep10a()
        {
            var resultList = new List<BaseModelGuid>();

            // The extra arguments are false, true, int.MaxValue and the Guid of Step 11's step
            // model. Step 10b and Steps 11 to 14 pass the reverse pair true, false with 0 and no
            // Guid. Keep this Guid equal to the one in CreateStep11 whenever either changes.
            resultList.Add(_widgetFactory.CreateStepModel(new Guid("b9094955-2b1c-4069-8b04-b52535be01d0"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step10aHeadline", @"Level_5 Etappe_6_Screen_10a", false, true, int.MaxValue,new Guid("bf938702-e312-4b23-bd39-8562d912cf56")));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("c650af8f-3906-4e9a-9008-fcc8898b1d3b"), new Guid("b9094955-2b1c-4069-8b04-b52535be01d0"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step10aHeadline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // The counter reads "10/18" exactly like Step 10b's, so the two steps share one number
            // in the 18-step count.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("53b49e8e-b353-4343-9791-544b911dae92"), new Guid("b9094955-2b1c-4069-8b04-b52535be01d0"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "10/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("c9cb79c8-2c67-471a-8e91-a2d705c5ea08"), new Guid("b9094955-2b1c-4069-8b04-b52535be01d0"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ",  "Level5Etappe6Step10aText1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            return resultList;
        }

        /// <summary>
        /// Holds the step Guid that Step 9's TextEntry points to, and adds a TextEntry of its own
        /// after its description.
        /// </summary>
        private List<BaseModelGuid> CreateStep10b()
        {
            var resultList = new List<BaseModelGuid>();

            // true, false and 0 here are the argument pattern also used by Steps 11 to 14, the
            // reverse of Step 10a's false, true, int.MaxValue.
            resultList.Add(_widgetFactory.CreateStepModel(new Guid("0d91bf1b-854a-4d34-b062-ee7586f0902a"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step10bHeadline", @"Level_5 Etappe_6_Screen_10b", true, false, 0));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("2e57cd54-1faa-47a9-b516-ccec9d902dc1"), new Guid("0d91bf1b-854a-4d34-b062-ee7586f0902a"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step10bHeadline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("332c0072-7252-4077-8a58-c28840a4c779"), new Guid("0d91bf1b-854a-4d34-b062-ee7586f0902a"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "10/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("7ca8e1e1-524d-44c5-bf76-f2a5ea7f1e40"), new Guid("0d91bf1b-854a-4d34-b062-ee7586f0902a"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ",  "Level5Etappe6Step10bText1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // Bound to WidgetDataType.WidgetDataItem. Like the Step 9 entry, it passes default
            // instead of ActionType.None, but its tail carries no Guid. A default enum value is
            // the enum's zero value, which equals ActionType.None only if None is declared as
            // zero.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("f913a728-c845-4bfa-af85-29d10a6047a0"), new Guid("0d91bf1b-854a-4d34-b062-ee7586f0902a"), 8, WidgetType.TextEntry, WidgetDataType.WidgetDataItem, "8 TextEntry ",  "Level5Etappe6Step10bPlaceholder" , "Level5Etappe6Step10bFooter", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, default, default, default, default, default, default, WidgetListType.None, 0));

            return resultList;
        }

        /// <summary>
        /// The largest builder, with eleven widgets. After the title, counter and first
        /// description, it repeats a TextEntry and TextItemNumericSlider pair three times, with
        /// descriptions between the pairs. The pairs take the third-argument values 8–9, 11–12 and
        /// 14–15. Its step Guid is the one Step 10a's step model points at.
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            var resultList = new List<BaseModelGuid>();

            // Uses the same true, false, 0 arguments as Step 10b. Its Guid must stay identical to
            // the last argument of the CreateStepModel call in CreateStep10b's predecessor,
            // CreateStep10a.
            resultList.Add(_widgetFactory.CreateStepModel(new Guid("bf938702-e312-4b23-bd39-8562d912cf56"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step11Headline", @"Level_5 Etappe_6_Screen_11", true, false, 0));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("9d4f3a0b-5135-4ab4-9b22-777795bf384e"), new Guid("bf938702-e312-4b23-bd39-8562d912cf56"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step11Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("a5017e1c-f02b-439d-8925-9bc99f980acf"), new Guid("bf938702-e312-4b23-bd39-8562d912cf56"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "11/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("fd65a21a-36e0-49ff-8d08-f912da3a5817"), new Guid("bf938702-e312-4b23-bd39-8562d912cf56"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ",  "Level5Etappe6Step11Text1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // Each of this step's entries names ActionType.None explicitly, unlike the entries in
            // Steps 9, 10b, 12 and 14, which pass default. Each entry has its own placeholder
            // string, numbered 1 to 3, and none passes a footer string.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("bbdf13dd-bad9-4ff7-9907-955ebfbf1110"), new Guid("bf938702-e312-4b23-bd39-8562d912cf56"), 8, WidgetType.TextEntry , WidgetDataType.WidgetDataItem, "8 TextEntry ",  "Level5Etappe6Step11Placeholder1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // Each slider is bound to WidgetDataType.WidgetDataItem and passes
            // ActionType.CanContinueOnSliderChange; only the three sliders here use that action
            // type. Its string "Level5Etappe6Step11Slider1" takes the seventh slot, where other
            // widgets put their text.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("bc4bf16d-b1af-4301-9ce9-2d49347a2aec"), new Guid("bf938702-e312-4b23-bd39-8562d912cf56"), 9, WidgetType.TextItemNumericSlider, WidgetDataType.WidgetDataItem, "9 TextItemNumericSlider ",  "Level5Etappe6Step11Slider1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.CanContinueOnSliderChange, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("886bb365-1698-468a-a371-6fc6ff3dde46"), new Guid("bf938702-e312-4b23-bd39-8562d912cf56"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ",  "Level5Etappe6Step11Text2" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("3d233af3-8dfa-4701-aea5-25e83cee58c3"), new Guid("bf938702-e312-4b23-bd39-8562d912cf56"), 11, WidgetType.TextEntry, WidgetDataType.WidgetDataItem, "11 TextEntry ",  "Level5Etappe6Step11Placeholder2" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // The second pair: the slider at 12 follows the entry at 11, and the matching suffixes
            // Placeholder2 and Slider2 tie the two together.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("fe91940c-cece-4f35-8511-74af8cd1e35a"), new Guid("bf938702-e312-4b23-bd39-8562d912cf56"), 12, WidgetType.TextItemNumericSlider, WidgetDataType.WidgetDataItem, "12 TextItemNumericSlider ",  "Level5Etappe6Step11Slider2" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.CanContinueOnSliderChange, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("4eaced0a-dcc3-4700-9beb-8d3c48287ae7"), new Guid("bf938702-e312-4b23-bd39-8562d912cf56"), 13, WidgetType.ContentDescription, WidgetDataType.None, "13 ContentDescription ",  "Level5Etappe6Step11Text3" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("f9dcee65-995e-4991-8348-f78c0aa74bbf"), new Guid("bf938702-e312-4b23-bd39-8562d912cf56"), 14, WidgetType.TextEntry, WidgetDataType.WidgetDataItem, "14 TextEntry ",  "Level5Etappe6Step11Placeholder3" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // The third pair closes the step at value 15, the highest third-argument value used
            // anywhere in this class.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("1b4348f7-f095-40dc-b996-6f901f125851"), new Guid("bf938702-e312-4b23-bd39-8562d912cf56"), 15, WidgetType.TextItemNumericSlider, WidgetDataType.WidgetDataItem, "15 TextItemNumericSlider ",  "Level5Etappe6Step11Slider3" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.CanContinueOnSliderChange, default, default, default, default, default, WidgetListType.None, 0));

            return resultList;

        }

        /// <summary>
        /// Mixes a list and an entry. The list uses WidgetType.List with
        /// WidgetListType.CommitmentIdeas, and the entry is bound to
        /// WidgetDataType.MyCommitmentAttitude. Each gets its own placeholder and footer string.
        /// </summary>
        private List<BaseModelGuid> CreateStep12()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("fea186fc-2c73-46f1-99dd-6eefbf98380d"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step12Headline", @"Level_5 Etappe_6_Screen_12", true, false, 0));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("93c85c7a-fc57-49b1-87ad-0e8940568c55"), new Guid("fea186fc-2c73-46f1-99dd-6eefbf98380d"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step12Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("dace7da4-8341-41c7-86d6-030c58a7b301"), new Guid("fea186fc-2c73-46f1-99dd-6eefbf98380d"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "12/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("15190a40-a765-484f-a88a-5ff3a018095c"), new Guid("fea186fc-2c73-46f1-99dd-6eefbf98380d"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ",  "Level5Etappe6Step12Text1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // Its label reads "8 TextEntry ", but the type argument is WidgetType.List. It is the
            // first widget in the class whose WidgetListType is not None. Its data type stays None
            // and its action slot is default.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("6e7a9a58-b15e-4829-ab3b-7518974ee7c8"), new Guid("fea186fc-2c73-46f1-99dd-6eefbf98380d"), 8, WidgetType.List, WidgetDataType.None, "8 TextEntry ",  "Level5Etappe6Step12Placeholder1" , "Level5Etappe6Step12Footer1", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, default, default, default, default, default, default, WidgetListType.CommitmentIdeas, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("e05738dd-7b61-4f7a-88cd-9dfafb41aa8b"), new Guid("fea186fc-2c73-46f1-99dd-6eefbf98380d"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ",  "Level5Etappe6Step12Text2" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // The entry passes default in the action slot, like the data-bound entries of Steps 9,
            // 10b and 14.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("3d375388-ae82-4013-a1ae-3f998b1bd8f8"), new Guid("fea186fc-2c73-46f1-99dd-6eefbf98380d"), 10, WidgetType.TextEntry, WidgetDataType.MyCommitmentAttitude, "10 TextEntry ",  "Level5Etappe6Step12Placeholder2" , "Level5Etappe6Step12Footer2", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, default, default, default, default, default, default, WidgetListType.None, 0));
            return resultList;

        }

        /// <summary>
        /// Ends in a second list widget, bound to WidgetListType.CommitmentFeelings, and uses the
        /// same true, false, 0 step arguments as Steps 10b to 12.
        /// </summary>
        private List<BaseModelGuid> CreateStep13()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("63130b74-7653-405b-99f6-b88c81d268a2"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step13Headline", @"Level_5 Etappe_6_Screen_13", true, false, 0));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("4aea9a0c-e434-4cfd-8a70-d44e52f17056"), new Guid("63130b74-7653-405b-99f6-b88c81d268a2"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",  "Level5Etappe6Step13Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("acd714d9-2f7c-425b-8673-07cd43b8f45c"), new Guid("63130b74-7653-405b-99f6-b88c81d268a2"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "13/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("cc35e657-b905-4d52-a80b-92efa2ebad84"), new Guid("63130b74-7653-405b-99f6-b88c81d268a2"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription",  "Level5Etappe6Step13Text1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // Matches Step 12's list in argument shape except for the list type and strings. Its
            // label "8 List TextEntry" resembles Step 9's "10 List TextEntry", which sits on a
            // plain TextEntry, so labels do not tell widget types apart.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("e14efe49-c1cf-4e1f-835c-8fa29438c21c"), new Guid("63130b74-7653-405b-99f6-b88c81d268a2"), 8, WidgetType.List, WidgetDataType.None, "8 List TextEntry",  "Level5Etappe6Step13Placeholder" , "Level5Etappe6Step13Footer", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, default, default, default, default, default, default, WidgetListType.CommitmentFeelings, 0));

            return resultList;
        }

        /// <summary>
        /// The last step built with the true, false, 0 arguments. Its entry is bound to
        /// WidgetDataType.CommitmentSentence and is followed by a closing description.
        /// </summary>
        private List<BaseModelGuid> CreateStep14()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("3fed51c2-775a-4312-957e-9bc027e8e572"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step14Headline", @"Level_5 Etappe_6_Screen_14", true, false, 0));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("c01e0862-9e4d-493b-af60-a391d33c680e"), new Guid("3fed51c2-775a-4312-957e-9bc027e8e572"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step14Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("3c2734a4-71a0-490a-ac05-9ef62c36da92"), new Guid("3fed51c2-775a-4312-957e-9bc027e8e572"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "14/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("53360436-74ec-4137-83c4-109052826df6"), new Guid("3fed51c2-775a-4312-957e-9bc027e8e572"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ",  "Level5Etappe6Step14Text1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // Placeholder and footer strings take the seventh and eighth slots, as in Steps 9, 10b
            // and 12, and the action slot is default.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("37952043-a2b3-41a8-9130-d3e3d4a04b50"), new Guid("3fed51c2-775a-4312-957e-9bc027e8e572"), 8, WidgetType.TextEntry, WidgetDataType.CommitmentSentence, "8 TextEntry ",  "Level5Etappe6Step14Placeholder" , "Level5Etappe6Step14Footer", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, default, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("23981aed-afca-427a-b0e8-31aa2c73e16c"), new Guid("3fed51c2-775a-4312-957e-9bc027e8e572"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ",  "Level5Etappe6Step14Text2" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));

            return resultList;

        }

        /// <summary>
        /// Returns to the four-argument CreateStepModel call and adds one Meditation widget after
        /// the description.
        /// </summary>
        private List<BaseModelGuid> CreateStep15()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("f657d967-edca-41e8-af55-58e784eed991"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step15Headline", @"Level_5 Etappe_6_Screen_15"));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("05a96089-3157-45df-a84b-fdacba7765ee"), new Guid("f657d967-edca-41e8-af55-58e784eed991"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step15Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("1d87624c-4719-4e9a-ac57-333221ebd650"), new Guid("f657d967-edca-41e8-af55-58e784eed991"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "15/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("8e3d7d93-b977-4556-98ab-76b349baac53"), new Guid("f657d967-edca-41e8-af55-58e784eed991"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ",  "Level5Etappe6Step15Text1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // The Meditation widget is bound to WidgetDataType.Story and leaves the text slot
            // null. Its .mp3 file name is the fifteenth argument, three slots later than the image
            // name in Step 3. Its label says "Audio", while the type passed is Meditation.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("7b5d3ac0-fb98-402e-ac42-556e31849b1b"), new Guid("f657d967-edca-41e8-af55-58e784eed991"), 8, WidgetType.Meditation , WidgetDataType.Story, "8 Audio",  null , null, null, null,null, null , null , null, "Das Gleichnis vom Busfahrer.mp3", double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));

            return resultList;

        }

        /// <summary>
        /// Has the Step 1 shape: step model, title, counter "16/18" and a single description.
        /// </summary>
        private List<BaseModelGuid> CreateStep16()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("f548d1ca-0aab-4d8a-9c62-4a581a2aba6a"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step16Headline", @"Level_5 Etappe_6_Screen_16"));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("3b815231-f44d-44e5-9e4c-abf10f0a721d"), new Guid("f548d1ca-0aab-4d8a-9c62-4a581a2aba6a"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step16Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null ,ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("b483dfaf-f425-4618-b0ac-ab77e2051aaf"), new Guid("f548d1ca-0aab-4d8a-9c62-4a581a2aba6a"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "16/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("078a3f71-e5d6-493f-bd0f-ff8fe7d592c5"), new Guid("f548d1ca-0aab-4d8a-9c62-4a581a2aba6a"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ",  "Level5Etappe6Step16Text1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            return resultList;
        }

        /// <summary>
        /// Has the same shape as Step 16, with counter "17/18".
        /// </summary>
        private List<BaseModelGuid> CreateStep17()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("2d9f94ae-521c-42aa-ae2b-8861b17d1587"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step17Headline", @"Level_5 Etappe_6_Screen_17"));

            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("a4ebb8e9-cbe8-43ee-a4f3-e03333cee035"), new Guid("2d9f94ae-521c-42aa-ae2b-8861b17d1587"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "Level5Etappe6Step17Headline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("c7fdecbf-c9a0-47a9-8eb9-73a45a959e97"), new Guid("2d9f94ae-521c-42aa-ae2b-8861b17d1587"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "17/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("414dd06b-eb08-4c3b-a691-6472560039af"), new Guid("2d9f94ae-521c-42aa-ae2b-8861b17d1587"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ",  "Level5Etappe6Step17Text1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            return resultList;

        }

        /// <summary>
        /// The final step collects two star ratings and a free-text entry. Every widget uses
        /// strings prefixed "Shared" rather than stage-specific ones, though its step model still
        /// receives "Level5Etappe6Step18Headline".
        /// </summary>
        private List<BaseModelGuid> CreateStep18()
        {
            var resultList = new List<BaseModelGuid>();

            resultList.Add(_widgetFactory.CreateStepModel(new Guid("1c3e4fc7-ff15-4e29-8b3a-e86906d27c4b"), new Guid("268905bb-5075-4feb-a010-150f5b9d9ce4"), "Level5Etappe6Step18Headline", @"Level_5 Etappe_6_Screen_18"));

            // The title shows "SharedStepFeedbackHeadline". On every other step the title widget
            // repeats the step model's headline string, and this is the only step where the two
            // differ.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("cf0c7915-e37f-4423-aa59-369ba0c5e563"), new Guid("1c3e4fc7-ff15-4e29-8b3a-e86906d27c4b"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",  "SharedStepFeedbackHeadline" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("656a49c4-54e5-41c2-846e-1712bc6bc409"), new Guid("1c3e4fc7-ff15-4e29-8b3a-e86906d27c4b"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",  "18/18" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("43a34733-0203-4748-ae55-f98a18ce4296"), new Guid("1c3e4fc7-ff15-4e29-8b3a-e86906d27c4b"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ",  "SharedStepFeedbackText1" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // The two rating widgets are the only ones in the class that pass
            // ActionType.SetRating. They differ from each other in data type (FeedbackStarRating1
            // and FeedbackStarRating2), text string and third-argument value.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("84d9af87-5ef3-4f0f-99a4-45bd1cc4dfb1"), new Guid("1c3e4fc7-ff15-4e29-8b3a-e86906d27c4b"), 8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1 ",  "SharedStepFeedbackText2" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.SetRating, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("97c757be-c834-4a70-8e5d-ac96e2c5af76"), new Guid("1c3e4fc7-ff15-4e29-8b3a-e86906d27c4b"), 9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2 ",  "SharedStepFeedbackText3" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.SetRating, default, default, default, default, default, WidgetListType.None, 0));
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("b98b26cd-2895-4f23-9d08-13ff22d101aa"), new Guid("1c3e4fc7-ff15-4e29-8b3a-e86906d27c4b"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ",  "SharedStepFeedbackText4" , null, null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));
            // The entry is bound to WidgetDataType.FeedbackText and passes "SharedMyFeedback" as
            // both its placeholder and its footer string. Like the Step 11 entries, it names
            // ActionType.None explicitly.
            resultList.Add(_widgetFactory.CreateWidgetModel(new Guid("b6b694c1-d260-4cca-a31c-b2af596c69ed"), new Guid("1c3e4fc7-ff15-4e29-8b3a-e86906d27c4b"), 11, WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry ",  "SharedMyFeedback" , "SharedMyFeedback", null, null,null, null , null , null, null, double.MinValue, double.MinValue, false, false , null, null, ActionType.None, default, default, default, default, default, WidgetListType.None, 0));

            return resultList;

        }

    }
}
