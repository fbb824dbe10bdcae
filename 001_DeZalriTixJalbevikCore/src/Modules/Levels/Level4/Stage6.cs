/*
 * Builds a fixed tree of models for one stage as a flat list of BaseModelGuid objects. The list
 * holds one level model, one stage model under it, and then, for each step, a step model followed
 * by that step's widgets. CreateStageWithChildren is the public entry point: it calls one private
 * builder per step in a set order and joins their lists. Every model is linked to its parent only
 * by repeating the parent's hard-coded GUID. Branching between steps works the same way: another
 * step's GUID goes into a widget's switchPageNavigationOption1 or into the optional last argument
 * of CreateStepModel. All models come from the one WidgetFactory held by the instance, and the
 * class keeps no other state.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level4
{
    /// <summary>
    /// Implements ILoadableStage by returning every model of the stage from
    /// CreateStageWithChildren. The builders are pure apart from the factory calls: nothing is
    /// cached, so each call produces a new list with new model objects but the same GUIDs.
    /// </summary>
    public class Stage6: ILoadableStage
    {
        /// <summary>
        /// The single factory used by every builder method below. It is created once per Stage6
        /// instance and never replaced, so all models in one call come from the same factory
        /// object.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Creates the factory eagerly, so the builders can use _widgetFactory without a null
        /// check. A Stage6 made with this constructor always has a factory.
        /// </summary>
        public Stage6()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Joins the level and stage models with the models of every step, in a fixed order, into
        /// one list. Each builder returns its own new list, and AddRange copies that list's
        /// elements into the result, so the builders share no list. The returned list is never
        /// empty: it always starts with the level model and the stage model.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            var models = new List<BaseModelGuid>();

            // The level and stage models go in first, so in the returned list both parents come
            // before every step and widget that points to them through a parent GUID.
            models.AddRange(CreateLevelAndStageModel());

            // The step builders are called in screen-name order (1, 2a, 2b, 3, 4a, 4b, 4c, 5 and
            // on to 14). The 2a/2b and 4a/4b/4c variants sit next to each other even though a user
            // reaches only one of each group through the buttons in steps 1 and 3. Adding a new
            // step needs both a new builder and a call here; a builder that is never called adds
            // nothing to the list.
            models.AddRange(CreateStep1());
            models.AddRange(CreateStep2a());
            models.AddRange(CreateStep2b());
            models.AddRange(CreateStep3());
            models.AddRange(CreateStep4a());
            models.AddRange(CreateStep4b());
            models.AddRange(CreateStep4c());
            models.AddRange(CreateStep5());
            models.AddRange(CreateStep6());
            models.AddRange(CreateStep7());
            models.AddRange(CreateStep8());
            models.AddRange(CreateStep9());
            models.AddRange(CreateStep10());
            models.AddRange(CreateStep11());
            models.AddRange(CreateStep12());
            models.AddRange(CreateStep13());
            models.AddRange(CreateStep14());

            return models;
        }

        /// <summary>
        /// Returns exactly two models: the level, then the stage whose parent is that level. The
        /// level GUID appears twice, once as the level's own id and once as the stage's parent id,
        /// so the two strings must stay identical for the stage to hang under this level.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The stage GUID 61f4831e-… created here is passed as the parent of every step in the
            // builders below. Changing it here means changing it in every CreateStepModel call as
            // well. The final 14 and the "/14" inside each StepCounter text are separate literals,
            // and nothing in this code keeps them in line with each other or with the number of
            // step builders.
            return new List<BaseModelGuid>()
            {
                _widgetFactory.CreateLevelModel(new Guid("1b525883-8357-4a62-812f-d8966f94c96b")),
                _widgetFactory.CreateStageModel(new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                    new Guid("1b525883-8357-4a62-812f-d8966f94c96b"), 
                    "Level4Etappe6Title", "Level4Etappe6Subtitle", 
                    "EtappeOptimalWorkingTime", "Icon_4_6.png", 0f, 
                    5, 14)
            };
        }

        /// <summary>
        /// Builds the first screen: a step model and five widgets. Two ImageButtons on it branch to
        /// step 2a or step 2b. This is the only point in the stage where the flow splits into 2a
        /// and 2b.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            var models = new List<BaseModelGuid>();

            // Step GUID 16177b57-… is repeated as the parent argument of each widget in this
            // method. The headline string passed here is also the text1 of the ContentTitle below.
            // The boolean pair (true, false) and the number 1 follow the pattern of the other
            // steps that pass true, false: those pass a small number (1, 2 or 0), while every step
            // that passes false, true passes int.MaxValue.
            models.Add(_widgetFactory.CreateStepModel(new Guid("16177b57-efb9-4f57-9987-5a0ef424abce"),
                                                      new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                                                      "Level4Etappe6Step1Headline",
                                                      "Level_4 Etappe_6_Screen_1",
                                                      true,
                                                      false,
                                                      1));

            // The third argument (6) matches the "6" at the start of the name string. The
            // ContentTitle and the StepCounter on every screen in this stage both use 6, and later
            // widgets count up from 7.
            models.Add(_widgetFactory.CreateWidgetModel(new Guid("6aa8552d-d04e-4290-a232-719da682e056"), 
                                                        new Guid("16177b57-efb9-4f57-9987-5a0ef424abce"), 
                                                        6, 
                                                        WidgetType.ContentTitle,
                                                        WidgetDataType.None,
                                                        "6 ContentTitle ",
                                                        text1:"Level4Etappe6Step1Headline"));

            // The counter text is a literal "1/14" rather than something computed. Reordering or
            // adding steps means editing every counter string by hand.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("a8ca54c7-1a6e-448b-9bb2-b839272a5d11"),
                       new Guid("16177b57-efb9-4f57-9987-5a0ef424abce"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1:"1/14"));

            // Each ContentDescription carries its text only through text1. The rest of its
            // arguments are the same as the title's, apart from the number and the name.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("5b2c917d-786f-4ad1-b9a8-d6b494a5301b"),
                        new Guid("16177b57-efb9-4f57-9987-5a0ef424abce"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step1Text1"));            

            // The first image button navigates to step 2a, because 7b503256-… is the GUID given to
            // the step model in CreateStep2a. The GUID is written out again here rather than
            // shared, so a typo would point the button at a step that does not exist in this list.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("54205cec-89ea-496e-910c-7ae43f09a6eb"),
                        new Guid("16177b57-efb9-4f57-9987-5a0ef424abce"),
                        8,
                        WidgetType.ImageButton,
                        WidgetDataType.None,
                        "8 ImageButton 1 ",
                        imageOrIconSource1: "Daumenhoch_button_select.png",
                        actionType: ActionType.SwitchForPageNavigation,
                        switchPageNavigationOption1: new Guid("7b503256-c949-4d74-b1dd-deb1a6100308")
                        ));

            // The second image button uses the same number (8) and action as the first, but points
            // to 2e77d5aa-…, the step built by CreateStep2b. The two buttons differ only in their
            // GUID, image and name.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("707123dc-704c-471c-bc91-44f7284ea123"),
                        new Guid("16177b57-efb9-4f57-9987-5a0ef424abce"),
                        8,
                        WidgetType.ImageButton,
                        WidgetDataType.None,
                        "8 ImageButton 2 ",
                        imageOrIconSource1: "Daumenrunter_button_select.png",
                        actionType: ActionType.SwitchForPageNavigation,
                        switchPageNavigationOption1: new Guid("2e77d5aa-d554-465b-a597-57dc7aff8383")
                        ));

            return models;
        }

        /// <summary>
        /// Builds branch 2a, reached from the first image button in step 1. It has no buttons of
        /// its own. Its step model instead passes the optional trailing GUID 19206b6e-…, which is
        /// the id of the step built in CreateStep3.
        /// </summary>
        private List<BaseModelGuid> CreateStep2a()
        {
            // Unlike most builders, this one puts the step model into the list with a collection
            // initializer and then adds the widgets. Either way, the step model comes first in the
            // returned list.
            var models = new List<BaseModelGuid>()
            {
                _widgetFactory.CreateStepModel(
                                                new Guid("7b503256-c949-4d74-b1dd-deb1a6100308"),
                                                new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                                                "Level4Etappe6Step2aHeadline",
                                                "Level_4 Etappe_6_Screen_2a",
                                                false,
                                                true,
                                                int.MaxValue,
                                                new Guid("19206b6e-9a1e-448f-8b03-cf15b3ba4565"))
            };

            // All three widgets below use 7b503256-… as their parent, which is this step's own
            // GUID and the target of the first button in step 1.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("b93cbaeb-b9c1-4691-a625-947380ae141c"),
                        new Guid("7b503256-c949-4d74-b1dd-deb1a6100308"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step2aHeadline"));

            // Shows "2/14", the same counter text as step 2b, because only one of the two branches
            // is reached on a given path.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("922b5517-6557-44bd-9e44-df438046ce3a"),
                       new Guid("7b503256-c949-4d74-b1dd-deb1a6100308"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "2/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("84295cc7-8c2f-40c9-be8d-fd0cb1221554"),
                        new Guid("7b503256-c949-4d74-b1dd-deb1a6100308"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step2aText1"));

            return models;
        }

        /// <summary>
        /// Builds branch 2b, reached from the second image button in step 1. Its layout mirrors 2a
        /// (title, counter, description). Unlike 2a, its CreateStepModel call has no trailing GUID
        /// argument.
        /// </summary>
        private List<BaseModelGuid> CreateStep2b()
        {
            var models = new List<BaseModelGuid>();

            // Parent is the stage GUID, as for every step in this stage. Only its own GUID, the
            // headline and the screen name differ from 2a.
            models.Add(_widgetFactory.CreateStepModel(
                        new Guid("2e77d5aa-d554-465b-a597-57dc7aff8383"),
                        new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                        "Level4Etappe6Step2bHeadline",
                        "Level_4 Etappe_6_Screen_2b",
                        false,
                        true,
                        int.MaxValue));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("e6772929-3b4c-4ba8-aa51-5487a3c8bcfe"),
                        new Guid("2e77d5aa-d554-465b-a597-57dc7aff8383"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step2bHeadline"));

            // Same "2/14" text as step 2a, so both branches show the same position in the stage.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("3944eb1f-8a9e-4471-a339-0f0f978a72de"),
                       new Guid("2e77d5aa-d554-465b-a597-57dc7aff8383"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "2/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("bcb511f3-3784-40bc-a687-8e981201bbf1"),
                        new Guid("2e77d5aa-d554-465b-a597-57dc7aff8383"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step2bText1"));

            return models;
        }

        /// <summary>
        /// Builds step 3, the second place where the flow branches. Three TextButtons lead to steps
        /// 4a, 4b and 4c. The step GUID 19206b6e-… is also the trailing target given by step 2a.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            var models = new List<BaseModelGuid>();

            // The (true, false, 2) arguments follow the same pattern as step 1's (true, false, 1).
            // Both are screens that hold navigation buttons.
            models.Add(_widgetFactory.CreateStepModel(
                        new Guid("19206b6e-9a1e-448f-8b03-cf15b3ba4565"),
                        new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                        "Level4Etappe6Step3Headline",
                        "Level_4 Etappe_6_Screen_3",
                        true,
                        false,
                        2));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("004ab951-9541-47b3-96e7-652b47bcbbf3"),
                        new Guid("19206b6e-9a1e-448f-8b03-cf15b3ba4565"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step3Headline"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("28017edb-6075-4e22-8002-e1d4c150b336"),
                       new Guid("19206b6e-9a1e-448f-8b03-cf15b3ba4565"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "3/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("576859ef-88db-4da3-ba52-c8a2285eb23f"),
                        new Guid("19206b6e-9a1e-448f-8b03-cf15b3ba4565"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step3Text1"));

            // A List widget carries no text. What it shows is chosen only by widgetListType, and
            // here that is the MyAcceptanceGoalsViewer list type.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("bb0a337e-91b9-40d3-8bde-ab97d7794168"),
                        new Guid("19206b6e-9a1e-448f-8b03-cf15b3ba4565"),
                        8,
                        WidgetType.List,
                        WidgetDataType.None,
                        "8 List",
                        widgetListType: WidgetListType.MyAcceptanceGoalsViewer));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("50bf4c25-2ad7-467c-a3f3-99688f240387"),
                        new Guid("19206b6e-9a1e-448f-8b03-cf15b3ba4565"),
                        9,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "9 ContentDescription ",
                        text1: "Level4Etappe6Step3Text2"));

            // Leads to step 4a: daf5f632-… is the id given to the step model in CreateStep4a. The
            // three buttons use numbers 10, 11 and 12, so, unlike the image buttons in step 1,
            // each has its own number.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("c031bece-da62-41df-b19c-7a1fa1e0dba8"),
                        new Guid("19206b6e-9a1e-448f-8b03-cf15b3ba4565"),
                        10,
                        WidgetType.TextButton,
                        WidgetDataType.None,
                        "10 TextButton ",
                        text1: "Level4Etappe6Step3Text3",
                        actionType: ActionType.SwitchForPageNavigation,
                        switchPageNavigationOption1: new Guid("daf5f632-6fdf-4014-9180-bf4f4267b87c")));

            // Leads to step 4b (407f4ae1-…, the id used in CreateStep4b).
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("39313eed-bbef-4264-ab94-879af0145a88"),
                        new Guid("19206b6e-9a1e-448f-8b03-cf15b3ba4565"),
                        11,
                        WidgetType.TextButton,
                        WidgetDataType.None,
                        "11 TextButton ",
                        text1: "Level4Etappe6Step3Text4",
                        actionType: ActionType.SwitchForPageNavigation,
                        switchPageNavigationOption1: new Guid("407f4ae1-64e5-420a-898a-0ed3ae1a725c")));

            // Leads to step 4c (70caaebb-…, the id used in CreateStep4c).
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("c8485653-92ac-4383-8cb4-fb23976cdcc1"),
                        new Guid("19206b6e-9a1e-448f-8b03-cf15b3ba4565"),
                        12,
                        WidgetType.TextButton,
                        WidgetDataType.None,
                        "12 TextButton ",
                        text1: "Level4Etappe6Step3Text5",
                        actionType: ActionType.SwitchForPageNavigation,
                        switchPageNavigationOption1: new Guid("70caaebb-2fb0-492f-8871-38fd4b5ababf")));


            return models;
        }

        /// <summary>
        /// Builds branch 4a, reached from the first text button in step 3. Like 2a, it has no
        /// buttons and passes a trailing GUID to CreateStepModel. Here that GUID is 17e95149-…, the
        /// id of the step built in CreateStep5.
        /// </summary>
        private List<BaseModelGuid> CreateStep4a()
        {
            // The step model is placed in the list by the initializer so that it comes before its
            // widgets, matching the order used in the builders that call Add.
            var models = new List<BaseModelGuid>()
            {
                _widgetFactory.CreateStepModel(
                                                new Guid("daf5f632-6fdf-4014-9180-bf4f4267b87c"),
                                                new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                                                "Level4Etappe6Step4aHeadline",
                                                "Level_4 Etappe_6_Screen_4a",
                                                false,
                                                true,
                                                int.MaxValue,
                                                new Guid("17e95149-c5af-44fa-ae75-2f805df34131"))
            };

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("0e85cc4f-d311-4ccc-a6f1-fcd2f6349ce9"),
                        new Guid("daf5f632-6fdf-4014-9180-bf4f4267b87c"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step4aHeadline"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("b3efb3ec-641c-498c-9775-561efefd858c"),
                       new Guid("daf5f632-6fdf-4014-9180-bf4f4267b87c"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "4/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("d6a2b675-6380-435d-8662-fc8d68c36baa"),
                        new Guid("daf5f632-6fdf-4014-9180-bf4f4267b87c"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step4aText1"));

            return models;
        }

        /// <summary>
        /// Builds branch 4b, reached from the second text button in step 3. Apart from its own
        /// GUIDs and strings, it matches 4a, including the same trailing GUID that points to step
        /// 5.
        /// </summary>
        private List<BaseModelGuid> CreateStep4b()
        {
            // Passes the same trailing GUID 17e95149-… as step 4a, so both branches refer to the
            // step built in CreateStep5.
            var models = new List<BaseModelGuid>()
            {
                _widgetFactory.CreateStepModel(
                                                new Guid("407f4ae1-64e5-420a-898a-0ed3ae1a725c"),
                                                new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                                                "Level4Etappe6Step4bHeadline",
                                                "Level_4 Etappe_6_Screen_4b",
                                                false,
                                                true,
                                                int.MaxValue,
                                                new Guid("17e95149-c5af-44fa-ae75-2f805df34131"))
            };

            // The parent 407f4ae1-… must stay equal to the step GUID above and to the third
            // TextButton target… no: to the second TextButton target in step 3.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("c2691a0a-694c-47e3-ad98-7bedd9290356"),
                        new Guid("407f4ae1-64e5-420a-898a-0ed3ae1a725c"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step4bHeadline"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("860cee6f-d51a-4a04-8619-fa7be861436f"),
                       new Guid("407f4ae1-64e5-420a-898a-0ed3ae1a725c"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "4/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("9c7d3e7b-79b3-4fbe-890a-61e1434f270c"),
                        new Guid("407f4ae1-64e5-420a-898a-0ed3ae1a725c"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step4bText1"));

            return models;
        }

        /// <summary>
        /// Builds branch 4c, reached from the third text button in step 3. It is the longest of the
        /// three: after the title, counter and description it adds five numbered items and a
        /// closing description. Like 2b, its CreateStepModel call has no trailing GUID.
        /// </summary>
        private List<BaseModelGuid> CreateStep4c()
        {
            var models = new List<BaseModelGuid>();

            // The trailing GUID is left out here, as in step 2b, so only the 4a and 4b step models
            // name step 5 directly.
            models.Add(_widgetFactory.CreateStepModel(
                        new Guid("70caaebb-2fb0-492f-8871-38fd4b5ababf"),
                        new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                        "Level4Etappe6Step4cHeadline",
                        "Level_4 Etappe_6_Screen_4c",
                        false,
                        true,
                        int.MaxValue));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("161b2d7f-c1e4-419c-9575-5afb2eecd387"),
                        new Guid("70caaebb-2fb0-492f-8871-38fd4b5ababf"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step4cHeadline"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("ec4b4959-70e3-4742-a8bf-de1b508e4a02"),
                       new Guid("70caaebb-2fb0-492f-8871-38fd4b5ababf"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "4/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("ba64726d-19f4-45f8-b2f9-c5611f4b8aaa"),
                        new Guid("70caaebb-2fb0-492f-8871-38fd4b5ababf"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step4cText1"));

            // For TextItemNumberedRed, text1 carries the visible number as a literal string ("1"
            // to "5"), and text2 carries the item's text string. The numbers are typed by hand, so
            // inserting an item means renumbering the text1 values of the items after it.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("4cc6ba5a-f080-4954-abdb-6b63cb84c0bb"),
                        new Guid("70caaebb-2fb0-492f-8871-38fd4b5ababf"),
                        8,
                        WidgetType.TextItemNumberedRed,
                        WidgetDataType.None,
                        "8 TextItemNumberedRed 1 ",
                        text1: "1",
                        text2: "Level4Etappe6Step4cText2"));

            // Second numbered item: text1 "2", widget number 9, text string ending in Text3. Each
            // item's text string is one higher than its text1 value.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("497b44e7-57a7-47d1-9037-8fae071e55a7"),
                        new Guid("70caaebb-2fb0-492f-8871-38fd4b5ababf"),
                        9,
                        WidgetType.TextItemNumberedRed,
                        WidgetDataType.None,
                        "9 TextItemNumberedRed 2 ",
                        text1: "2",
                        text2: "Level4Etappe6Step4cText3"));

            // Third numbered item: text1 "3" pairs with Step4cText4, keeping the offset of one
            // between the item number and the text string.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("a5bc9e50-d9e9-4fe7-a604-84debfbb20da"),
                        new Guid("70caaebb-2fb0-492f-8871-38fd4b5ababf"),
                        10,
                        WidgetType.TextItemNumberedRed,
                        WidgetDataType.None,
                        "10 TextItemNumberedRed 3 ",
                        text1: "3",
                        text2: "Level4Etappe6Step4cText4"));

            // Fourth numbered item: text1 "4" with Step4cText5.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("92368659-51af-4a9a-a270-b4ec96d1e675"),
                        new Guid("70caaebb-2fb0-492f-8871-38fd4b5ababf"),
                        11,
                        WidgetType.TextItemNumberedRed,
                        WidgetDataType.None,
                        "11 TextItemNumberedRed 4 ",
                        text1: "4",
                        text2: "Level4Etappe6Step4cText5"));

            // Fifth and last numbered item: text1 "5" with Step4cText6. The widget number 12 is
            // followed by 13 for the closing description below.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("8caa06b6-a521-4786-9d86-5a27a6aa5877"),
                        new Guid("70caaebb-2fb0-492f-8871-38fd4b5ababf"),
                        12,
                        WidgetType.TextItemNumberedRed,
                        WidgetDataType.None,
                        "12 TextItemNumberedRed 5 ",
                        text1: "5",
                        text2: "Level4Etappe6Step4cText6"));

            // The closing description uses Text7, the next string after the five numbered items
            // (Text2 to Text6).
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("dbea557f-590d-44a4-a9ff-12857d5ce989"),
                        new Guid("70caaebb-2fb0-492f-8871-38fd4b5ababf"),
                        13,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "13 ContentDescription ",
                        text1: "Level4Etappe6Step4cText7"));

            return models;
        }

        /// <summary>
        /// Builds step 5, whose GUID 17e95149-… is the trailing target of steps 4a and 4b. It holds
        /// a title, a counter, one description and one image.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            var models = new List<BaseModelGuid>();

            // Uses the (false, true, int.MaxValue) form, the same as the branch screens 2a to 4c.
            models.Add(_widgetFactory.CreateStepModel(
                        new Guid("17e95149-c5af-44fa-ae75-2f805df34131"),
                        new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                        "Level4Etappe6Step5Headline",
                        "Level_4 Etappe_6_Screen_5",
                        false,
                        true,
                        int.MaxValue));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("ee5f6e06-3fce-4587-9886-5bedf8128b6c"),
                        new Guid("17e95149-c5af-44fa-ae75-2f805df34131"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step5Headline"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("9e4f5505-781e-4582-b84d-39aa9006a2fd"),
                       new Guid("17e95149-c5af-44fa-ae75-2f805df34131"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "5/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("2fcbb398-4efb-43c4-8a4f-a66a056d0239"),
                        new Guid("17e95149-c5af-44fa-ae75-2f805df34131"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step5Text1"));
            // A ContentImage takes its picture only through imageOrIconSource1 and has no text1.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("4b01f615-53cf-4e91-a0dd-ee9311cb251b"),
                       new Guid("17e95149-c5af-44fa-ae75-2f805df34131"),
                       8,
                       WidgetType.ContentImage,
                       WidgetDataType.None,
                       "8 ContentImage ",
                       imageOrIconSource1:"pfeil.png"));

            return models;
        }

        /// <summary>
        /// Builds step 6: a description, three checkmark items, a second description and an image.
        /// No other step in this file names its GUID e6df4ab8-… as a target.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            var models = new List<BaseModelGuid>();

            // Uses the same (false, true, int.MaxValue) form as step 5.
            models.Add(_widgetFactory.CreateStepModel(
                        new Guid("e6df4ab8-d73a-47f6-bf61-555ec14775b9"),
                        new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                        "Level4Etappe6Step6Headline",
                        "Level_4 Etappe_6_Screen_6",
                        false,
                        true,
                        int.MaxValue));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("68d438c3-b0fb-481b-8f8e-ce52362ad54d"),
                        new Guid("e6df4ab8-d73a-47f6-bf61-555ec14775b9"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step6Headline"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("beafeb94-09ff-4db0-b548-e715b7bbb107"),
                       new Guid("e6df4ab8-d73a-47f6-bf61-555ec14775b9"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "6/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("06e2c166-2401-42a9-ac88-3176641de010"),
                        new Guid("e6df4ab8-d73a-47f6-bf61-555ec14775b9"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step6Text1"));

            // Each TextItemCheckmark passes its text through text1 and sets bool1 to true. Every
            // checkmark widget in this file passes bool1: true.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("b940c7cc-3b5a-486b-a27b-9af80abd1705"),
                       new Guid("e6df4ab8-d73a-47f6-bf61-555ec14775b9"),
                       8,
                       WidgetType.TextItemCheckmark,
                       WidgetDataType.None,
                       "8 TextItemCheckmark 1 ",
                       text1: "Level4Etappe6Step6CheckmarkText1",
                       bool1: true
                       ));

            // Second checkmark item (widget number 9). Its text string is the CheckmarkText2 of
            // step 6.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("63f42f42-3ce8-4cea-abb9-f6cea002c111"),
                       new Guid("e6df4ab8-d73a-47f6-bf61-555ec14775b9"),
                       9,
                       WidgetType.TextItemCheckmark,
                       WidgetDataType.None,
                       "9 TextItemCheckmark 2 ",
                       text1: "Level4Etappe6Step6CheckmarkText2",
                       bool1: true
                       ));

            // Third checkmark item (widget number 10), followed by the description numbered 11.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("d57c48a2-f6b4-402f-91a8-408d8d79e59a"),
                       new Guid("e6df4ab8-d73a-47f6-bf61-555ec14775b9"),
                       10,
                       WidgetType.TextItemCheckmark,
                       WidgetDataType.None,
                       "10 TextItemCheckmark 3 ",
                       text1: "Level4Etappe6Step6CheckmarkText3",
                       bool1: true
                       ));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("215db951-b096-4278-b769-c03e65ff6d8d"),
                        new Guid("e6df4ab8-d73a-47f6-bf61-555ec14775b9"),
                        11,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "11 ContentDescription ",
                        text1: "Level4Etappe6Step6Text2"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("1b95767b-63bd-4099-a325-698d98105b47"),
                        new Guid("e6df4ab8-d73a-47f6-bf61-555ec14775b9"),
                        8,
                        WidgetType.ContentImage,
                        WidgetDataType.None,
                        "8 ContentImage ",
                        imageOrIconSource1:"kein_pfeil.png"));
            return models;
        }

        /// <summary>
        /// Builds step 7, the first of the (true, false, 0) steps, where the user enters content.
        /// It holds four checkmark items, a description and a list. The list uses the
        /// AcceptanceCauseEffectSentences list type, and step 8 shows a viewer of that list type.
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            var models = new List<BaseModelGuid>();

            // The number is 0 here and in steps 8, 9, 10 and 12. Steps 1 and 3, which also pass
            // true, false, use 1 and 2.
            models.Add(_widgetFactory.CreateStepModel(
                        new Guid("0800dd41-a3cf-487d-ac2b-839cbe1463e8"),
                        new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                        "Level4Etappe6Step7Headline",
                        "Level_4 Etappe_6_Screen_7",
                        true,
                        false,
                        0));


            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("38b8d723-26b8-4b77-8ab8-c6fa1eb4f156"),
                        new Guid("0800dd41-a3cf-487d-ac2b-839cbe1463e8"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step7Headline"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("40fd77b5-6e33-4e5f-bf80-ce4b76925688"),
                       new Guid("0800dd41-a3cf-487d-ac2b-839cbe1463e8"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "7/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("24636cf7-bc86-401a-9408-a421ed4fe499"),
                        new Guid("0800dd41-a3cf-487d-ac2b-839cbe1463e8"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step7Text1"));

            // First of four checkmark items numbered 8 to 11, all with bool1 true and text strings
            // CheckmarkText1 to CheckmarkText4.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("f18ce432-7507-4234-bd36-15b691dc768a"),
                       new Guid("0800dd41-a3cf-487d-ac2b-839cbe1463e8"),
                       8,
                       WidgetType.TextItemCheckmark,
                       WidgetDataType.None,
                       "8 TextItemCheckmark 1 ",
                       text1: "Level4Etappe6Step7CheckmarkText1",
                       bool1: true
                       ));

            // Second checkmark item in step 7 (widget number 9).
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("d6b9bf69-1014-45f2-934b-e9ddcfdac119"),
                       new Guid("0800dd41-a3cf-487d-ac2b-839cbe1463e8"),
                       9,
                       WidgetType.TextItemCheckmark,
                       WidgetDataType.None,
                       "9 TextItemCheckmark 2 ",
                       text1: "Level4Etappe6Step7CheckmarkText2",
                       bool1: true
                       ));

            // Third checkmark item in step 7 (widget number 10).
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("f260b810-ff19-4662-bf4c-7d82c0f336ba"),
                       new Guid("0800dd41-a3cf-487d-ac2b-839cbe1463e8"),
                       10,
                       WidgetType.TextItemCheckmark,
                       WidgetDataType.None,
                       "10 TextItemCheckmark 3 ",
                       text1: "Level4Etappe6Step7CheckmarkText3",
                       bool1: true
                       ));

            // Fourth checkmark item in step 7 (widget number 11), the last before the description
            // numbered 12.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("f178380c-a0b2-4a93-8fe2-7f982c39115f"),
                       new Guid("0800dd41-a3cf-487d-ac2b-839cbe1463e8"),
                       11,
                       WidgetType.TextItemCheckmark,
                       WidgetDataType.None,
                       "11 TextItemCheckmark 4 ",
                       text1: "Level4Etappe6Step7CheckmarkText4",
                       bool1: true
                       ));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("d3611cec-d458-4c0a-8534-f67e71a767f7"),
                        new Guid("0800dd41-a3cf-487d-ac2b-839cbe1463e8"),
                        12,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "12 ContentDescription ",
                        text1: "Level4Etappe6Step7Text2"));

            // A List widget that, unlike the List in step 3, also passes text1 and text2 (a
            // placeholder string and a footer string) alongside its widgetListType.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("755349d7-f0fa-479d-85d6-89c7b9bcbb0a"),
                        new Guid("0800dd41-a3cf-487d-ac2b-839cbe1463e8"),
                        13,
                        WidgetType.List,
                        WidgetDataType.None,
                        "13 TextEntry ",
                        text1: "Level4Etappe6Step7Placeholder",
                        text2: "Level4Etappe6Step7Footer",
                        widgetListType: WidgetListType.AcceptanceCauseEffectSentences));

            return models;
        }

        /// <summary>
        /// Builds step 8, the largest screen in the stage. It holds a viewer for the cause-effect
        /// sentences from step 7, four question items, three checkmarks and two TextEntry fields
        /// with different data types. Widget numbers run from 6 up to 20.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            var models = new List<BaseModelGuid>();

            // (true, false, 0) form, the same as steps 7, 9, 10 and 12.
            models.Add(_widgetFactory.CreateStepModel(
                        new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                        new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                        "Level4Etappe6Step8Headline",
                        "Level_4 Etappe_6_Screen_8",
                        true,
                        false,
                        0));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("03483571-01a3-4425-94bc-c3b2659ef560"),
                        new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step8Headline"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("b3c5793c-fd4d-4612-a6f3-e8f6db97371e"),
                       new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "8/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("3a4791c4-4ddb-465c-958a-6519b22abef2"),
                        new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step8Text1"));

            // Uses the AcceptanceCauseEffectSentencesViewer list type, the viewer that pairs by
            // name with the AcceptanceCauseEffectSentences list entered in step 7.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("c9f5f5cc-1e6b-4350-9dd8-db78fc875860"),
                        new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                        8,
                        WidgetType.List,
                        WidgetDataType.None,
                        "8 List",
                        widgetListType: WidgetListType.AcceptanceCauseEffectSentencesViewer));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("d5cee54a-a897-4418-abc2-ffd58b8d2931"),
                        new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                        9,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "9 ContentDescription ",
                        text1: "Level4Etappe6Step8Text2"));

            // First of four TextItemQuestion widgets (numbers 10 to 13). Each carries only a
            // question string in text1 and has no action.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("e3e296da-64e2-4713-a694-df971b2fb7ec"),
                        new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                        10,
                        WidgetType.TextItemQuestion,
                        WidgetDataType.None,
                        "10 TextItemQuestion 1 ",
                        text1: "Level4Etappe6Step8Question1"));

            // Second question item, number 11.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("f3183356-9868-47d5-b961-f661c14d90c6"),
                        new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                        11,
                        WidgetType.TextItemQuestion,
                        WidgetDataType.None,
                        "11 TextItemQuestion 2 ",
                        text1: "Level4Etappe6Step8Question2"));

            // Third question item, number 12.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("d7ba7acc-dc15-495b-be32-d46fe822e4a2"),
                        new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                        12,
                        WidgetType.TextItemQuestion,
                        WidgetDataType.None,
                        "12 TextItemQuestion 3 ",
                        text1: "Level4Etappe6Step8Question3"));

            // Fourth question item, number 13, followed by the description numbered 14.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("aae4034c-82ce-4fe9-b58f-884e46ca6306"),
                        new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                        13,
                        WidgetType.TextItemQuestion,
                        WidgetDataType.None,
                        "13 TextItemQuestion 4 ",
                        text1: "Level4Etappe6Step8Question4"));

            models.Add(_widgetFactory.CreateWidgetModel(
                     new Guid("1244b11f-32a1-42be-9af9-ea01a0380698"),
                     new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                     14,
                     WidgetType.ContentDescription,
                     WidgetDataType.None,
                     "14 ContentDescription ",
                     text1: "Level4Etappe6Step8Text3"));

            // Three more checkmark items (numbers 15 to 17) follow the questions. Like all
            // checkmarks here, they pass bool1 true.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("1ee45100-5799-4669-af92-8365eaec732a"),
                       new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                       15,
                       WidgetType.TextItemCheckmark,
                       WidgetDataType.None,
                       "15 TextItemCheckmark 1 ",
                       text1: "Level4Etappe6Step8CheckmarkText1",
                       bool1: true
                       ));

            // Second checkmark item of step 8, number 16.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("c07433eb-ca83-47fb-8de1-09da7e15164e"),
                       new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                       16,
                       WidgetType.TextItemCheckmark,
                       WidgetDataType.None,
                       "16 TextItemCheckmark 2 ",
                       text1: "Level4Etappe6Step8CheckmarkText2",
                       bool1: true
                       ));

            // Third checkmark item of step 8, number 17, the last before the first text entry.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("c3e10f27-cd16-43da-8c4d-c9be7a13ef44"),
                       new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                       17,
                       WidgetType.TextItemCheckmark,
                       WidgetDataType.None,
                       "17 TextItemCheckmark 3 ",
                       text1: "Level4Etappe6Step8CheckmarkText3",
                       bool1: true
                       ));

            // The named argument widgetDataType: is followed by a positional name string. C#
            // allows this because the named argument sits in its own parameter position, and the
            // same form is used wherever a TextEntry or other data-bearing widget appears below.
            // This entry uses the WidgetDataItem data type.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("833f72de-6ec7-4464-91ad-ff76527e009e"),
                       new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                       18,
                       WidgetType.TextEntry,
                       widgetDataType:WidgetDataType.WidgetDataItem,
                       "18 TextEntry ",
                       text1: "Level4Etappe6Step8Placeholder1",
                       text2: "Level4Etappe6Step8Footer1"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("c28575dd-b4b3-4669-92a9-82e2d482585c"),
                       new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                       19,
                       WidgetType.ContentDescription,
                       WidgetDataType.None,
                       "19 ContentDescription ",
                       text1: "Level4Etappe6Step8Text4"));

            // The second entry uses WidgetDataType.MyRatingAttitude, the same data type as the
            // TextItemBordered in step 9. These are the only two widgets in this file with that
            // data type, so they are linked through it.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("3a966754-2e88-4984-aec2-75ec58e8827d"),
                       new Guid("6ad825de-1881-4d96-923a-0036af3663f5"),
                       20,
                       WidgetType.TextEntry,
                       widgetDataType: WidgetDataType.MyRatingAttitude,
                       "20 TextEntry ",
                       text1: "Level4Etappe6Step8Placeholder2",
                       text2: "Level4Etappe6Step8Footer2"));

            return models;
        }

        /// <summary>
        /// Builds step 9: a bordered item tied to MyRatingAttitude, then three rounds of
        /// description, text entry and numeric slider. The rounds use numbers 9–11, 12–14 and
        /// 15–17.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            var models = new List<BaseModelGuid>();

            // (true, false, 0) form, the same as the other steps where the user enters content.
            models.Add(_widgetFactory.CreateStepModel(
                        new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                        new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                        "Level4Etappe6Step9Headline",
                        "Level_4 Etappe_6_Screen_9",
                        true,
                        false,
                        0));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("ddcf0376-d0c0-4e8c-8fd9-eb7fce14dc1d"),
                        new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step9Headline"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("9eaa8fc5-d25a-45b6-85fd-42188f2bde16"),
                       new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "9/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("183246ef-3aa0-4925-ade6-ea8665920a82"),
                        new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step9Text1"));

            // A TextItemBordered passes no text: it has only the data type MyRatingAttitude,
            // shared with the second TextEntry of step 8.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("41efd696-36ee-4597-a51f-14af5ee9eef9"),
                        new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                        8,
                        WidgetType.TextItemBordered,
                        widgetDataType: WidgetDataType.MyRatingAttitude,
                        "8 TextItemBordered"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("5c7e5953-dc9b-4475-9efd-09110020f4e6"),
                        new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                        9,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "9 ContentDescription ",
                        text1: "Level4Etappe6Step9Text2"));

            // First text entry of the three rounds. It uses the generic WidgetDataItem data type
            // and, unlike the step 8 entries, passes no text2 footer.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("7c9777e8-56db-47aa-a30d-50378a9594f2"),
                       new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                        10,
                        WidgetType.TextEntry,
                       widgetDataType:WidgetDataType.WidgetDataItem,
                       "10 TextEntry ",
                       text1: "Level4Etappe6Step9Placeholder1"));

            // Each TextItemNumericSlider uses ActionType.CanContinueOnSliderChange and carries its
            // label string in text1. All three sliders in this step use the same data type,
            // WidgetDataItem, and the same action.
            models.Add(_widgetFactory.CreateWidgetModel(
                      new Guid("36154503-af3e-49e0-9296-e244b50cc305"),
                      new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                      11,
                      WidgetType.TextItemNumericSlider,
                      widgetDataType: WidgetDataType.WidgetDataItem,
                      "11 TextItemNumericSlider ",
                      text1: "Level4Etappe6Step9Slider1",
                      actionType: ActionType.CanContinueOnSliderChange));

            // Opens the second round (numbers 12 to 14) with a description whose text string is
            // Text3.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("c6a7ba40-a652-4a47-b0da-15d23a5ac416"),
                        new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                        12,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "12 ContentDescription ",
                        text1: "Level4Etappe6Step9Text3"));

            // Second text entry, with its own placeholder string (Placeholder2) and no footer.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("b4137b92-f0c5-401a-9ef9-c40c8b68bfd0"),
                       new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                       13,
                       WidgetType.TextEntry,
                       widgetDataType: WidgetDataType.WidgetDataItem,
                       "13 TextEntry ",
                       text1: "Level4Etappe6Step9Placeholder2"));

            // Second slider, with label string Slider2.
            models.Add(_widgetFactory.CreateWidgetModel(
                      new Guid("bda4243d-a0b2-4fb7-bd1a-5a174e874301"),
                      new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                      14,
                      WidgetType.TextItemNumericSlider,
                      widgetDataType: WidgetDataType.WidgetDataItem,
                      "14 TextItemNumericSlider ",
                      text1: "Level4Etappe6Step9Slider2",
                      actionType: ActionType.CanContinueOnSliderChange));

            // Opens the third round (numbers 15 to 17) with the description whose text string is
            // Text4.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("7ff8ae7c-169f-4237-a1ec-0cea8105a1ce"),
                        new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                        15,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "15 ContentDescription ",
                        text1: "Level4Etappe6Step9Text4"));

            // Third text entry, with Placeholder3.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("cebb0202-604d-4479-be69-48e07fc121d5"),
                       new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                       16,
                       WidgetType.TextEntry,
                       widgetDataType: WidgetDataType.WidgetDataItem,
                       "16 TextEntry ",
                       text1: "Level4Etappe6Step9Placeholder3"));

            // Third and last slider, with Slider3, ending the step at widget number 17.
            models.Add(_widgetFactory.CreateWidgetModel(
                      new Guid("a16b1e79-88f5-4b56-a421-89b4d7a64385"),
                      new Guid("618480d6-3f4c-462d-bd91-6e0d67f9ddef"),
                      17,
                      WidgetType.TextItemNumericSlider,
                      widgetDataType: WidgetDataType.WidgetDataItem,
                      "17 TextItemNumericSlider ",
                      text1: "Level4Etappe6Step9Slider3",
                      actionType: ActionType.CanContinueOnSliderChange));

            return models;
        }

        /// <summary>
        /// Builds step 10: a list of the RatingAttitudeIdeas type and a text entry for
        /// MyNewRatingAttitude. The bordered item in step 12 uses that same data type.
        /// </summary>
        private List<BaseModelGuid> CreateStep10()
        {
            var models = new List<BaseModelGuid>();

            // (true, false, 0) form.
            models.Add(_widgetFactory.CreateStepModel(
                        new Guid("52b86100-8fb6-4a74-9a2a-df5d39d4d646"),
                        new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                        "Level4Etappe6Step10Headline",
                        "Level_4 Etappe_6_Screen_10",
                        true,
                        false,
                        0));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("904df0c7-07a2-49de-8589-874776daff47"),
                        new Guid("52b86100-8fb6-4a74-9a2a-df5d39d4d646"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step10Headline"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("b3aec070-14b5-4c60-90c2-a6397747e699"),
                       new Guid("52b86100-8fb6-4a74-9a2a-df5d39d4d646"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "10/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("141b6137-f185-40a3-b7ef-85d918f3f4b0"),
                        new Guid("52b86100-8fb6-4a74-9a2a-df5d39d4d646"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step10Text1"));

            // A List widget that passes widgetListType before text1 and text2. Named arguments can
            // appear in any order, so this ordering has the same effect as in step 7.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("fdecda95-bd70-4530-b20a-493443498a9e"),
                        new Guid("52b86100-8fb6-4a74-9a2a-df5d39d4d646"),
                        8,
                        WidgetType.List,
                        WidgetDataType.None,
                        "8 List ",
                        widgetListType: WidgetListType.RatingAttitudeIdeas,
                        text1:"Level4Etappe6Step10Placeholder1",
                        text2: "Level4Etappe6Step10Footer1"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("003f2859-3bf5-41bc-85eb-b20db2456e93"),
                        new Guid("52b86100-8fb6-4a74-9a2a-df5d39d4d646"),
                        9,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "9 ContentDescription ",
                        text1: "Level4Etappe6Step10Text2"));

            // MyNewRatingAttitude appears here and in the TextItemBordered of step 12 and nowhere
            // else in this file, pairing the two widgets through that data type.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("afaf9fda-34b9-4384-bffe-876401ac8468"),
                       new Guid("52b86100-8fb6-4a74-9a2a-df5d39d4d646"),
                       10,
                       WidgetType.TextEntry,
                       widgetDataType:WidgetDataType.MyNewRatingAttitude,
                       "10 TextEntry ",
                       text1: "Level4Etappe6Step10Placeholder2",
                       text2: "Level4Etappe6Step10Footer2"));

            return models;
        }

        /// <summary>
        /// Builds step 11: title, counter, description and one image, with the (false, true,
        /// int.MaxValue) form, like step 5.
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            var models = new List<BaseModelGuid>();

            // Parent is the stage GUID; no other step in this file names ad5496ff-… as a target.
            models.Add(_widgetFactory.CreateStepModel(
                        new Guid("ad5496ff-1626-43db-ab65-f06124582705"),
                        new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                        "Level4Etappe6Step11Headline",
                        "Level_4 Etappe_6_Screen_11",
                        false,
                        true,
                        int.MaxValue));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("9961bb2c-40be-465a-9e3b-6f6212ca4138"),
                        new Guid("ad5496ff-1626-43db-ab65-f06124582705"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step11Headline"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("6002cbf9-3548-4ff7-8ffe-618e30d5e105"),
                       new Guid("ad5496ff-1626-43db-ab65-f06124582705"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "11/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("5587dfef-5c73-4eb0-a246-1eee57781701"),
                        new Guid("ad5496ff-1626-43db-ab65-f06124582705"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step11Text1"));

            // Image-only widget: imageOrIconSource1 is its only content argument, as in steps 5
            // and 6.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("ae6e58eb-eb89-466c-9ff0-94832738570a"),
                       new Guid("ad5496ff-1626-43db-ab65-f06124582705"),
                       8,
                       WidgetType.ContentImage,
                       WidgetDataType.None,
                       "8 ContentImage ",
                       imageOrIconSource1:"a46_Wunsch.png"));

            return models;
        }

        /// <summary>
        /// Builds step 12: a bordered item bound to MyNewRatingAttitude, a description and a text
        /// entry bound to MyNewAttitudeWish.
        /// </summary>
        private List<BaseModelGuid> CreateStep12()
        {
            var models = new List<BaseModelGuid>();

            // (true, false, 0) form, the last step in the stage to use it.
            models.Add(_widgetFactory.CreateStepModel(
                        new Guid("4f273d1b-549a-484f-8b0f-44cdf476579a"),
                        new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                        "Level4Etappe6Step12Headline",
                        "Level_4 Etappe_6_Screen_12",
                        true,
                        false,
                        0));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("3bba18df-bd04-4f2b-8f12-7a50253b76e0"),
                        new Guid("4f273d1b-549a-484f-8b0f-44cdf476579a"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step12Headline"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("6a8db6aa-9602-4eba-8a51-7d178877e044"),
                       new Guid("4f273d1b-549a-484f-8b0f-44cdf476579a"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "12/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("33b66688-bc68-4f11-bda6-200f40fc1b84"),
                        new Guid("4f273d1b-549a-484f-8b0f-44cdf476579a"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step12Text1"));

            // Shares WidgetDataType.MyNewRatingAttitude with the TextEntry built in step 10, so
            // both widgets refer to the same data type.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("c0e23040-08b3-44a7-a371-ffb96e6bb9ce"),
                       new Guid("4f273d1b-549a-484f-8b0f-44cdf476579a"),
                       8,
                       WidgetType.TextItemBordered,
                       widgetDataType: WidgetDataType.MyNewRatingAttitude,
                       "8 TextItemBordered"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("700bbec4-43f8-4544-95a9-e3cc28270483"),
                        new Guid("4f273d1b-549a-484f-8b0f-44cdf476579a"),
                        9,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "9 ContentDescription ",
                        text1: "Level4Etappe6Step12Text2"));

            // Text entry for MyNewAttitudeWish, the only widget in this file with that data type.
            models.Add(_widgetFactory.CreateWidgetModel(
                    new Guid("90de8874-32bd-4970-bb34-6a4a6783ee12"),
                    new Guid("4f273d1b-549a-484f-8b0f-44cdf476579a"),
                    10,
                    WidgetType.TextEntry,
                    widgetDataType:WidgetDataType.MyNewAttitudeWish,
                    "10 TextEntry ",
                    text1: "Level4Etappe6Step12Placeholder",
                    text2: "Level4Etappe6Step12Placeholder"));

            return models;
        }

        /// <summary>
        /// Builds step 13: title, counter and one description, with the (false, true, int.MaxValue)
        /// form.
        /// </summary>
        private List<BaseModelGuid> CreateStep13()
        {
            var models = new List<BaseModelGuid>();

            // Parent is the stage GUID, the same as every other step in the stage.
            models.Add(_widgetFactory.CreateStepModel(
                        new Guid("82c91dcf-9e11-4a38-9899-b8a3c5273781"),
                        new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                        "Level4Etappe6Step13Headline",
                        "Level_4 Etappe_6_Screen_13",
                        false,
                        true,
                        int.MaxValue));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("bad2da91-1b6f-4dca-a6c4-f7bbc930e519"),
                        new Guid("82c91dcf-9e11-4a38-9899-b8a3c5273781"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "Level4Etappe6Step13Headline"));

            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("e792b299-5009-432c-a58a-ed2215a56637"),
                       new Guid("82c91dcf-9e11-4a38-9899-b8a3c5273781"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "13/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("31a5a529-a977-437b-9311-a4803eae4003"),
                        new Guid("82c91dcf-9e11-4a38-9899-b8a3c5273781"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "Level4Etappe6Step13Text1"));

            return models;
        }

        /// <summary>
        /// Builds the final step: a feedback screen that, unlike every other step, uses strings
        /// beginning with "Shared" for its title and texts rather than the strings specific to this
        /// stage. It holds two star-rating rows and a free-text entry.
        /// </summary>
        private List<BaseModelGuid> CreateStep14()
        {
            var models = new List<BaseModelGuid>();

            // The step's own headline string is still specific to this stage, while the
            // ContentTitle below shows SharedStepFeedbackHeadline, so here the title widget does
            // not repeat the step headline.
            models.Add(_widgetFactory.CreateStepModel(
                        new Guid("02618275-6343-4cee-87b5-184974ff4c47"),
                        new Guid("61f4831e-b25c-4c5b-95a1-66d0e14f69f4"),
                        "Level4Etappe6Step14Headline",
                        "Level_4 Etappe_6_Screen_14",
                        false,
                        true,
                        int.MaxValue));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("0a0884dd-5930-45f7-8d29-2b360014319f"),
                        new Guid("02618275-6343-4cee-87b5-184974ff4c47"),
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        text1: "SharedStepFeedbackHeadline"));

            // "14/14" is the last counter value and matches the 14 passed to CreateStageModel.
            // Both are typed separately.
            models.Add(_widgetFactory.CreateWidgetModel(
                       new Guid("28848cea-0639-467c-ae96-71c452eefa61"),
                       new Guid("02618275-6343-4cee-87b5-184974ff4c47"),
                       6,
                       WidgetType.StepCounter,
                       WidgetDataType.None,
                       "6 StepCounter",
                       text1: "14/14"));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("1752a9f7-88c5-44e5-898f-d3f4da3f93fe"),
                        new Guid("02618275-6343-4cee-87b5-184974ff4c47"),
                        7,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "7 ContentDescription ",
                        text1: "SharedStepFeedbackText1"));

            // Each rating row has its own data type (FeedbackStarRating1 here, FeedbackStarRating2
            // in the next row) and the SetRating action, so the two rows are kept apart by data
            // type rather than by position.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("d7f9d97f-f64f-45c7-849a-e0871dd415b8"),
                        new Guid("02618275-6343-4cee-87b5-184974ff4c47"),
                        8,
                        WidgetType.TextItemRating,
                        widgetDataType: WidgetDataType.FeedbackStarRating1,
                        "8 TextItemRating 1 ",
                        text1: "SharedStepFeedbackText2",
                        actionType: ActionType.SetRating));

            // Second rating row, number 9, with FeedbackStarRating2 and the label string
            // SharedStepFeedbackText3.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("fc9c8ee5-960a-4ee7-9623-7a4b0374be39"),
                        new Guid("02618275-6343-4cee-87b5-184974ff4c47"),
                        9,
                        WidgetType.TextItemRating,
                        widgetDataType: WidgetDataType.FeedbackStarRating2,
                        "9 TextItemRating 2 ",
                        text1: "SharedStepFeedbackText3",
                        actionType: ActionType.SetRating));

            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("cd3824e5-5614-4d1a-9184-c73da493f8c4"),
                        new Guid("02618275-6343-4cee-87b5-184974ff4c47"),
                        10,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "10 ContentDescription ",
                        text1: "SharedStepFeedbackText4"));

            // Free-text entry bound to WidgetDataType.FeedbackText, the only widget in this file
            // with that data type.
            models.Add(_widgetFactory.CreateWidgetModel(
                        new Guid("ca56cbc6-c838-4c01-a29d-d7bede0d5829"),
                        new Guid("02618275-6343-4cee-87b5-184974ff4c47"),
                        11,
                        WidgetType.TextEntry,
                        widgetDataType:WidgetDataType.FeedbackText,
                        "11 TextEntry ",
                        text1: "SharedMyFeedback",
                        text2: "SharedMyFeedback"));


            return models;
        }
    }
}
