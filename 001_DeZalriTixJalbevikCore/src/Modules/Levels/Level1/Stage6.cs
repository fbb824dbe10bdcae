/*
 * Builds the flat list of models for one stage of level 1, in a fixed order. The list holds a
 * level model, a stage model that points to the level, and eighteen steps, each followed straight
 * away by its own widgets. Nothing links these items except Guid values: each step's parentId
 * repeats the stage ID, and each widget's parentId repeats its step's ID. The only public entry,
 * CreateStageWithChildren, calls one private builder per step, and every builder asks the same
 * WidgetFactory for a step model and then for that step's widgets. The counts are kept by hand and
 * must agree: totalSteps on the stage, the number of builder calls, and the n/18 counter texts.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level1
{
    /// <summary>
    /// The class holds no state except the factory. Each call to CreateStageWithChildren therefore
    /// builds a new list from the same literals, and one instance can serve any number of calls.
    /// </summary>
    public class Stage6 : Structure.Interfaces.ILoadableStage
    {
        /// <summary>
        /// Every builder below shares this one factory. The field is readonly, so it can only be
        /// assigned in the constructor.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Builds the factory itself instead of taking one in. Every model in this stage therefore
        /// comes from a WidgetFactory made with its parameterless constructor.
        /// </summary>
        public Stage6()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Appends the builders' results in display order: level and stage first, then steps 1 to
        /// 18, each step model directly followed by its widgets. For example, the result starts
        /// with level, stage, step 1 and its four widgets, then step 2 and its three widgets. Every
        /// Guid.Parse runs again on each call, so a mistyped ID literal shows up here as a
        /// FormatException when the stage loads, not when the code compiles.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // One flat list collects everything. AddRange appends in call order, and that order is
            // what puts each step's widgets right after their step.
            var stageWithChildren = new List<BaseModelGuid>();

            // Adding the level and stage first places every parent ahead of the models that
            // reference its ID.
            stageWithChildren.AddRange(CreateLevelAndStageModel());

            // There are eighteen step calls, matching totalSteps: 18 on the stage model and the
            // denominator of every n/18 counter text. Adding or removing a step means changing all
            // three together, plus the rawText suffixes.
            stageWithChildren.AddRange(CreateStep130_1_18());
            stageWithChildren.AddRange(CreateStep131_2_18());
            stageWithChildren.AddRange(CreateStep132_3_18());
            stageWithChildren.AddRange(CreateStep133_4_18());
            stageWithChildren.AddRange(CreateStep134_5_18());
            stageWithChildren.AddRange(CreateStep135_6_18());
            // From here the builder names and rawText prefixes jump from 135 to 137, while the
            // counter text goes from 6/18 to 7/18 with no gap. A step's position follows this call
            // order and its counter, not its numeric prefix.
            stageWithChildren.AddRange(CreateStep137_7_18());
            stageWithChildren.AddRange(CreateStep138_8_18());
            stageWithChildren.AddRange(CreateStep139_9_18());
            stageWithChildren.AddRange(CreateStep140_10_18());
            stageWithChildren.AddRange(CreateStep141_11_18());
            stageWithChildren.AddRange(CreateStep142_12_18());
            stageWithChildren.AddRange(CreateStep143_13_18());
            stageWithChildren.AddRange(CreateStep144_14_18());
            stageWithChildren.AddRange(CreateStep145_15_18());
            stageWithChildren.AddRange(CreateStep146_16_18());
            stageWithChildren.AddRange(CreateStep147_17_18());
            stageWithChildren.AddRange(CreateStep148_18_18());

            // With the literals as they stand, the list holds 95 entries: 2 parent models plus 93
            // step and widget models. That is because every Add and AddRange call contributes one
            // item per factory call.
            return stageWithChildren;
        }

        /// <summary>
        /// Returns the two parent models, level first and then stage. The stage's levelID literal
        /// must equal the level model's levelID. The stage ID declared here is repeated as parentId
        /// in all eighteen step builders. No shared constant holds either ID, so changing one means
        /// editing every copy by hand.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The stage starts with progressValue 0.0f. workingTime is 7 and totalSteps is 18; the
            // 18 must stay equal to the number of step builders called above.
            return new List<BaseModelGuid>
            {
                //LEVEL 1
                _widgetFactory.CreateLevelModel(
                    levelID: Guid.Parse("1b6e8846-188a-482a-977c-110e15788991")),

                _widgetFactory.CreateStageModel(
                    stageID: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                    levelID: Guid.Parse("1b6e8846-188a-482a-977c-110e15788991"),
                    title: "Level1Etappe6Title",
                    primaryText: "Level1Etappe6Subtitle",
                    secondaryText: "EtappeOptimalWorkingTime",
                    imageSource: "Etappe6_Icon.png",
                    progressValue: 0.0f,
                    workingTime: 7,
                    totalSteps: 18)
            };
        }

        /// <summary>
        /// Builds step 1 in the layout most steps reuse. A title and a step counter both sit on row
        /// 6, a description is on row 7 and an image is on row 8. The title widget passes the same
        /// string as the step model's title, so changing one without the other lets them differ.
        /// The step ID literal appears five times: once as id and four times as parentId.
        /// </summary>
        private List<BaseModelGuid> CreateStep130_1_18()
        {
            // Each widget call passes one unnamed string after name:. C# accepts a positional
            // argument after named ones only when every preceding named argument is in its own
            // parameter position. So id, parentId, row, widgetType, widgetDataType and name must
            // keep this order in front of the unnamed string, which binds to the parameter after
            // name.
            var widgets = new List<BaseModelGuid>();

            // Step 6 is built with a continue check; every other step uses this pair,
            // hasContinueCheck false with canContinueIfValuesMissing true. The rawText ends in
            // 1/18, the same text the counter widget shows.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("5c2e477e-9e7c-4744-b632-19f7f3c066e0"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step1Headline",
                rawText: "130_Übungsprogramm_Etappe6_1/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("7c95b79e-ff75-4cd3-bf4f-debd0e138957"),
                parentId: Guid.Parse("5c2e477e-9e7c-4744-b632-19f7f3c066e0"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step1Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("4c91da25-121c-40e2-84a1-0b130292c568"),
                parentId: Guid.Parse("5c2e477e-9e7c-4744-b632-19f7f3c066e0"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "1/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("2bacb2ee-9f57-4d96-a9c9-7dc83ef6ca51"),
                parentId: Guid.Parse("5c2e477e-9e7c-4744-b632-19f7f3c066e0"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step1Text"
                ));

            // WIDGET 8
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("fb5c3f26-2337-4699-892d-25c8ef57b329"),
                parentId: Guid.Parse("5c2e477e-9e7c-4744-b632-19f7f3c066e0"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                imageOrIconSource1: "a130_PrimerZiele.png"
                ));

            // Returns five models, the step plus its four widgets. The caller appends them as one
            // block.
            return widgets;
        }

        /// <summary>
        /// Builds step 2 with the title, counter and description layout of step 1 but no image row,
        /// so it yields four models. No step in this stage uses a row number below 6.
        /// </summary>
        private List<BaseModelGuid> CreateStep131_2_18()
        {
            // A fresh list for this step only; the step model goes in first so its widgets follow
            // it in the stage list.
            var widgets = new List<BaseModelGuid>();

            // The parentId is the stage ID from CreateLevelAndStageModel. The step's own ID is
            // then repeated as parentId on each of its three widgets.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("43bf6476-3116-4606-bc01-afa9f69bb291"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step2Headline",
                rawText: "131_Übungsprogramm_Etappe6_2/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("57c26f4d-1572-4f6c-ba0b-28967b8370a4"),
                parentId: Guid.Parse("43bf6476-3116-4606-bc01-afa9f69bb291"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step2Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("70ae7349-379e-4b12-bbf9-1107685cd6a5"),
                parentId: Guid.Parse("43bf6476-3116-4606-bc01-afa9f69bb291"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "2/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0e6d5ff1-a410-4951-b12b-60b50a68f546"),
                parentId: Guid.Parse("43bf6476-3116-4606-bc01-afa9f69bb291"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step2Text"
                ));

            // Returns four models: the step, the title, the counter and the description.
            return widgets;
        }

        /// <summary>
        /// Builds step 3 in the step 1 layout, with an image on row 8. The title string on the
        /// title widget repeats the step model's title, and the counter shows 3/18. The image name
        /// follows the pattern this stage uses for most images: the letter a, the step's numeric
        /// prefix, then a name.
        /// </summary>
        private List<BaseModelGuid> CreateStep132_3_18()
        {
            // Collects the step and the four widgets that point back to it.
            var widgets = new List<BaseModelGuid>();

            // rawText carries the 132 prefix and the 3/18 suffix. The suffix matches the counter
            // widget's text below.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("e93eefd9-1196-4d18-81dd-19c79d14eca3"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step3Headline",
                rawText: "132_Übungsprogramm_Etappe6_3/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f516bdf5-469a-4568-9837-31252c8970ab"),
                parentId: Guid.Parse("e93eefd9-1196-4d18-81dd-19c79d14eca3"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step3Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f5a7f17e-7df0-474e-ae6a-5073c567fb2c"),
                parentId: Guid.Parse("e93eefd9-1196-4d18-81dd-19c79d14eca3"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "3/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("96f0e805-e0c4-479d-b1b7-d07aa888b8d3"),
                parentId: Guid.Parse("e93eefd9-1196-4d18-81dd-19c79d14eca3"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step3Text"
                ));

            // WIDGET 8
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("9474905c-ba47-421e-8fe3-ff2d005b16dc"),
                parentId: Guid.Parse("e93eefd9-1196-4d18-81dd-19c79d14eca3"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                imageOrIconSource1: "a132_FrauPrimer.png"
                ));

            // Returns five models for step 3.
            return widgets;
        }

        /// <summary>
        /// Builds step 4 in the same five-model layout as steps 1 and 3: title and counter on row
        /// 6, description on row 7 and image on row 8, all parented to the step ID declared first.
        /// </summary>
        private List<BaseModelGuid> CreateStep133_4_18()
        {
            // Local list; nothing is kept between calls.
            var widgets = new List<BaseModelGuid>();

            // This step has the same flags as most steps, so no continue check is configured for
            // it.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("3fd511c1-a2cd-403f-b41c-0692c823d5d0"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step4Headline",
                rawText: "133_Übungsprogramm_Etappe6_4/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("b9d9a4ea-e9a7-410b-a7e1-cb5849a9c338"),
                parentId: Guid.Parse("3fd511c1-a2cd-403f-b41c-0692c823d5d0"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step4Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("cd8e463a-7c91-4fa9-b1f0-f518a605c5cc"),
                parentId: Guid.Parse("3fd511c1-a2cd-403f-b41c-0692c823d5d0"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "4/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("975d143d-917d-43d5-823e-8513de2a8c6e"),
                parentId: Guid.Parse("3fd511c1-a2cd-403f-b41c-0692c823d5d0"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step4Text"
                ));

            // WIDGET 8
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("735c67a1-dc15-46b6-8343-d1769e8ee854"),
                parentId: Guid.Parse("3fd511c1-a2cd-403f-b41c-0692c823d5d0"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                imageOrIconSource1: "a133_Primer.png"
                ));

            // Returns the step followed by its four widgets.
            return widgets;
        }

        /// <summary>
        /// Builds step 5, again with title, counter, description and image rows. Its image string
        /// uses the 134 prefix, which matches the step's rawText prefix rather than its position, 5
        /// of 18.
        /// </summary>
        private List<BaseModelGuid> CreateStep134_5_18()
        {
            // The list for step 5 only.
            var widgets = new List<BaseModelGuid>();

            // The counter text 5/18 and the rawText suffix 5/18 must change together if steps are
            // reordered.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("80694bd2-2734-4653-a258-75317260ad66"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step5Headline",
                rawText: "134_Übungsprogramm_Etappe6_5/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("a63cba7b-ac81-4c5d-93f4-33901230ee79"),
                parentId: Guid.Parse("80694bd2-2734-4653-a258-75317260ad66"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step5Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("9c4edeee-3a22-48df-bf33-0247ef051969"),
                parentId: Guid.Parse("80694bd2-2734-4653-a258-75317260ad66"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "5/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("356530f4-1ff8-436b-a5c6-0e4cc9db94e3"),
                parentId: Guid.Parse("80694bd2-2734-4653-a258-75317260ad66"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step5Text"
                ));

            // WIDGET 8
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("d276d1f9-966c-4ad5-80a0-1f14499b367f"),
                parentId: Guid.Parse("80694bd2-2734-4653-a258-75317260ad66"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                imageOrIconSource1: "a134_FoxiPrimer.png"
                ));

            // Returns five models for step 5.
            return widgets;
        }

        /// <summary>
        /// Builds step 6, the step with the most widgets before the last one, seven models in all.
        /// It has two descriptions on rows 7 and 8, an image button on row 9 and a list on row 12
        /// of type WidgetListType.MyPrimerSetter, which gets a headline and a text2 placeholder
        /// string. The image button uses ActionType.ShowScrollableOkDialog and carries popupTitle
        /// and popupMessage strings. Its call may place actionType out of parameter order only
        /// because no unnamed argument follows it.
        /// </summary>
        private List<BaseModelGuid> CreateStep135_6_18()
        {
            // Collects step 6 and its six widgets.
            var widgets = new List<BaseModelGuid>();

            // This step differs from every other step in this stage: hasContinueCheck is true,
            // canContinueIfValuesMissing is false, and it is the only one that passes
            // allowedFailedChecks, here 0.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("58be6f9d-b289-49ea-9708-9ba722cff449"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step6Headline",
                rawText: "135_Übungsprogramm_Etappe6_6/18",
                hasContinueCheck: true,
                canContinueIfValuesMissing: false,
                allowedFailedChecks: 0
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("ba82df30-dbb7-4f00-97a8-2b996cfc2e80"),
                parentId: Guid.Parse("58be6f9d-b289-49ea-9708-9ba722cff449"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step6Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("a880f281-16a8-44ee-8693-741095a43306"),
                parentId: Guid.Parse("58be6f9d-b289-49ea-9708-9ba722cff449"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "6/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("561fd6e2-5d57-4398-b648-3f47b66aa4db"),
                parentId: Guid.Parse("58be6f9d-b289-49ea-9708-9ba722cff449"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step6Text1"
                ));

            // WIDGET 8
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("696ca122-5b14-4bca-987d-546a50497cdf"),
                parentId: Guid.Parse("58be6f9d-b289-49ea-9708-9ba722cff449"),
                row: 8,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "9 ContentDescription",
                "Level1Etappe6Step6Text2"
                ));

            // WIDGET 9
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("dec88daf-8921-4559-ac4d-e7f0521d1500"),
                parentId: Guid.Parse("58be6f9d-b289-49ea-9708-9ba722cff449"),
                row: 9,
                actionType: ActionType.ShowScrollableOkDialog,
                widgetType: WidgetType.ImageButton,
                widgetDataType: WidgetDataType.None,
                name: "8 ImageButton",
                imageOrIconSource1: "questionmark.png",
                popupTitle: "Level1Etappe6Step6ButtonText",
                popupMessage: "Level1Etappe6Step6OverlayText"
                ));

            // WIDGET 12
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("ae6ae36c-463a-482d-a3ef-892ef6ad706f"),
                parentId: Guid.Parse("58be6f9d-b289-49ea-9708-9ba722cff449"),
                row: 12,
                widgetType: WidgetType.List,
                widgetDataType: WidgetDataType.None,
                name: "12 List",
                "Level1Etappe6Step6TextEntryHeadline",
                text2: "Level1Etappe6Step6TextEntryPlaceholder",
                widgetListType: WidgetListType.MyPrimerSetter
                ));

            // Returns seven models for step 6.
            return widgets;
        }

        /// <summary>
        /// Builds step 7. After title, counter and description comes a bordered text item on row 8
        /// bound to WidgetDataType.AttitudeTarget. It passes no unnamed string, so that parameter
        /// takes its declared default. A list on row 9 of type WidgetListType.DiscardPrimer passes
        /// no strings at all.
        /// </summary>
        private List<BaseModelGuid> CreateStep137_7_18()
        {
            // Local list for the six models of step 7.
            var widgets = new List<BaseModelGuid>();

            // Although the builder and rawText use the 137 prefix, this is the seventh step in
            // call order. The counter below shows 7/18 to match.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("782c5f48-c5d6-402f-b7cb-3cf4c0509c32"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step7Headline",
                rawText: "137_Übungsprogramm_Etappe6_7/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("90823383-10bd-44a7-8a32-2b0806bb1bab"),
                parentId: Guid.Parse("782c5f48-c5d6-402f-b7cb-3cf4c0509c32"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step7Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("715cf921-6314-4fd7-bb81-e69b54c63293"),
                parentId: Guid.Parse("782c5f48-c5d6-402f-b7cb-3cf4c0509c32"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "7/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("c36b73b2-e904-428e-81f3-47cc571650c3"),
                parentId: Guid.Parse("782c5f48-c5d6-402f-b7cb-3cf4c0509c32"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step7Text"
                ));

            // WIDGET 8
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f45eb6cf-c08e-419c-ace9-f888303de725"),
                parentId: Guid.Parse("782c5f48-c5d6-402f-b7cb-3cf4c0509c32"),
                row: 8,
                widgetType: WidgetType.TextItemBordered,
                widgetDataType: WidgetDataType.AttitudeTarget,
                name: "8 TextItemBordered"
                ));

            // WIDGET 9
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("90f40c9d-ad95-4811-836a-b3f491113fc3"),
                parentId: Guid.Parse("782c5f48-c5d6-402f-b7cb-3cf4c0509c32"),
                row: 9,
                widgetType: WidgetType.List,
                widgetDataType: WidgetDataType.None,
                name: "9 List",
                widgetListType: WidgetListType.DiscardPrimer
                ));

            // Returns six models for step 7.
            return widgets;
        }

        /// <summary>
        /// Builds step 8 with only title, counter and description, so four models. It is like steps
        /// 2, 11, 14 and 16.
        /// </summary>
        private List<BaseModelGuid> CreateStep138_8_18()
        {
            // Holds step 8 and its three widgets.
            var widgets = new List<BaseModelGuid>();

            // Same flags as most steps: no continue check, and continuing is allowed when values
            // are missing.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("b89f2eba-9792-4272-96f6-20d814768c76"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step8Headline",
                rawText: "138_Übungsprogramm_Etappe6_8/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("550223e7-7024-4d7b-96de-627164ac64b8"),
                parentId: Guid.Parse("b89f2eba-9792-4272-96f6-20d814768c76"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step8Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("74c3777a-a70c-4684-8329-46053bc6c5c7"),
                parentId: Guid.Parse("b89f2eba-9792-4272-96f6-20d814768c76"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "8/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("3b0c8642-2c72-4db4-a6b7-8b6ec59adc2e"),
                parentId: Guid.Parse("b89f2eba-9792-4272-96f6-20d814768c76"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step8Text"
                ));

            // Returns four models for step 8.
            return widgets;
        }

        /// <summary>
        /// Builds step 9. A Meditation widget on row 8 follows the usual title, counter and
        /// description rows. Its numberValue1 is 5 and no text argument is given, so the step
        /// yields five models.
        /// </summary>
        private List<BaseModelGuid> CreateStep139_9_18()
        {
            // Collects the five models of step 9.
            var widgets = new List<BaseModelGuid>();

            // rawText pairs the 139 prefix with the 9/18 suffix. The counter widget repeats 9/18.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("d5e31b22-c132-4dac-ab85-7fd7e1fa734d"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step9Headline",
                rawText: "139_Übungsprogramm_Etappe6_9/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("781fe917-7b59-4e5d-8959-f3fb7c26974c"),
                parentId: Guid.Parse("d5e31b22-c132-4dac-ab85-7fd7e1fa734d"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step9Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f83a50c7-a4c8-4b29-b123-ff3f4deb7f30"),
                parentId: Guid.Parse("d5e31b22-c132-4dac-ab85-7fd7e1fa734d"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "9/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("6fa248e2-cea1-4d0a-a03a-9783ec237fac"),
                parentId: Guid.Parse("d5e31b22-c132-4dac-ab85-7fd7e1fa734d"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step9Text"
                ));

            // WIDGET 8
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("d1c57658-3acd-4455-931c-6002dc22af04"),
                parentId: Guid.Parse("d5e31b22-c132-4dac-ab85-7fd7e1fa734d"),
                row: 8,
                widgetType: WidgetType.Meditation,
                widgetDataType: WidgetDataType.None,
                name: "8 Meditation",
                numberValue1: 5
                ));

            // Returns five models for step 9.
            return widgets;
        }

        /// <summary>
        /// Builds step 10 with an image on row 8 after the usual rows. Its image string has no
        /// letter-and-number prefix, unlike the other image names in this stage, and is passed
        /// through as written.
        /// </summary>
        private List<BaseModelGuid> CreateStep140_10_18()
        {
            // Local list for step 10.
            var widgets = new List<BaseModelGuid>();

            // The step's parentId is the stage ID, just as in every other builder here.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("d8590a9c-5168-4e83-a378-b3cffbe6f053"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step10Headline",
                rawText: "140_Übungsprogramm_Etappe6_10/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("b66f95c5-d371-4050-af3a-34949e8a172a"),
                parentId: Guid.Parse("d8590a9c-5168-4e83-a378-b3cffbe6f053"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step10Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0ea8e1d8-9db9-4a29-a86e-7ff06f78f493"),
                parentId: Guid.Parse("d8590a9c-5168-4e83-a378-b3cffbe6f053"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "10/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("4304fbe1-c1b3-4978-a465-c9768cbc1081"),
                parentId: Guid.Parse("d8590a9c-5168-4e83-a378-b3cffbe6f053"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step10Text"
                ));

            // WIDGET 8
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("991cbfe7-4d9e-434f-a71a-9f580c6e2a76"),
                parentId: Guid.Parse("d8590a9c-5168-4e83-a378-b3cffbe6f053"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                imageOrIconSource1: "Bewegungsmuster.png"
                ));

            // Returns five models for step 10.
            return widgets;
        }

        /// <summary>
        /// Builds step 11 with title, counter and description only, four models in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep141_11_18()
        {
            // Holds step 11 and its three widgets.
            var widgets = new List<BaseModelGuid>();

            // The 11/18 in rawText must match the counter text 11/18 below.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("73c60f9d-bbd7-4a31-b89a-ceb72afb46f9"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step11Headline",
                rawText: "141_Übungsprogramm_Etappe6_11/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("b628711e-f7da-4b86-91fe-aec7832d88f5"),
                parentId: Guid.Parse("73c60f9d-bbd7-4a31-b89a-ceb72afb46f9"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step11Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("9f275cf9-de75-4aad-abd4-c8713151b782"),
                parentId: Guid.Parse("73c60f9d-bbd7-4a31-b89a-ceb72afb46f9"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "11/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("460417e0-d6aa-4371-aec4-105c82f17f80"),
                parentId: Guid.Parse("73c60f9d-bbd7-4a31-b89a-ceb72afb46f9"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step11Text"
                ));

            // Returns four models for step 11.
            return widgets;
        }

        /// <summary>
        /// Builds step 12. After the usual rows come a bordered text item on row 8 and a text entry
        /// on row 9. The bordered item is bound to WidgetDataType.AttitudeTarget, the same data
        /// type as the bordered item in step 7, but here an explicit empty string is passed as the
        /// unnamed argument. The result is six models.
        /// </summary>
        private List<BaseModelGuid> CreateStep142_12_18()
        {
            // Collects the six models of step 12.
            var widgets = new List<BaseModelGuid>();

            // No continue check here even though the step has a text entry. Only step 6 sets one.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("57988b10-0579-4389-820f-4e0247c0c274"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step12Headline",
                rawText: "142_Übungsprogramm_Etappe6_12/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("5f2a8ba2-9d8f-49c5-9f5b-f0f2b36bbb37"),
                parentId: Guid.Parse("57988b10-0579-4389-820f-4e0247c0c274"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step12Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0cde1d13-7128-4caf-8bbd-ab511ac6fe07"),
                parentId: Guid.Parse("57988b10-0579-4389-820f-4e0247c0c274"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "12/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("4c548673-431e-4962-b184-87d48eab9ecf"),
                parentId: Guid.Parse("57988b10-0579-4389-820f-4e0247c0c274"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step12Text"
                ));

            // WIDGET 8
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("71bbdaf6-fcba-4f50-8d75-456ea82790b8"),
                parentId: Guid.Parse("57988b10-0579-4389-820f-4e0247c0c274"),
                row: 8,
                widgetType: WidgetType.TextItemBordered,
                widgetDataType: WidgetDataType.AttitudeTarget,
                name: "8 TextItemBordered",
                ""
                ));
            // A text entry bound to WidgetDataType.MovementPattern, with a headline string and a
            // text2 placeholder string. The only other widget in this stage with that data type is
            // the bordered item in step 13.
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("4d5fe078-e312-4e2d-a11f-76d1190c3396"),
                parentId: Guid.Parse("57988b10-0579-4389-820f-4e0247c0c274"),
                row: 9,
                widgetType: WidgetType.TextEntry,
                widgetDataType: WidgetDataType.MovementPattern,
                name: "9 TextEntry",
                "Level1Etappe6Step12TextEntryHeadline",
                text2: "Level1Etappe6Step12TextEntryPlaceholder"
                ));

            // Returns six models for step 12.
            return widgets;
        }

        /// <summary>
        /// Builds step 13. A first description sits on row 7, a bordered text item bound to
        /// WidgetDataType.MovementPattern on row 8, and a second description on row 9. The bordered
        /// item's data type matches the text entry in step 12. This step also yields six models.
        /// </summary>
        private List<BaseModelGuid> CreateStep143_13_18()
        {
            // Local list for step 13.
            var widgets = new List<BaseModelGuid>();

            // rawText carries the 143 prefix and 13/18, in step with the counter widget.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("7f49dbb2-a53b-4947-97ac-d749e6bc027b"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step13Headline",
                rawText: "143_Übungsprogramm_Etappe6_13/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("c50281c3-d509-47c4-b82a-47b98502efe2"),
                parentId: Guid.Parse("7f49dbb2-a53b-4947-97ac-d749e6bc027b"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step13Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("4fece1d9-df05-4626-9342-9f8d0a47baa6"),
                parentId: Guid.Parse("7f49dbb2-a53b-4947-97ac-d749e6bc027b"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "13/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("17bedb27-0908-4fe9-b2c0-2836705e5898"),
                parentId: Guid.Parse("7f49dbb2-a53b-4947-97ac-d749e6bc027b"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step13Text1"
                ));

            // WIDGET 8
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("2905a0bb-db41-4ad9-84c1-e04f41bc6969"),
                parentId: Guid.Parse("7f49dbb2-a53b-4947-97ac-d749e6bc027b"),
                row: 8,
                widgetType: WidgetType.TextItemBordered,
                widgetDataType: WidgetDataType.MovementPattern,
                name: "8 TextItemBordered",
                ""
                ));

            // WIDGET 9
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("754a2d96-56ae-4b85-b162-dda1f6825657"),
                parentId: Guid.Parse("7f49dbb2-a53b-4947-97ac-d749e6bc027b"),
                row: 9,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "9 ContentDescription",
                "Level1Etappe6Step13Text2"
                ));

            // Returns six models for step 13.
            return widgets;
        }

        /// <summary>
        /// Builds step 14 with title, counter and description only, four models.
        /// </summary>
        private List<BaseModelGuid> CreateStep144_14_18()
        {
            // Holds step 14 and its three widgets.
            var widgets = new List<BaseModelGuid>();

            // Same default flags as most steps, so there is no continue check.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("657a5028-1a13-4d67-b4a3-40d7d57476f8"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step14Headline",
                rawText: "144_Übungsprogramm_Etappe6_14/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("fd431d7b-c5ad-4fc0-8936-280bb9b1a90c"),
                parentId: Guid.Parse("657a5028-1a13-4d67-b4a3-40d7d57476f8"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step14Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("4c01c9bf-ff6d-4394-acca-d995b681e068"),
                parentId: Guid.Parse("657a5028-1a13-4d67-b4a3-40d7d57476f8"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "14/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("1cca415c-6dfc-4c84-98c2-eeda7df10718"),
                parentId: Guid.Parse("657a5028-1a13-4d67-b4a3-40d7d57476f8"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step14Text"
                ));

            // Returns four models for step 14.
            return widgets;
        }

        /// <summary>
        /// Builds step 15 with an image on row 8 after the usual rows. The image string begins with
        /// the 145 prefix that rawText uses.
        /// </summary>
        private List<BaseModelGuid> CreateStep145_15_18()
        {
            // Collects five models for step 15.
            var widgets = new List<BaseModelGuid>();

            // The 15/18 suffix matches the counter text below.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("e3d72237-bcfe-4c90-bd58-d35474213d66"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step15Headline",
                rawText: "145_Übungsprogramm_Etappe6_15/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("1260067f-05e5-4f74-9d61-72e65637f00c"),
                parentId: Guid.Parse("e3d72237-bcfe-4c90-bd58-d35474213d66"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step15Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("05829c97-cf9a-46ec-974f-fbd3cc2701b2"),
                parentId: Guid.Parse("e3d72237-bcfe-4c90-bd58-d35474213d66"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "15/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("e91312b9-706e-47a0-9852-cb302dac9d0f"),
                parentId: Guid.Parse("e3d72237-bcfe-4c90-bd58-d35474213d66"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step15Text"
                ));

            // WIDGET 8
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0b077a29-efef-411d-901d-4593c6b987e6"),
                parentId: Guid.Parse("e3d72237-bcfe-4c90-bd58-d35474213d66"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                imageOrIconSource1: "a145_BewegungsmusterStress.png"
                ));

            // Returns five models for step 15.
            return widgets;
        }

        /// <summary>
        /// Builds step 16 with title, counter and description only, four models in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep146_16_18()
        {
            // Local list for step 16.
            var widgets = new List<BaseModelGuid>();

            // The step's ID is repeated as parentId on its three widgets, so a change here must be
            // copied three times.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("ea5f18f2-daa9-481d-a38e-ca3d9743496b"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step16Headline",
                rawText: "146_Übungsprogramm_Etappe6_16/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("7f62a9c4-2846-4215-805b-ea9098e77f3b"),
                parentId: Guid.Parse("ea5f18f2-daa9-481d-a38e-ca3d9743496b"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step16Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("7e901abe-bb76-43e8-9a66-32b1b0ca4455"),
                parentId: Guid.Parse("ea5f18f2-daa9-481d-a38e-ca3d9743496b"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "16/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("fa2ea60d-ffa1-4456-89ad-0466661cf6d8"),
                parentId: Guid.Parse("ea5f18f2-daa9-481d-a38e-ca3d9743496b"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step16Text"
                ));

            // Returns four models for step 16.
            return widgets;
        }

        /// <summary>
        /// Builds step 17, again with an image on row 8. The image string carries the 147 prefix,
        /// giving five models.
        /// </summary>
        private List<BaseModelGuid> CreateStep147_17_18()
        {
            // Holds step 17 and its four widgets.
            var widgets = new List<BaseModelGuid>();

            // rawText pairs the 147 prefix with 17/18; the counter widget shows 17/18.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("2e5e097f-c451-4384-8532-b765f5b3739e"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step17Headline",
                rawText: "147_Übungsprogramm_Etappe6_17/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("b2b2e496-579f-4da2-9766-84d629f041ef"),
                parentId: Guid.Parse("2e5e097f-c451-4384-8532-b765f5b3739e"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step17Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0a0c9112-3549-4e9d-885f-de0edb86246f"),
                parentId: Guid.Parse("2e5e097f-c451-4384-8532-b765f5b3739e"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "17/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("d89b8a56-7b97-4e77-87da-ea2c40ba6c62"),
                parentId: Guid.Parse("2e5e097f-c451-4384-8532-b765f5b3739e"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step17Text"
                ));

            // WIDGET 8
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("a3983b18-91de-44c8-af55-29722a8e8a27"),
                parentId: Guid.Parse("2e5e097f-c451-4384-8532-b765f5b3739e"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                imageOrIconSource1: "a147_Selbstwahrnehmung.png"
                ));

            // Returns five models for step 17.
            return widgets;
        }

        /// <summary>
        /// Builds the last step, 18/18, with eight models, the most of any step in this stage.
        /// After title, counter and first description come two rating items on rows 8 and 9, a
        /// description on row 10 and a text entry on row 11. The rating calls name actionType after
        /// the unnamed string. C# allows this because named arguments that follow all positional
        /// ones may come in any order.
        /// </summary>
        private List<BaseModelGuid> CreateStep148_18_18()
        {
            // Collects the step and its seven widgets.
            var widgets = new List<BaseModelGuid>();

            // The counter text 18/18 below equals totalSteps on the stage model.
            widgets.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("f6222a10-9065-46e7-8edb-7a97e9593d7d"),
                parentId: Guid.Parse("090f57d6-716b-4c5b-a6cd-2767138332a1"),
                title: "Level1Etappe6Step18Headline",
                rawText: "148_Übungsprogramm_Etappe6_18/18",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("d5e1dbc5-ef99-44ff-a726-59a037ca4bc8"),
                parentId: Guid.Parse("f6222a10-9065-46e7-8edb-7a97e9593d7d"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                "Level1Etappe6Step18Headline"
                ));

            // WIDGET 6
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("8efc04ef-6aa8-43bf-b161-5747b70e653a"),
                parentId: Guid.Parse("f6222a10-9065-46e7-8edb-7a97e9593d7d"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                "18/18"
                ));

            // WIDGET 7
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("6bf1d2af-1088-4bda-9777-faa6537de6d3"),
                parentId: Guid.Parse("f6222a10-9065-46e7-8edb-7a97e9593d7d"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                "Level1Etappe6Step18Text1"
                ));

            // WIDGET 8
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f4298d91-f2de-4337-a35a-9e04d978ae53"),
                parentId: Guid.Parse("f6222a10-9065-46e7-8edb-7a97e9593d7d"),
                row: 8,
                widgetType: WidgetType.TextItemRating,
                widgetDataType: WidgetDataType.FeedbackStarRating1,
                name: "8 TextItemRating 1",
                "Level1Etappe6Step18Text2",
                actionType: ActionType.SetRating
                ));

            // The second rating differs from the row-8 rating only in its ID, row, data type
            // (FeedbackStarRating2 instead of FeedbackStarRating1), name and text string. Both use
            // ActionType.SetRating.
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("5c07ee25-6df7-4e8b-a720-4f5fd4c7e7c3"),
                parentId: Guid.Parse("f6222a10-9065-46e7-8edb-7a97e9593d7d"),
                row: 9,
                widgetType: WidgetType.TextItemRating,
                widgetDataType: WidgetDataType.FeedbackStarRating2,
                name: "9 TextItemRating 2",
                "Level1Etappe6Step18Text3",
                actionType: ActionType.SetRating
                ));

            // The row-10 description sits between the ratings and the feedback entry. With title
            // and counter sharing row 6, this step's rows run 6 to 11 with no gap.
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("d6f3ddb1-4eed-4f8c-9bd2-a6595ad0f7bf"),
                parentId: Guid.Parse("f6222a10-9065-46e7-8edb-7a97e9593d7d"),
                row: 10,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "10 ContentDescription",
                "Level1Etappe6Step18Text4"
                ));

            // The feedback entry passes SharedMyFeedback both as the unnamed argument and as
            // text2. Its data type, FeedbackText, appears nowhere else in this stage.
            widgets.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("e28a87c5-f498-48d1-8f8c-07342892435f"),
                parentId: Guid.Parse("f6222a10-9065-46e7-8edb-7a97e9593d7d"),
                row: 11,
                widgetType: WidgetType.TextEntry,
                widgetDataType: WidgetDataType.FeedbackText,
                name: "11 TextEntry",
                "SharedMyFeedback",
                text2: "SharedMyFeedback"
                ));

            // Returns eight models. The caller appends them last, ending the stage list.
            return widgets;
        }
    }
}
