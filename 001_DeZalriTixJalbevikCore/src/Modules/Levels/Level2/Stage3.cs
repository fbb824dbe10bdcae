/*
 * Builds the flat list of models for one stage from fixed identifiers. The list holds one level
 * model, one stage model and then fifteen step models, each followed by its widget models.
 * CreateStageWithChildren calls CreateLevelAndStageModel and then one private builder per step,
 * appending each result in a fixed order. Every builder uses the single WidgetFactory held in the
 * field and ties records together by repeating ids: each step passes the stage id as its second
 * argument, and each widget passes its step's id as parentId. Nothing is cached, so every call
 * builds new models carrying the same ids.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
    /// <summary>
    /// Stage3 keeps no state apart from its factory. All content lives in the step builders below,
    /// and nothing here checks their cross-references. A step id, a parentId and the navigation ids
    /// in steps 253 and 254 must therefore be kept equal by hand whenever one of them is changed.
    /// </summary>
    public class Stage3 : ILoadableStage
    {
        /// <summary>
        /// One factory per Stage3 instance, shared by every builder method. Because the field is
        /// readonly, the reference is fixed once the constructor has run.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Creates the factory through its parameterless constructor, so two Stage3 instances never
        /// share a factory object.
        /// </summary>
        public Stage3()
        {
            _widgetFactory = new WidgetFactory();
        }

        #region Stage Creation

        /// <summary>
        /// Returns the whole stage as one list. Within each step block the step model is added
        /// first and its widgets follow in row order. A reader going front to back meets the level,
        /// the stage and each step before the models that name them through the second argument or
        /// parentId. The navigation ids in step 253's slider and step 254's customNextStepId point
        /// forward instead, to steps added later.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // AddRange appends each builder's list as it stands, so the order chosen inside a
            // builder is kept in the result.
            var list = new List<BaseModelGuid>();

            // The level and stage models come first, ahead of every step that names the stage id.
            list.AddRange(CreateLevelAndStageModel());

            // Step builders run in the order of the numbers in their names. Their counters run
            // from 1/14 to 14/14, and steps 254 and 255 both show 5/14. Fifteen step pages
            // therefore carry fourteen counter values, matching totalSteps: 14 in the stage model.
            list.AddRange(CreateStep250_Etappe3());
            list.AddRange(CreateStep251_Etappe3());
            list.AddRange(CreateStep252_Etappe3());
            // Steps 253, 254 and 255 form a branch. The percent slider on step 253 names the ids
            // of steps 254 and 255 as its two switch options, yet both alternatives are still
            // appended here one after the other in list order.
            list.AddRange(CreateStep253_Etappe3());
            list.AddRange(CreateStep254_Etappe3());
            list.AddRange(CreateStep255_Etappe3());
            // Step 256 is the id that step 254 names as its customNextStepId. It also follows step
            // 255 directly in this list.
            list.AddRange(CreateStep256_Etappe3());
            list.AddRange(CreateStep257_Etappe3());
            list.AddRange(CreateStep258_Etappe3());
            list.AddRange(CreateStep259_Etappe3());
            // Steps 260 and 261 are the last two of the five steps built with hasContinueCheck
            // true; each has a List widget as its input.
            list.AddRange(CreateStep260_Etappe3());
            list.AddRange(CreateStep261_Etappe3());
            list.AddRange(CreateStep263_Etappe3());
            list.AddRange(CreateStep264_Etappe3());
            // The last builder produces the feedback page that carries counter 14/14.
            list.AddRange(CreateStep265_Etappe3());

            // With the current builders the list holds 92 models. The level-and-stage pair gives
            // 2, and the fifteen step blocks give 90. For example, step 250 gives 5 (its step and
            // four widgets) and step 251 gives 9 (its step and eight widgets).
            return list;
        }

        /// <summary>
        /// Returns the level model followed by the stage model. The level id literal appears twice,
        /// once for the level and once as the stage's second argument, so a change must touch both.
        /// The stage id df1e7e6b is repeated as the second argument of every step model below.
        /// totalSteps is 14, the same as the denominator in every step counter, and progressValue
        /// starts at 0.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // Guid.Parse throws FormatException on a malformed literal. Nothing in this class
            // catches it, so a typo in any id here or in a step builder makes the whole
            // CreateStageWithChildren call fail rather than return a partial list.
            return new List<BaseModelGuid>()
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9")),
                _widgetFactory.CreateStageModel(
                    Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                    Guid.Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9"),
                    title: "Level2Etappe3Title",
                    primaryText: "Level2Etappe3Subtitle",
                    secondaryText: "EtappeOptimalWorkingTime",
                    imageSource: "Etappe2_3_Icon.png",
                    progressValue: 0,
                    workingTime: 7,
                    totalSteps: 14)
            };
        }

        #endregion

        #region Step 250

        /// <summary>
        /// First page of the stage: a title, a counter, a description and an image, with no input
        /// widget. Its settings are hasContinueCheck false, canContinueIfValuesMissing true and
        /// allowedFailedChecks at int.MaxValue. Ten of the fifteen steps share this combination.
        /// The other five (251, 252, 253, 260 and 261) use true, false and 0.
        /// </summary>
        private List<BaseModelGuid> CreateStep250_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            // Every widget below repeats this id as parentId. The second argument is the stage id.
            // rawText carries the builder number and the counter position, here 250 and 1/14.
            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("b4963ac6-465a-46b2-b674-72aaf3631428"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step1Headline",
                rawText: "250_Übungsprogramm_Level2_Etappe3_1/14",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // In every step of this stage, ContentTitle and StepCounter both use row 6. The
            // remaining widgets take rows 7, 8 and onward in the order they are added. In this
            // step the title key is the same string passed as the step's title.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("42a03a05-a273-41e3-9af4-329154333cd7"),
                parentId: Guid.Parse("b4963ac6-465a-46b2-b674-72aaf3631428"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level2Etappe3Step1Headline"));

            // The counter text is a literal fraction, not computed from the step's position. If
            // steps are reordered, added or removed, each counter string and the stage's
            // totalSteps need changing by hand.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("26270385-d412-4da0-ba6f-2754e0167cac"),
                parentId: Guid.Parse("b4963ac6-465a-46b2-b674-72aaf3631428"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "1/14"));

            // The description sits alone on row 7, the first row after the shared
            // title-and-counter row.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("6057acb2-7bc2-4853-a332-2d97f7544193"),
                parentId: Guid.Parse("b4963ac6-465a-46b2-b674-72aaf3631428"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level2Etappe3Step1Text"));

            // The image file name is passed through the named imageOrIconSource1 argument, not
            // through the positional text slot the other widgets fill. The ContentImage in step
            // 264 is built the same way.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("75de005d-f416-4fec-a846-97dfc04f7d9f"),
                parentId: Guid.Parse("b4963ac6-465a-46b2-b674-72aaf3631428"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                imageOrIconSource1: "Entspannungssituationen_Etappe.png"));

            return list;
        }

        #endregion

        #region Step 251

        /// <summary>
        /// Second page, the first that gathers input. Three TextItemQuestion rows are followed by a
        /// second description and a TextEntry tagged MyRelaxationGoal.
        /// </summary>
        private List<BaseModelGuid> CreateStep251_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            // Uses the stricter combination: hasContinueCheck true, canContinueIfValuesMissing
            // false and allowedFailedChecks 0. Steps 252, 253, 260 and 261 use the same three
            // values.
            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("4ba4b7bc-2b04-4f8d-b8f6-25c3e78cb639"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step2Headline",
                rawText: "251_Übungsprogramm_Level2_Etappe3_2/14",
                hasContinueCheck: true,
                canContinueIfValuesMissing: false,
                allowedFailedChecks: 0));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("5a72543e-284c-40e1-b75f-8a0f60cfdaa5"),
                parentId: Guid.Parse("4ba4b7bc-2b04-4f8d-b8f6-25c3e78cb639"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level2Etappe3Step2Headline"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0d36e6b7-375c-418a-bb2c-1a4ff1032031"),
                parentId: Guid.Parse("4ba4b7bc-2b04-4f8d-b8f6-25c3e78cb639"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "2/14"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("51984efb-ca5c-48ef-8a1f-ff41c0886e48"),
                parentId: Guid.Parse("4ba4b7bc-2b04-4f8d-b8f6-25c3e78cb639"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level2Etappe3Step2Text"));

            // The three question rows differ only in id, row, name and the numbered key in their
            // first text slot. All three use WidgetDataType.None, unlike the TextEntry at row 12.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("9efe0762-79b7-4873-afb7-2bd11c7d273c"),
                parentId: Guid.Parse("4ba4b7bc-2b04-4f8d-b8f6-25c3e78cb639"),
                row: 8,
                widgetType: WidgetType.TextItemQuestion,
                widgetDataType: WidgetDataType.None,
                name: "8 TextItemQuestion 1",
                "Level2Etappe3Step2Question1"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("8303b40b-1f51-4194-a548-adb016762883"),
                parentId: Guid.Parse("4ba4b7bc-2b04-4f8d-b8f6-25c3e78cb639"),
                row: 9,
                widgetType: WidgetType.TextItemQuestion,
                widgetDataType: WidgetDataType.None,
                name: "9 TextItemQuestion 2",
                "Level2Etappe3Step2Question2"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("01c0999d-e5d3-416c-a71d-42157095b4ef"),
                parentId: Guid.Parse("4ba4b7bc-2b04-4f8d-b8f6-25c3e78cb639"),
                row: 10,
                widgetType: WidgetType.TextItemQuestion,
                widgetDataType: WidgetDataType.None,
                name: "10 TextItemQuestion 3",
                "Level2Etappe3Step2Question3"));

            // A second description at row 11 separates the questions from the entry field below
            // it.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0f7bdce5-9657-47a7-8dee-ced0fd2348b2"),
                parentId: Guid.Parse("4ba4b7bc-2b04-4f8d-b8f6-25c3e78cb639"),
                row: 11,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "11 ContentDescription",
                "Level2Etappe3Step2Text2"));

            // MyRelaxationGoal is the data type also carried by widgets on steps 252, 253, 254,
            // 255 and 263. The first text slot receives the footer key; text2 is named and
            // receives the placeholder key.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("1a1cb7e9-3cb7-40b2-9de2-961a60ee6c62"),
                parentId: Guid.Parse("4ba4b7bc-2b04-4f8d-b8f6-25c3e78cb639"),
                row: 12,
                widgetType: WidgetType.TextEntry,
                widgetDataType: WidgetDataType.MyRelaxationGoal,
                name: "12 TextEntry",
                "Level2Etappe3Step2Footer",
                text2: "Level2Etappe3Step2Placeholder"));

            return list;
        }

        #endregion

        #region Step 252

        /// <summary>
        /// Third page. It shows a bordered item and a TextItemSliderPositiveNegative widget, both
        /// tagged MyRelaxationGoal, with a description before each. The stricter continue settings
        /// used on step 251 apply here too.
        /// </summary>
        private List<BaseModelGuid> CreateStep252_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("3c7c81f9-5ab4-42ca-9ba6-6fb1cb874eac"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step3Headline",
                rawText: "252_Übungsprogramm_Level2_Etappe3_3/14",
                hasContinueCheck: true,
                canContinueIfValuesMissing: false,
                allowedFailedChecks: 0));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("b4cf5b71-a817-494b-9bec-16bce7f6e889"),
                parentId: Guid.Parse("3c7c81f9-5ab4-42ca-9ba6-6fb1cb874eac"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level2Etappe3Step3Headline"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("1bf7072e-6b50-4d80-b285-3db0f8cf7e3c"),
                parentId: Guid.Parse("3c7c81f9-5ab4-42ca-9ba6-6fb1cb874eac"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "3/14"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("728c51de-fc82-474f-a996-03a00d5bcf15"),
                parentId: Guid.Parse("3c7c81f9-5ab4-42ca-9ba6-6fb1cb874eac"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level2Etappe3Step3Text"));

            // Passes no text at all. Its only argument beyond layout and name is the
            // MyRelaxationGoal data type, the same one the TextEntry on step 251 uses. Step 253
            // has an identical bordered item at the same row.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("69432778-e129-4206-95ec-afb4e985350b"),
                parentId: Guid.Parse("3c7c81f9-5ab4-42ca-9ba6-6fb1cb874eac"),
                row: 8,
                widgetType: WidgetType.TextItemBordered,
                widgetDataType: WidgetDataType.MyRelaxationGoal,
                name: "8 TextItemBordered"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("a7e9c01d-54a0-417e-84f4-ff688f64e38d"),
                parentId: Guid.Parse("3c7c81f9-5ab4-42ca-9ba6-6fb1cb874eac"),
                row: 9,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "9 ContentDescription",
                "Level2Etappe3Step3Text2"));

            // Mixes positional and named arguments. The first null fills the slot other widgets
            // use for their first text, and text2 to text5 take four named keys. Four nulls, two
            // double.MinValue values and a trailing true then follow by position. That puts the
            // doubles nine positions after name, as in the TextItemBorderedColored and
            // TextItemCheckmark calls that pass a first text and eight nulls. C# accepts
            // positional arguments after the named ones only because text2 to text5 are in their
            // own positions. Adding or dropping a null would shift the doubles and the bool onto
            // other parameters or stop the call from compiling.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("33ced290-107f-46d3-9ad5-b4a30fd78994"),
                parentId: Guid.Parse("3c7c81f9-5ab4-42ca-9ba6-6fb1cb874eac"),
                row: 10,
                widgetType: WidgetType.TextItemSliderPositiveNegative,
                widgetDataType: WidgetDataType.MyRelaxationGoal,
                name: "10 TextItemSliderPositiveNegative",
                null,
                text2: "CreateGoalPositiveFeelingsPercentage",
                text3: "CreateGoalNegativeFeelingsPercentage",
                text4: "CreateGoalPositiveFeelings",
                text5: "CreateGoalNegativeFeelings",
                null, null, null, null,
                double.MinValue, double.MinValue,
                true));

            return list;
        }

        #endregion

        #region Step 253

        /// <summary>
        /// Fourth page and the branch point. After a bordered item like step 252's, a
        /// TextItemSliderPercent widget carries two navigation options. These must equal the step
        /// ids written in CreateStep254_Etappe3 and CreateStep255_Etappe3.
        /// </summary>
        private List<BaseModelGuid> CreateStep253_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            // Step 253 keeps the stricter continue settings, like the two steps before it.
            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("c71bc86a-9386-40b1-a6fb-ff1ffee437cc"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step4Headline",
                rawText: "253_Übungsprogramm_Level2_Etappe3_4/14",
                hasContinueCheck: true,
                canContinueIfValuesMissing: false,
                allowedFailedChecks: 0));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0d45a108-c8f7-42c7-a88d-695cc0dc374e"),
                parentId: Guid.Parse("c71bc86a-9386-40b1-a6fb-ff1ffee437cc"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level2Etappe3Step4Headline"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("e928abc1-aff7-4651-a340-d2b28640c500"),
                parentId: Guid.Parse("c71bc86a-9386-40b1-a6fb-ff1ffee437cc"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "4/14"));

            // The description at row 7 comes before the bordered item, the same layout as in step
            // 252.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("8bea4640-e401-403a-a418-5370fabd07e6"),
                parentId: Guid.Parse("c71bc86a-9386-40b1-a6fb-ff1ffee437cc"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level2Etappe3Step4Text"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("fdb60370-6bfe-49cd-8e6f-5694c2d47c24"),
                parentId: Guid.Parse("c71bc86a-9386-40b1-a6fb-ff1ffee437cc"),
                row: 8,
                widgetType: WidgetType.TextItemBordered,
                widgetDataType: WidgetDataType.MyRelaxationGoal,
                name: "8 TextItemBordered"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f16792c9-1045-4459-8999-758df961b120"),
                parentId: Guid.Parse("c71bc86a-9386-40b1-a6fb-ff1ffee437cc"),
                row: 9,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "9 ContentDescription",
                "Level2Etappe3Step4Text2"));

            // switchPageNavigationOption1 is 893f71a2, the step whose rawText ends in _positiv.
            // switchPageNavigationOption2 is 99f86d03, the step whose rawText ends in _negativ.
            // The single text key, CreateGoalProbability, fills the first text slot by position.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("419ef2ac-9c80-4ead-8029-b142d1e80077"),
                parentId: Guid.Parse("c71bc86a-9386-40b1-a6fb-ff1ffee437cc"),
                row: 10,
                widgetType: WidgetType.TextItemSliderPercent,
                widgetDataType: WidgetDataType.MyRelaxationGoal,
                name: "10 TextItemSliderPercent",
                "CreateGoalProbability",
                switchPageNavigationOption1: Guid.Parse("893f71a2-589f-43dd-af36-0e90b331b690"),
                switchPageNavigationOption2: Guid.Parse("99f86d03-d118-405e-ac90-76bb97f96f4a")));

            return list;
        }

        #endregion

        #region Step 254

        /// <summary>
        /// Built with a collection initializer instead of successive Add calls, but the resulting
        /// order is the same: step model first, then widgets by row. The step sets customNextStepId
        /// to e75668e7, the id of the step built by CreateStep256_Etappe3. In list order that step
        /// comes after step 255, not directly after this one.
        /// </summary>
        private List<BaseModelGuid> CreateStep254_Etappe3()
        {
            // Only the first of the two TextItemBorderedColored items passes the long positional
            // tail of eight nulls, two double.MinValue values and true. The second passes just its
            // key, and both are tagged MyRelaxationGoal.
            var list = new List<BaseModelGuid>()
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("893f71a2-589f-43dd-af36-0e90b331b690"),
                    Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                    title: "Level2Etappe3Step5Headline",
                    rawText: "254_Übungsprogramm_Level2_Etappe3_5/14_positiv",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true,
                    allowedFailedChecks: int.MaxValue,
                    customNextStepId: Guid.Parse("e75668e7-76bb-4816-b29f-d824c86b426a")),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("cf66a7c1-27ee-4997-9c66-847861bd995a"),
                    parentId: Guid.Parse("893f71a2-589f-43dd-af36-0e90b331b690"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    "Level2Etappe3Step5Headline"),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("91faf3f7-f3f9-43f0-a36b-7f2e5b62454d"),
                    parentId: Guid.Parse("893f71a2-589f-43dd-af36-0e90b331b690"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    "5/14"),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("30cd0d77-5755-4792-bcf2-1b511581556f"),
                    parentId: Guid.Parse("893f71a2-589f-43dd-af36-0e90b331b690"),
                    row: 7,
                    widgetType: WidgetType.TextItemBorderedColored,
                    widgetDataType: WidgetDataType.MyRelaxationGoal,
                    name: "7 TextItemBorderedColored 1",
                    "Level2Etappe3Step5ItemBordered1",
                    null, null, null, null, null, null, null, null,
                    double.MinValue, double.MinValue,
                    true),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("203b68c4-4fcb-4167-9b2a-17b94bc80506"),
                    parentId: Guid.Parse("893f71a2-589f-43dd-af36-0e90b331b690"),
                    row: 8,
                    widgetType: WidgetType.TextItemBorderedColored,
                    widgetDataType: WidgetDataType.MyRelaxationGoal,
                    name: "8 TextItemBorderedColored 2",
                    "Level2Etappe3Step5ItemBordered2"),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("3e3ddc66-ff38-4e7a-8f51-4c73044aa3ba"),
                    parentId: Guid.Parse("893f71a2-589f-43dd-af36-0e90b331b690"),
                    row: 9,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "9 ContentDescription",
                    "Level2Etappe3Step5Text")
            };

            return list;
        }

        #endregion

        #region Step 255

        /// <summary>
        /// The alternative to step 254, named by the second slider option of step 253. It shows the
        /// same counter 5/14 and reuses step 254's two bordered item keys,
        /// Level2Etappe3Step5ItemBordered1 and Level2Etappe3Step5ItemBordered2. It ends with the
        /// key Level2Etappe3Step5Text2 and sets no customNextStepId.
        /// </summary>
        private List<BaseModelGuid> CreateStep255_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            // Uses the relaxed continue settings like step 254. Its rawText carries the suffix
            // _negativ where step 254 has _positiv.
            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("99f86d03-d118-405e-ac90-76bb97f96f4a"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step6Headline",
                rawText: "255_Übungsprogramm_Level2_Etappe3_5/14_negativ",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // The title key here, Level2Etappe3Step5Headline2, differs from the title key given to
            // this step's model.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0643becf-9541-47c1-be88-46e9987ffcfe"),
                parentId: Guid.Parse("99f86d03-d118-405e-ac90-76bb97f96f4a"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level2Etappe3Step5Headline2"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("ff8e35e9-56bf-4a65-8932-84cbbaa2881b"),
                parentId: Guid.Parse("99f86d03-d118-405e-ac90-76bb97f96f4a"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "5/14"));

            // Same argument layout as the first coloured item of step 254: a key, eight nulls, two
            // double.MinValue values and true, with the same MyRelaxationGoal data type.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("6d576501-4024-4182-8851-46546e22b2e6"),
                parentId: Guid.Parse("99f86d03-d118-405e-ac90-76bb97f96f4a"),
                row: 7,
                widgetType: WidgetType.TextItemBorderedColored,
                widgetDataType: WidgetDataType.MyRelaxationGoal,
                name: "7 TextItemBorderedColored 1",
                "Level2Etappe3Step5ItemBordered1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue,
                true));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("a22fb7d1-6ad7-4eb1-909a-0b3bbb3a998a"),
                parentId: Guid.Parse("99f86d03-d118-405e-ac90-76bb97f96f4a"),
                row: 8,
                widgetType: WidgetType.TextItemBorderedColored,
                widgetDataType: WidgetDataType.MyRelaxationGoal,
                name: "8 TextItemBorderedColored 2",
                "Level2Etappe3Step5ItemBordered2"));

            // The only widget in this step with content different from step 254 is this closing
            // description.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("ca682fbd-5bf5-47ec-a777-f66d98827d8b"),
                parentId: Guid.Parse("99f86d03-d118-405e-ac90-76bb97f96f4a"),
                row: 9,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "9 ContentDescription",
                "Level2Etappe3Step5Text2"));

            return list;
        }

        #endregion

        #region Step 256

        /// <summary>
        /// Sixth page, the id named by customNextStepId in step 254. Three TextItemCheckmark rows
        /// sit between two descriptions, and the step keeps the relaxed continue settings.
        /// </summary>
        private List<BaseModelGuid> CreateStep256_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("e75668e7-76bb-4816-b29f-d824c86b426a"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step6Headline",
                rawText: "256_Übungsprogramm_Level2_Etappe3_6/14",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("8b985524-9024-4bab-82ef-8f201afdf190"),
                parentId: Guid.Parse("e75668e7-76bb-4816-b29f-d824c86b426a"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level2Etappe3Step6Headline"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("09c1074c-26fa-4dbf-b09e-58ad5524bd2a"),
                parentId: Guid.Parse("e75668e7-76bb-4816-b29f-d824c86b426a"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "6/14"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("72cf4199-3d9e-4266-8a40-40a425c4d252"),
                parentId: Guid.Parse("e75668e7-76bb-4816-b29f-d824c86b426a"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level2Etappe3Step6Text"));

            // Each checkmark passes its key in the first text slot followed by the long positional
            // tail ending in true. All three use WidgetDataType.None, so none carries a data type
            // such as MyRelaxationGoal.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("6f015edd-5ae1-45a4-93b9-e539f2dc383d"),
                parentId: Guid.Parse("e75668e7-76bb-4816-b29f-d824c86b426a"),
                row: 8,
                widgetType: WidgetType.TextItemCheckmark,
                widgetDataType: WidgetDataType.None,
                name: "8 TextItemCheckmark 1",
                "Level2Etappe3Step6Checkmark1",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue,
                true));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("3069131b-f696-47b6-bdeb-6288b8d6fa44"),
                parentId: Guid.Parse("e75668e7-76bb-4816-b29f-d824c86b426a"),
                row: 9,
                widgetType: WidgetType.TextItemCheckmark,
                widgetDataType: WidgetDataType.None,
                name: "9 TextItemCheckmark 2",
                "Level2Etappe3Step6Checkmark2",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue,
                true));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("61e48e39-4316-462c-9609-6f360c3ab956"),
                parentId: Guid.Parse("e75668e7-76bb-4816-b29f-d824c86b426a"),
                row: 10,
                widgetType: WidgetType.TextItemCheckmark,
                widgetDataType: WidgetDataType.None,
                name: "10 TextItemCheckmark 3",
                "Level2Etappe3Step6Checkmark3",
                null, null, null, null, null, null, null, null,
                double.MinValue, double.MinValue,
                true));

            // The closing description takes row 11, the row after the third checkmark.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("a8787949-f738-4a0d-ade3-9f671d6ad0f7"),
                parentId: Guid.Parse("e75668e7-76bb-4816-b29f-d824c86b426a"),
                row: 11,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "11 ContentDescription",
                "Level2Etappe3Step6Text2"));

            return list;
        }

        #endregion

        #region Step 257

        /// <summary>
        /// Seventh page with only a title, a counter and one description. Step 258 below has the
        /// same shape and the same relaxed continue settings.
        /// </summary>
        private List<BaseModelGuid> CreateStep257_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            // rawText and counter give position 7 of 14.
            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("3bf1c6aa-8a6d-48ac-89c9-3c5f896e2c69"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step7Headline",
                rawText: "257_Übungsprogramm_Level2_Etappe3_7/14",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("85240802-3219-4335-b8df-598fc6377cbd"),
                parentId: Guid.Parse("3bf1c6aa-8a6d-48ac-89c9-3c5f896e2c69"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level2Etappe3Step7Headline"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("45b3790a-4ba1-4c91-94f2-106e663f1270"),
                parentId: Guid.Parse("3bf1c6aa-8a6d-48ac-89c9-3c5f896e2c69"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "7/14"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("ef3e4cf0-5204-4f43-870f-5f24c82ec9ba"),
                parentId: Guid.Parse("3bf1c6aa-8a6d-48ac-89c9-3c5f896e2c69"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level2Etappe3Step7Text"));

            return list;
        }

        #endregion

        #region Step 258

        /// <summary>
        /// Eighth page, built the same way as step 257 with different keys and ids.
        /// </summary>
        private List<BaseModelGuid> CreateStep258_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("1d53f872-2cb4-49f8-ba0f-ae6c916b0a51"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step8Headline",
                rawText: "258_Übungsprogramm_Level2_Etappe3_8/14",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("2cbd1622-6b22-472b-ad52-e5cd5fe2445f"),
                parentId: Guid.Parse("1d53f872-2cb4-49f8-ba0f-ae6c916b0a51"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level2Etappe3Step8Headline"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("476ea817-2015-470c-9123-f993bac2a043"),
                parentId: Guid.Parse("1d53f872-2cb4-49f8-ba0f-ae6c916b0a51"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "8/14"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("678c81ee-a593-43ac-acb9-859e5561f690"),
                parentId: Guid.Parse("1d53f872-2cb4-49f8-ba0f-ae6c916b0a51"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level2Etappe3Step8Text"));

            return list;
        }
        #endregion

        #region Step 259

        /// <summary>
        /// Ninth page. It adds a TextItemBordered that passes a text key and uses
        /// WidgetDataType.None. The bordered items on steps 252 and 253 pass no text and use
        /// MyRelaxationGoal.
        /// </summary>
        private List<BaseModelGuid> CreateStep259_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("7271d5a7-a7d6-46f9-9efb-8228fc298a48"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step9Headline",
                rawText: "259_Übungsprogramm_Level2_Etappe3_9/14",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("919143b5-9530-4071-b089-8a8e753ba2ec"),
                parentId: Guid.Parse("7271d5a7-a7d6-46f9-9efb-8228fc298a48"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level2Etappe3Step9Headline"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f35d688f-8446-4c77-be7b-0a5782a0f58c"),
                parentId: Guid.Parse("7271d5a7-a7d6-46f9-9efb-8228fc298a48"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "9/14"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("7c2378c9-6040-489c-84fb-3fbb221295bf"),
                parentId: Guid.Parse("7271d5a7-a7d6-46f9-9efb-8228fc298a48"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level2Etappe3Step9Text"));

            // The key fills the first text slot by position, the same slot the description above
            // uses.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("4cba0d4b-1381-4ddb-a087-ba28b325ba81"),
                parentId: Guid.Parse("7271d5a7-a7d6-46f9-9efb-8228fc298a48"),
                row: 8,
                widgetType: WidgetType.TextItemBordered,
                widgetDataType: WidgetDataType.None,
                name: "8 TextItemBordered",
                "Level2Etappe3Step9Bordered"));

            return list;
        }

        #endregion

        #region Step 260

        /// <summary>
        /// Tenth page and one of the five steps with hasContinueCheck true. Its input is a List
        /// widget with widgetListType PossibleResistanceSetter.
        /// </summary>
        private List<BaseModelGuid> CreateStep260_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("4e5125a2-b4c0-48b3-81f4-ca14ef8072b1"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step10Headline",
                rawText: "260_Übungsprogramm_Level2_Etappe3_10/14",
                hasContinueCheck: true,
                canContinueIfValuesMissing: false,
                allowedFailedChecks: 0));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("6c83e83b-7b41-4203-abac-73e573dc479a"),
                parentId: Guid.Parse("4e5125a2-b4c0-48b3-81f4-ca14ef8072b1"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level2Etappe3Step10Headline"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("638e7be4-44bc-4533-a5f0-ea47a67183b7"),
                parentId: Guid.Parse("4e5125a2-b4c0-48b3-81f4-ca14ef8072b1"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "10/14"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("46d9418b-9caa-4e2e-beda-881dec463612"),
                parentId: Guid.Parse("4e5125a2-b4c0-48b3-81f4-ca14ef8072b1"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level2Etappe3Step10Text"));

            // The footer key fills the first text slot by position, and text2 is named and
            // receives the placeholder key. widgetListType is named, so its place among the
            // factory's parameters does not matter here.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("7dd63a72-e7e3-4b06-bf43-7a6e3aee4a9d"),
                parentId: Guid.Parse("4e5125a2-b4c0-48b3-81f4-ca14ef8072b1"),
                row: 8,
                widgetType: WidgetType.List,
                widgetDataType: WidgetDataType.None,
                name: "8 List",
                "Level2Etappe3Step10Footer",
                text2: "Level2Etappe3Step10Placeholder",
                widgetListType: WidgetListType.PossibleResistanceSetter));

            return list;
        }

        #endregion

        #region Step 261

        /// <summary>
        /// Eleventh page, the last step with the stricter continue settings. It holds a second List
        /// widget, this time with IfThenSentencesSetter.
        /// </summary>
        private List<BaseModelGuid> CreateStep261_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("de407c01-016b-4762-9e82-c181a6255224"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step11Headline",
                rawText: "261_Übungsprogramm_Level2_Etappe3_11/14",
                hasContinueCheck: true,
                canContinueIfValuesMissing: false,
                allowedFailedChecks: 0));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("fa576c30-378c-45be-b342-c30b3b6186a9"),
                parentId: Guid.Parse("de407c01-016b-4762-9e82-c181a6255224"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level2Etappe3Step11Headline"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("fa164c0a-46a5-4726-8ada-7dcb26f60baf"),
                parentId: Guid.Parse("de407c01-016b-4762-9e82-c181a6255224"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "11/14"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("43956f46-5933-4a40-b7c9-8093895e595a"),
                parentId: Guid.Parse("de407c01-016b-4762-9e82-c181a6255224"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level2Etappe3Step11Text"));

            // Three positional strings fill the first three text slots in this order: ListText2,
            // Placeholder, ListText1. The placeholder therefore sits in the second slot, the same
            // slot text2 fills in step 260's List.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f579a5f5-517b-4511-8ff5-3c4421cbf588"),
                parentId: Guid.Parse("de407c01-016b-4762-9e82-c181a6255224"),
                row: 8,
                widgetType: WidgetType.List,
                widgetDataType: WidgetDataType.None,
                name: "8 List",
                "Level2Etappe3Step11ListText2",
                "Level2Etappe3Step11Placeholder",
                "Level2Etappe3Step11ListText1",
                widgetListType: WidgetListType.IfThenSentencesSetter));

            return list;
        }

        #endregion

        #region Step 263

        /// <summary>
        /// Twelfth counter position. Between two descriptions it adds a ListButton with
        /// ActionType.ShowDatePicker, tagged MyRelaxationGoal.
        /// </summary>
        private List<BaseModelGuid> CreateStep263_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("2530b699-c30a-4be4-bf2d-f3d9c754e3ad"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step12Headline",
                rawText: "263_Übungsprogramm_Level2_Etappe3_12/14",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("2aae3f79-64f8-4c64-baa5-54ae0fa2b4ca"),
                parentId: Guid.Parse("2530b699-c30a-4be4-bf2d-f3d9c754e3ad"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level2Etappe3Step12Headline"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("d5219aef-c6c1-4109-ab0a-c521f70853fd"),
                parentId: Guid.Parse("2530b699-c30a-4be4-bf2d-f3d9c754e3ad"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "12/14"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("40ba473a-d957-4dfb-9b70-3dc19da45f86"),
                parentId: Guid.Parse("2530b699-c30a-4be4-bf2d-f3d9c754e3ad"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level2Etappe3Step12Text"));

            // The two keys SharedReminderDater and SharedChoose come from the Shared set rather
            // than this stage's own keys, and they fill the first and second text slots by
            // position.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0800f066-f67a-418d-a98c-33b7cd6b8115"),
                parentId: Guid.Parse("2530b699-c30a-4be4-bf2d-f3d9c754e3ad"),
                row: 8,
                widgetType: WidgetType.ListButton,
                widgetDataType: WidgetDataType.MyRelaxationGoal,
                name: "8 ListButton",
                "SharedReminderDater",
                "SharedChoose",
                actionType: ActionType.ShowDatePicker));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f1cfbc9d-932d-441c-bf56-9856c50fcc72"),
                parentId: Guid.Parse("2530b699-c30a-4be4-bf2d-f3d9c754e3ad"),
                row: 9,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "9 ContentDescription",
                "Level2Etappe3Step12Text2"));

            return list;
        }

        #endregion

        #region Step 264

        /// <summary>
        /// Thirteenth page: title, counter, description and an image, laid out the same way as step
        /// 250.
        /// </summary>
        private List<BaseModelGuid> CreateStep264_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("bafc76df-ed70-4828-8dfc-f3b16e8516e2"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step13Headline",
                rawText: "264_Übungsprogramm_Level2_Etappe3_13/14",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("e7e77fa1-c9eb-4013-af6b-ae1f279fbcc4"),
                parentId: Guid.Parse("bafc76df-ed70-4828-8dfc-f3b16e8516e2"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level2Etappe3Step13Headline"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("9f4e69e6-70c8-49e6-8140-f9bc91bbeed6"),
                parentId: Guid.Parse("bafc76df-ed70-4828-8dfc-f3b16e8516e2"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "13/14"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f54379c2-922a-4d83-8016-3baa1d0dc22d"),
                parentId: Guid.Parse("bafc76df-ed70-4828-8dfc-f3b16e8516e2"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level2Etappe3Step13Text"));

            // Like the image in step 250, the file name goes through imageOrIconSource1, leaving
            // the text slots empty.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("7c3e9b00-8b04-43ff-b66c-b4233c1442d8"),
                parentId: Guid.Parse("bafc76df-ed70-4828-8dfc-f3b16e8516e2"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                imageOrIconSource1: "a73_Haltungen.png"));

            return list;
        }

        #endregion

        #region Step 265

        /// <summary>
        /// Last page, counter 14/14. Apart from the step's own title and the counter, every widget
        /// key comes from the Shared set. Two TextItemRating rows with ActionType.SetRating are
        /// tagged FeedbackStarRating1 and FeedbackStarRating2, and a TextEntry is tagged
        /// FeedbackText.
        /// </summary>
        private List<BaseModelGuid> CreateStep265_Etappe3()
        {
            var list = new List<BaseModelGuid>();

            // The relaxed settings let this page pass its continue check even when no rating or
            // text is entered, at least as far as these three arguments go.
            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("21baf507-b237-4ddc-b651-f24f32a13d00"),
                Guid.Parse("df1e7e6b-5b45-4bd4-986c-87545885bf91"),
                title: "Level2Etappe3Step14Headline",
                rawText: "265_Übungsprogramm_Level2_Etappe3_14/14",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: int.MaxValue));

            // The ContentTitle key here, SharedStepFeedbackHeadline, differs from the step's own
            // title key, Level2Etappe3Step14Headline.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("4c1aa113-f9b0-4413-ac3c-0f49c411adde"),
                parentId: Guid.Parse("21baf507-b237-4ddc-b651-f24f32a13d00"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "SharedStepFeedbackHeadline"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("697ae738-26be-4bbb-af23-d460f6d9a76c"),
                parentId: Guid.Parse("21baf507-b237-4ddc-b651-f24f32a13d00"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "14/14"));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("e48af7dd-cad4-4d4e-ae66-a0bf653edd63"),
                parentId: Guid.Parse("21baf507-b237-4ddc-b651-f24f32a13d00"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "SharedStepFeedbackText1"));

            // The two rating rows differ only in id, row, name, key and data type, so each keeps
            // its own rating tag.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("dc6eb8e7-09c3-4305-b2a5-47dcb145bdca"),
                parentId: Guid.Parse("21baf507-b237-4ddc-b651-f24f32a13d00"),
                row: 8,
                widgetType: WidgetType.TextItemRating,
                widgetDataType: WidgetDataType.FeedbackStarRating1,
                name: "8 TextItemRating 1",
                "SharedStepFeedbackText2",
                actionType: ActionType.SetRating));

            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("67909793-ca73-4fad-999a-5afab6778840"),
                parentId: Guid.Parse("21baf507-b237-4ddc-b651-f24f32a13d00"),
                row: 9,
                widgetType: WidgetType.TextItemRating,
                widgetDataType: WidgetDataType.FeedbackStarRating2,
                name: "9 TextItemRating 2",
                "SharedStepFeedbackText3",
                actionType: ActionType.SetRating));

            // A description at row 10 separates the ratings from the free-text entry below.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0f98a9e0-fe3d-4933-956e-9a04a331fcc9"),
                parentId: Guid.Parse("21baf507-b237-4ddc-b651-f24f32a13d00"),
                row: 10,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "10 ContentDescription",
                "SharedStepFeedbackText4"));

            // The same key, SharedMyFeedback, is passed both in the first text slot and as the
            // named text2.
            list.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("fe573b7b-96b4-4728-a70c-4ee8caa5cc26"),
                parentId: Guid.Parse("21baf507-b237-4ddc-b651-f24f32a13d00"),
                row: 11,
                widgetType: WidgetType.TextEntry,
                widgetDataType: WidgetDataType.FeedbackText,
                name: "11 TextEntry",
                "SharedMyFeedback",
                text2: "SharedMyFeedback"));

            return list;
        }

        #endregion
    }
}
