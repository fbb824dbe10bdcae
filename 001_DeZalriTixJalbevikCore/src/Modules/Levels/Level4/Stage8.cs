/*
 * Builds, in memory, the full content tree for one stage of level 4. The tree is one level model,
 * one stage model, thirteen step models and the widget models of each step, all returned as a
 * single flat list of BaseModelGuid. Every model is made through one shared WidgetFactory and
 * carries a hard-coded Guid. A child is tied to its parent only by passing the parent's Guid
 * string again, so the hierarchy lives entirely in repeated literals. Text arguments are
 * resource-style keys such as "Level4Etappe8Step3Text1", while images are named by file name.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level4
{
    /// <summary>
    /// Content provider for this stage. It keeps no state besides the factory, so each call to
    /// CreateStageWithChildren builds a new list carrying the same fixed Guids.
    /// </summary>
    public class Stage8 : ILoadableStage
    {
        /// <summary>
        /// A single factory instance is created with the stage and reused by every Create* helper
        /// below. It is readonly, so it is never swapped after construction.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        public Stage8()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Returns the level model first, then the stage model, then step 1 through step 13. Each
        /// step's list starts with its step model, followed by that step's widgets in the order
        /// they were added. The calls run in a fixed sequence and each helper is called once, so
        /// moving a line here reorders the returned list. Nothing here checks that Guids are
        /// unique; a Guid repeated by mistake ends up twice in the result.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            List<BaseModelGuid> newModels = new List<BaseModelGuid>();

            // The level and stage come before any step, so in the returned list every step's
            // parent Guid refers to a model that appears earlier.
            newModels.AddRange(CreateLevelAndStageModel());
            newModels.AddRange(CreateStep1());
            newModels.AddRange(CreateStep2());
            newModels.AddRange(CreateStep3());
            newModels.AddRange(CreateStep4());
            newModels.AddRange(CreateStep5());
            newModels.AddRange(CreateStep6());
            newModels.AddRange(CreateStep7());
            newModels.AddRange(CreateStep8());
            newModels.AddRange(CreateStep9());
            newModels.AddRange(CreateStep10());
            newModels.AddRange(CreateStep11());
            newModels.AddRange(CreateStep12());
            // Step 13 is appended last. It is the only step whose texts use Shared* keys rather
            // than Level4Etappe8* keys.
            newModels.AddRange(CreateStep13());

            return newModels;
        }

        /// <summary>
        /// Makes exactly two models: the level, and the stage that hangs under it through the
        /// level's Guid. Guid.Parse throws a FormatException on a malformed literal, so a typo in
        /// any id string fails the whole build at the first call rather than producing a partial
        /// list.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            var newModels = new List<BaseModelGuid>();

            // The level Guid is written out here and again as the stage's parent argument below.
            // Both literals must stay identical, because the link between them is only the parsed
            // value.
            newModels.Add(
                _widgetFactory.CreateLevelModel(Guid.Parse("1b525883-8357-4a62-812f-d8966f94c96b")));

            // The stage Guid "e649ad12-..." is repeated as the parent in every CreateStepModel
            // call in this class. The final argument 13 equals the number of CreateStepN helpers
            // called above and the denominator of every StepCounter text ("1/13" to "13/13").
            // Nothing derives these values, so adding or removing a step means changing each of
            // them by hand.
            newModels.Add(
                _widgetFactory.CreateStageModel(Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"),
                    Guid.Parse("1b525883-8357-4a62-812f-d8966f94c96b"), "Level4Etappe8Title", "Level4Etappe8Subtitle",
                    "EtappeOptimalWorkingTime", "Icon_4_8.png", 0f, 7, 13));

            return newModels;
        }

        /// <summary>
        /// Step 1 is a sorting screen with a title, a counter and an intro text. After those come
        /// fifteen bordered two-category items at positions 8 to 21, all pointing at the same
        /// answer key. It is one of only two steps, with step 4, that pass the extra arguments
        /// true, false, 0 to CreateStepModel.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            var newModels = new List<BaseModelGuid>();

            // The first Guid is this step's own id, and every widget below repeats it as its
            // parent. The second is the stage Guid from CreateLevelAndStageModel.
            newModels.Add(_widgetFactory.CreateStepModel(Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da"),
                Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"),
                "Level4Etappe8Step1Headline",
                "Level_4 Etappe_8_Screen_1", true, false, 0));

            // The integer after the parent Guid is repeated as the leading number of the label
            // string ("6 ContentTitle "). The title and the step counter both use 6 on every step
            // in this class.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("55490846-bd05-4344-9b6c-2fcc789f8ff5"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe8Step1Headline"
            ));

            // The counter is a literal string, "1/13", and is not computed from the step's
            // position. The next step carries "2/13", and so on, so reordering steps means editing
            // these strings.
            newModels.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("221f5d9c-ecd4-49ee-8b6f-a1f153f57fc7"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da"), 6, WidgetType.StepCounter,
                WidgetDataType.None, "6 StepCounter",
                "1/13"));

            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("373409bc-bdcf-4808-bba0-9d8976d9792c"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe8Step1Text1"
            ));
            // Each item passes its own text key, the shared key "Level4Etappe8Step1Answer", seven
            // nulls and then a double. The double lands in the same argument slot where the
            // checkmark widgets later in this class pass their first Double.MinValue. Here it is
            // either 1d or 2d.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("8130b56f-7c44-4bd2-a779-e2371cda2505"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 8,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "8 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text2", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 2d
            ));
            // This item, together with the ones at positions 11 and 15, passes 1d. The other
            // twelve of the fifteen items pass 2d. For example, Text3 gets 1d and its neighbours
            // Text2 and Text4 both get 2d.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("9f4bd3af-af16-4c7d-b28e-e7c8640a1917"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 9,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "9 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text3", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 1d
            ));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("335910e3-0b03-42c1-a04d-2cf7d38738b4"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 10,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "10 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text4", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 2d
            ));
            // Position 11, Text5, is the second of the three items with 1d.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("25332965-aa13-4586-96d0-6ea87e86d3e1"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 11,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "11 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text5", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 1d
            ));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("b61ecc3e-844b-4f2b-8f03-4dceaa39fd80"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 12,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "12 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text6", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 2d
            ));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("baf68be7-fd2e-453e-9bf7-2c0d849540e2"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 13,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "13 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text7", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 2d
            ));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("836cbf45-3460-4076-b18a-bf503a2534ce"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 14,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "14 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text8", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 2d
            ));
            // Position 15, Text9, is the last item with 1d. Every item from Text10 to Text15
            // passes 2d.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("d836faf2-a09f-495c-8fac-4b28672550fc"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 15,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "15 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text9", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 1d
            ));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e2e34ec9-3be4-4c8f-b680-ab11a4a72a8a"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 16,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "16 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text10", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 2d
            ));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("556afe5d-e5c3-4956-a8dd-c2e46e01a000"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 17,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "17 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text11", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 2d
            ));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("b94a73f2-abab-4615-a183-a4d2657e1d97"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 18,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "18 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text12", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 2d
            ));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("12b9ac4d-6f4e-41dc-8355-3784ff7bc6fc"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 19,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "19 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text13", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 2d
            ));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("cd111729-1a06-4950-8047-2a88e4474a25"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 20,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "20 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text14", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 2d
            ));
            // Position 21 closes the run. The text keys go from Text2 to Text15 while positions go
            // from 8 to 21, so the key number always equals the position minus 6. A new item
            // inserted in the middle needs both sequences shifted.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e07bfc63-0976-4cfc-9d09-620f78f81a32"),
                Guid.Parse("43a17659-8fc8-413d-9589-f8bd4c74d4da")
                , 21,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "21 TextItem2CategorySelectionBordered ",
                "Level4Etappe8Step1Text15", "Level4Etappe8Step1Answer", null, null, null, null, null, null, null, 2d
            ));

            return newModels;
        }

        /// <summary>
        /// Step 2 is a plain reading screen: title, counter, one description and an image. It uses
        /// the shorter CreateStepModel overload without the true, false, 0 arguments.
        /// </summary>
        private List<BaseModelGuid> CreateStep2()
        {
            var newModels = new List<BaseModelGuid>();

            newModels.Add(_widgetFactory.CreateStepModel(Guid.Parse("e155b050-4628-40fa-8413-9e28be99bc92"),
                Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"), "Level4Etappe8Step2Headline",
                "Level_4 Etappe_8_Screen_2"));

            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("281b3003-7bf0-400f-a98f-60d4bef7c7b0"),
                Guid.Parse("e155b050-4628-40fa-8413-9e28be99bc92")
                , 6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe8Step2Headline"
            ));

            newModels.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fdbe945f-b0a9-4663-809e-20facb6c9fec"),
                Guid.Parse("e155b050-4628-40fa-8413-9e28be99bc92"), 6, WidgetType.StepCounter,
                WidgetDataType.None, "6 StepCounter",
                "2/13"));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("505cffd4-e7d9-4aad-87c3-ee7f5fb215e9"),
                Guid.Parse("e155b050-4628-40fa-8413-9e28be99bc92")
                , 7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe8Step2Text1"
            ));
            // For ContentImage the label is followed by five nulls and then the image file name,
            // so the file name is the sixth argument after the label. Miscounting the nulls would
            // pass the file name into a different parameter, and the compiler does not catch it,
            // because the slots accept the same string type.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("b58b36b7-7e28-44e0-bde7-71d194ce9dc5"),
                Guid.Parse("e155b050-4628-40fa-8413-9e28be99bc92")
                , 8,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "8 ContentImage ", null, null, null, null, null,
                "a381_neg_Emotionen.png"));

            return newModels;
        }

        /// <summary>
        /// Step 3 shows three checkmark items between an intro text and a second text, then an
        /// image. Positions run from 6 to 12 with no gaps apart from the shared 6.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            var newModels = new List<BaseModelGuid>();

            newModels.Add(_widgetFactory.CreateStepModel(Guid.Parse("59670cac-e931-4aa8-90db-c951644e593a"),
                Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"), "Level4Etappe8Step3Headline",
                "Level_4 Etappe_8_Screen_3"));

            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("5389a68c-2a87-4f03-97b5-fbe198301af1"),
                Guid.Parse("59670cac-e931-4aa8-90db-c951644e593a")
                , 6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe8Step3Headline"
            ));

            newModels.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("aadc43af-3e2b-4284-9597-49de64c510d1"),
                Guid.Parse("59670cac-e931-4aa8-90db-c951644e593a"), 6, WidgetType.StepCounter,
                WidgetDataType.None, "6 StepCounter",
                "3/13"));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("56585abe-318f-4f20-a9c2-eb10a7ecefd9"),
                Guid.Parse("59670cac-e931-4aa8-90db-c951644e593a")
                , 7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe8Step3Text1"
            ));
            // Checkmark widgets take the text key, eight nulls, two Double.MinValue values and
            // true. The first Double.MinValue occupies the slot that holds 1d or 2d in step 1. The
            // label carries an ordinal ("1") after the type name, which the checkmarks in step 4
            // leave out.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e014debb-920f-4ef9-b88e-88e6ffdf1073"),
                Guid.Parse("59670cac-e931-4aa8-90db-c951644e593a")
                , 8,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "8 TextItemCheckmark 1 ",
                "Level4Etappe8Step3CheckmarkText1", null, null, null, null, null, null, null, null,
                Double.MinValue, Double.MinValue, true));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("85b40e73-551b-4572-8d8c-2f4e1721c033"),
                Guid.Parse("59670cac-e931-4aa8-90db-c951644e593a")
                , 9,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "9 TextItemCheckmark 2 ",
                "Level4Etappe8Step3CheckmarkText2", null, null, null, null, null, null, null, null,
                Double.MinValue, Double.MinValue, true));
            // Third and last checkmark of this step, at position 10. The following description
            // moves on to position 11.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("96bb6031-a069-45ef-aada-b31b1c655fa2"),
                Guid.Parse("59670cac-e931-4aa8-90db-c951644e593a")
                , 10,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "10 TextItemCheckmark 3 ",
                "Level4Etappe8Step3CheckmarkText3", null, null, null, null, null, null, null, null,
                Double.MinValue, Double.MinValue, true));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("209e00eb-ba95-48fc-b552-4b3ac2616919"),
                Guid.Parse("59670cac-e931-4aa8-90db-c951644e593a")
                , 11,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "11 ContentDescription ",
                "Level4Etappe8Step3Text2"
            ));
            // The image "check_alle.png" is the last widget of step 3, at position 12.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("0ca4a4a0-a20c-4aa9-9b88-8b42e483651d"),
                Guid.Parse("59670cac-e931-4aa8-90db-c951644e593a")
                , 12,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "12 ContentImage ", null, null, null, null, null,
                "check_alle.png"));

            return newModels;
        }

        /// <summary>
        /// Step 4 has four checkmarks, a second text and a list widget. Like step 1, it passes
        /// true, false, 0 to CreateStepModel.
        /// </summary>
        private List<BaseModelGuid> CreateStep4()
        {
            var newModels = new List<BaseModelGuid>();

            newModels.Add(_widgetFactory.CreateStepModel(Guid.Parse("4c604a08-e644-4ffd-81f4-4fa50aa763f5"),
                Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"), "Level4Etappe8Step4Headline",
                "Level_4 Etappe_8_Screen_4", true, false, 0));

            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("0fca842e-b8aa-4173-a984-c1f57ae86a73"),
                Guid.Parse("4c604a08-e644-4ffd-81f4-4fa50aa763f5")
                , 6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe8Step4Headline"
            ));

            newModels.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b745b839-9130-4bc2-a324-a60726371bae"),
                Guid.Parse("4c604a08-e644-4ffd-81f4-4fa50aa763f5"), 6, WidgetType.StepCounter,
                WidgetDataType.None, "6 StepCounter",
                "4/13"));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("09566894-8821-45bc-b4ee-6f09fe778064"),
                Guid.Parse("4c604a08-e644-4ffd-81f4-4fa50aa763f5")
                , 7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe8Step4Text1"
            ));
            // The arguments are the same as the step 3 checkmarks. Only the label drops the
            // ordinal suffix, so the label text is not a reliable way to count items.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("ededce7f-8b12-46b2-9278-3a3ac9d2c305"),
                Guid.Parse("4c604a08-e644-4ffd-81f4-4fa50aa763f5")
                , 8,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "8 TextItemCheckmark ",
                "Level4Etappe8Step4CheckmarkText1", null, null, null, null, null, null, null, null,
                Double.MinValue, Double.MinValue, true));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("9676bc89-5497-49a8-bc04-5c3598190044"),
                Guid.Parse("4c604a08-e644-4ffd-81f4-4fa50aa763f5")
                , 9,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "9 TextItemCheckmark ",
                "Level4Etappe8Step4CheckmarkText2", null, null, null, null, null, null, null, null,
                Double.MinValue, Double.MinValue, true));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e2c39f42-0812-4693-bb1f-b23d7d27d5f9"),
                Guid.Parse("4c604a08-e644-4ffd-81f4-4fa50aa763f5")
                , 10,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "10 TextItemCheckmark ",
                "Level4Etappe8Step4CheckmarkText3", null, null, null, null, null, null, null, null,
                Double.MinValue, Double.MinValue, true));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("3c91341c-5aa9-4aa4-911f-bca83d43b616"),
                Guid.Parse("4c604a08-e644-4ffd-81f4-4fa50aa763f5")
                , 11,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "11 TextItemCheckmark ",
                "Level4Etappe8Step4CheckmarkText4", null, null, null, null, null, null, null, null,
                Double.MinValue, Double.MinValue, true));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("6ec4fb77-359c-486f-91fb-945a861f5d34"),
                Guid.Parse("4c604a08-e644-4ffd-81f4-4fa50aa763f5")
                , 12,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "12 ContentDescription ",
                "Level4Etappe8Step4Text2"
            ));
            // The label reads "13 TextEntry ", but the type passed is WidgetType.List with list
            // type ControlSituation, plus a placeholder key and a footer key. The named
            // widgetListType argument skips every optional parameter between the footer and it.
            newModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("4187eb6c-ec99-44ca-be2c-79a2e0720242"),
                    Guid.Parse("4c604a08-e644-4ffd-81f4-4fa50aa763f5"),
                    13,
                    WidgetType.List,
                    WidgetDataType.None,
                    "13 TextEntry ",
                    "Level4Etappe8Step4Placeholder",
                    "Level4Etappe8Step4Footer",
                    widgetListType: WidgetListType.ControlSituation));

            return newModels;
        }

        /// <summary>
        /// Step 5 shows a title, a counter, a text, a list of type ControlSituationViewer, and a
        /// closing text. Nothing in this step refers to a Guid from step 4. The only thing it
        /// shares with step 4 is the ControlSituation family of WidgetListType.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            var newModels = new List<BaseModelGuid>();

            newModels.Add(_widgetFactory.CreateStepModel(Guid.Parse("936564cf-7959-4195-bd81-ac6508fbee26"),
                Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"), "Level4Etappe8Step5Headline",
                "Level_4 Etappe_8_Screen_5"));

            newModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("20737087-3800-45e4-9299-eedf5641525e"),
                    Guid.Parse("936564cf-7959-4195-bd81-ac6508fbee26"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe8Step5Headline"
                )
            );

            newModels.Add(
                _widgetFactory
                    .CreateWidgetModel(
                        Guid.Parse("a03123c1-cc95-4702-b939-dd365773e996"),
                        Guid.Parse("936564cf-7959-4195-bd81-ac6508fbee26"),
                        6, WidgetType.StepCounter,
                        WidgetDataType.None, "6 StepCounter",
                        "5/13")
            );

            newModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("c4c41f1f-dd54-484a-8b94-e46318290e46"),
                    Guid.Parse("936564cf-7959-4195-bd81-ac6508fbee26")
                    , 7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe8Step5Text1"
                )
            );

            // This list passes no text keys: seven nulls follow the label before the named
            // widgetListType. By contrast, the step 4 list passes placeholder and footer keys in
            // the first two of those slots.
            newModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("cca3f472-8513-47df-bc46-704fa6a6ef9b"),
                    Guid.Parse("936564cf-7959-4195-bd81-ac6508fbee26"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List TextItemBordered", null, null,
                    null, null, null, null, null,
                    widgetListType: WidgetListType.ControlSituationViewer)
            );

            // This description explicitly passes eight nulls and two Double.MinValue values, the
            // same tail as a checkmark minus the trailing true. The other ContentDescription calls
            // stop after the text key.
            newModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ae462759-0e42-4daf-a37f-30a5954b0b50"),
                    Guid.Parse("936564cf-7959-4195-bd81-ac6508fbee26"),
                    9,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "9 ContentDescription ",
                    "Level4Etappe8Step5Text2",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue)
            );

            return newModels;
        }

        /// <summary>
        /// Step 6 is the smallest step: only the title, the counter and one description, at
        /// positions 6, 6 and 7.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            var newModels = new List<BaseModelGuid>();

            newModels.Add(
                _widgetFactory.CreateStepModel(Guid.Parse("538ededf-6134-45f9-b75d-e7bf07ba57a9"),
                    Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"), "Level4Etappe8Step6Headline",
                    "Level_4 Etappe_8_Screen_6"));

            newModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("901eb26f-a99a-4efd-841a-ef9589d48307"),
                    Guid.Parse("538ededf-6134-45f9-b75d-e7bf07ba57a9"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe8Step6Headline")
                );

            newModels.Add(
                _widgetFactory
                    .CreateWidgetModel(
                        Guid.Parse("e8bc9bf1-c232-4d30-8ad7-c2ec82af4918"),
                        Guid.Parse("538ededf-6134-45f9-b75d-e7bf07ba57a9"),
                        6, WidgetType.StepCounter,
                        WidgetDataType.None, "6 StepCounter",
                        "6/13")
                );

            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("bf2ee4e8-3001-4bb0-af81-89a2473a364e"),
                    Guid.Parse("538ededf-6134-45f9-b75d-e7bf07ba57a9"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe8Step6Text1"
                )
            );

            return newModels;
        }

        /// <summary>
        /// Step 7 adds an image after its single description, using the same argument layout as the
        /// step 2 image.
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            var newModels = new List<BaseModelGuid>();

            newModels.Add(
                _widgetFactory.CreateStepModel(Guid.Parse("f0b7deef-7671-48fb-a9af-810b63aa309c"),
                    Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"), "Level4Etappe8Step7Headline",
                    "Level_4 Etappe_8_Screen_7"));

            newModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("f6a1a1cd-00a9-4eee-8849-509aaa50e741"),
                    Guid.Parse("f0b7deef-7671-48fb-a9af-810b63aa309c"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe8Step7Headline")
                );

            newModels.Add(
                _widgetFactory
                    .CreateWidgetModel(
                        Guid.Parse("8787870e-7ac1-4ccd-9c2a-622ae15c108a"),
                        Guid.Parse("f0b7deef-7671-48fb-a9af-810b63aa309c"),
                        6, WidgetType.StepCounter,
                        WidgetDataType.None, "6 StepCounter",
                        "7/13")
                );

            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("148d3da9-7248-45ca-b98f-81c2752aaaaf"),
                    Guid.Parse("f0b7deef-7671-48fb-a9af-810b63aa309c"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe8Step7Text1"
                )
            );

            // The file name "nein.png" again sits in the sixth slot after the label, behind five
            // nulls.
            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("15e66743-7f1d-4bcf-b5e7-740d275f9b3b"),
                    Guid.Parse("f0b7deef-7671-48fb-a9af-810b63aa309c"),
                    8,
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "8 ContentImage ", null, null, null, null, null,
                    "nein.png"));

            return newModels;
        }

        /// <summary>
        /// Step 8 places a single checkmark between two descriptions, at positions 7, 8 and 9.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            var newModels = new List<BaseModelGuid>();

            newModels.Add(
                _widgetFactory.CreateStepModel(Guid.Parse("ee4bcf88-673e-4905-9695-a58639341ab3"),
                    Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"), "Level4Etappe8Step8Headline",
                    "Level_4 Etappe_8_Screen_8"));

            newModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("5e8beb51-d3f7-4765-b597-047a62517f83"),
                    Guid.Parse("ee4bcf88-673e-4905-9695-a58639341ab3"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe8Step8Headline")
                );

            newModels.Add(
                _widgetFactory
                    .CreateWidgetModel(
                        Guid.Parse("824b81fb-571b-43a6-917b-15421ea45c55"),
                        Guid.Parse("ee4bcf88-673e-4905-9695-a58639341ab3"),
                        6, WidgetType.StepCounter,
                        WidgetDataType.None, "6 StepCounter",
                        "8/13")
                );

            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("1774b6b2-3a86-40ef-b11c-af01f3bf2e26"),
                    Guid.Parse("ee4bcf88-673e-4905-9695-a58639341ab3"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe8Step8Text1"
                )
            );

            // This is the only checkmark in the step. Its label has no trailing space or ordinal,
            // while those details vary from step to step and carry no meaning in the arguments.
            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("498ae8ad-3c7b-4890-ac60-0e648a6df49b"),
                    Guid.Parse("ee4bcf88-673e-4905-9695-a58639341ab3"),
                    8,
                    WidgetType.TextItemCheckmark,
                    WidgetDataType.None,
                    "8 TextItemCheckmark",
                    "Level4Etappe8Step8CheckmarkText1", null, null, null, null, null, null, null, null,
                    Double.MinValue, Double.MinValue, true));
            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("ea9b3a61-f915-432e-92e2-decd7b67df84"),
                    Guid.Parse("ee4bcf88-673e-4905-9695-a58639341ab3"),
                    9,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "9 ContentDescription ",
                    "Level4Etappe8Step8Text2"
                )
            );

            return newModels;
        }

        /// <summary>
        /// Step 9 has the longest mixed layout: description, image, description, three checkmarks
        /// and a final description, at positions 7 through 13.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            var newModels = new List<BaseModelGuid>();

            newModels.Add(
                _widgetFactory.CreateStepModel(Guid.Parse("4c5b9464-57bc-4c30-9096-4e79775555b0"),
                    Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"), "Level4Etappe8Step9Headline",
                    "Level_4 Etappe_8_Screen_9"));

            newModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ee340e70-c4a9-453d-95dc-7d5f2adac12e"),
                    Guid.Parse("4c5b9464-57bc-4c30-9096-4e79775555b0"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe8Step9Headline")
                );

            newModels.Add(
                _widgetFactory
                    .CreateWidgetModel(
                        Guid.Parse("ae18c13f-87ff-43d5-b684-783cb0d8439e"),
                        Guid.Parse("4c5b9464-57bc-4c30-9096-4e79775555b0"),
                        6, WidgetType.StepCounter,
                        WidgetDataType.None, "6 StepCounter",
                        "9/13")
                );

            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("1c5ef08a-db14-4df2-9d25-f394da4e03d1"),
                    Guid.Parse("4c5b9464-57bc-4c30-9096-4e79775555b0"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe8Step9Text1"
                )
            );

            // The image sits at position 8, between the two descriptions, so the checkmarks start
            // at 10 rather than 8 as in step 3.
            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("f011d2bf-98e0-4eb3-beb8-0862ec86b822"),
                    Guid.Parse("4c5b9464-57bc-4c30-9096-4e79775555b0"),
                    8,
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "8 ContentImage ", null, null, null, null, null,
                    "muss_satz.png"));

            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("3d2ee6d1-6c0d-4c82-86f5-33307e91f6d4"),
                    Guid.Parse("4c5b9464-57bc-4c30-9096-4e79775555b0"),
                    9,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "9 ContentDescription ",
                    "Level4Etappe8Step9Text2"
                )
            );

            // Checkmarks at positions 10, 11 and 12 use CheckmarkText1 to CheckmarkText3. Their
            // labels carry ordinals 1 to 3 as in step 3.
            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("bc9cc1f7-136f-461b-9027-3f98e60edbfa"),
                    Guid.Parse("4c5b9464-57bc-4c30-9096-4e79775555b0"),
                    10,
                    WidgetType.TextItemCheckmark,
                    WidgetDataType.None,
                    "10 TextItemCheckmark 1 ",
                    "Level4Etappe8Step9CheckmarkText1", null, null, null, null, null, null, null, null,
                    Double.MinValue, Double.MinValue, true));
            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("ad2636bf-4305-49eb-abd8-ca4e62922034"),
                    Guid.Parse("4c5b9464-57bc-4c30-9096-4e79775555b0"),
                    11,
                    WidgetType.TextItemCheckmark,
                    WidgetDataType.None,
                    "11 TextItemCheckmark 2 ",
                    "Level4Etappe8Step9CheckmarkText2", null, null, null, null, null, null, null, null,
                    Double.MinValue, Double.MinValue, true));
            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("7d12a30f-dfd5-4371-84f0-3eb77b42be44"),
                    Guid.Parse("4c5b9464-57bc-4c30-9096-4e79775555b0"),
                    12,
                    WidgetType.TextItemCheckmark,
                    WidgetDataType.None,
                    "12 TextItemCheckmark 3 ",
                    "Level4Etappe8Step9CheckmarkText3", null, null, null, null, null, null, null, null,
                    Double.MinValue, Double.MinValue, true));
            // The closing description at position 13 is the highest position used in this step. It
            // matches the position of the list widget in step 4.
            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("170a1bcd-e395-4d5a-ba27-6c31b7c0a055"),
                    Guid.Parse("4c5b9464-57bc-4c30-9096-4e79775555b0"),
                    13,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "13 ContentDescription ",
                    "Level4Etappe8Step9Text3"
                )
            );

            return newModels;
        }

        /// <summary>
        /// Step 10 mirrors step 4's entry list but uses list type INeedSituation and its own
        /// placeholder and footer keys. It has no checkmarks.
        /// </summary>
        private List<BaseModelGuid> CreateStep10()
        {
            var newModels = new List<BaseModelGuid>();

            newModels.Add(
                _widgetFactory.CreateStepModel(Guid.Parse("b9cb7b5d-79b5-475b-8a0f-70cafa3ea0cc"),
                    Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"), "Level4Etappe8Step10Headline",
                    "Level_4 Etappe_8_Screen_10"));

            newModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("16f4e6f3-0610-4beb-a82b-7b85619062f2"),
                    Guid.Parse("b9cb7b5d-79b5-475b-8a0f-70cafa3ea0cc"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe8Step10Headline")
                );

            newModels.Add(
                _widgetFactory
                    .CreateWidgetModel(
                        Guid.Parse("0add7113-d97d-418b-8439-a24b13e6bdf6"),
                        Guid.Parse("b9cb7b5d-79b5-475b-8a0f-70cafa3ea0cc"),
                        6, WidgetType.StepCounter,
                        WidgetDataType.None, "6 StepCounter",
                        "10/13")
                );

            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("5416d2a5-ead0-4939-92ca-2b45be17301e"),
                    Guid.Parse("b9cb7b5d-79b5-475b-8a0f-70cafa3ea0cc"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe8Step10Text1"
                )
            );

            // This list sits at position 8, directly after the description, and also carries a
            // "TextEntry" label with WidgetType.List as its type.
            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("f420540a-4534-43af-84fc-1194564ec343"),
                    Guid.Parse("b9cb7b5d-79b5-475b-8a0f-70cafa3ea0cc"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 TextEntry",
                    "Level4Etappe8Step10Placeholder",
                    "Level4Etappe8Step10Footer",
                    widgetListType: WidgetListType.INeedSituation));

            return newModels;
        }

        /// <summary>
        /// Step 11 mirrors step 5 with list type INeedSituationViewer. As with steps 4 and 5, the
        /// connection to step 10 is only the pairing of list types; no Guid is shared.
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            var newModels = new List<BaseModelGuid>();

            newModels.Add(
                _widgetFactory.CreateStepModel(Guid.Parse("91738f03-3462-470a-96a4-9c5c199cb6d9"),
                    Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"), "Level4Etappe8Step11Headline",
                    "Level_4 Etappe_8_Screen_11"));

            newModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("53933ca0-4223-43d5-985c-ab6a8ab471e6"),
                    Guid.Parse("91738f03-3462-470a-96a4-9c5c199cb6d9"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe8Step11Headline")
                );

            newModels.Add(
                _widgetFactory
                    .CreateWidgetModel(
                        Guid.Parse("c8d1d744-cd49-4850-a7ec-b30ac95caac5"),
                        Guid.Parse("91738f03-3462-470a-96a4-9c5c199cb6d9"),
                        6, WidgetType.StepCounter,
                        WidgetDataType.None, "6 StepCounter",
                        "11/13")
                );

            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("d48c3d60-0ef9-48a8-838a-66d9225959ae"),
                    Guid.Parse("91738f03-3462-470a-96a4-9c5c199cb6d9"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe8Step11Text1"
                )
            );

            // The nulls and named widgetListType are arranged the same way as the step 5 viewer
            // list, so both viewer lists pass no text keys.
            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("0905a619-c892-4fc8-b39e-d7f662fa72f5"),
                    Guid.Parse("91738f03-3462-470a-96a4-9c5c199cb6d9"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List TextItemBordered", null, null,
                    null, null, null, null, null,
                    widgetListType: WidgetListType.INeedSituationViewer));

            // As in step 5, the closing description spells out the null and Double.MinValue tail
            // rather than stopping at the text key.
            newModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("a773b425-a709-4013-9f61-af426a16b116"),
                    Guid.Parse("91738f03-3462-470a-96a4-9c5c199cb6d9"),
                    9,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "9 ContentDescription ",
                    "Level4Etappe8Step11Text2",
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    Double.MinValue,
                    Double.MinValue)
            );

            return newModels;
        }

        /// <summary>
        /// Step 12 is a reading screen with a title, a counter, one description and the image
        /// "a199_MeineZiele.png".
        /// </summary>
        private List<BaseModelGuid> CreateStep12()
        {
            var newModels = new List<BaseModelGuid>();

            newModels.Add(
                _widgetFactory.CreateStepModel(Guid.Parse("7d846990-ff5f-4c0b-b3fc-535e22bf08a6"),
                    Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"), "Level4Etappe8Step12Headline",
                    "Level_4 Etappe_8_Screen_12"));

            newModels.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("5015b022-a101-4a03-9e80-9048daa1fd0d"),
                    Guid.Parse("7d846990-ff5f-4c0b-b3fc-535e22bf08a6"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level4Etappe8Step12Headline")
                );

            newModels.Add(
                _widgetFactory
                    .CreateWidgetModel(
                        Guid.Parse("b318d2da-59ca-4725-a04f-82c9e4ef8bda"),
                        Guid.Parse("7d846990-ff5f-4c0b-b3fc-535e22bf08a6"),
                        6, WidgetType.StepCounter,
                        WidgetDataType.None, "6 StepCounter",
                        "12/13")
                );

            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("266a1479-7a1a-463d-a926-dc43de115a35"),
                    Guid.Parse("7d846990-ff5f-4c0b-b3fc-535e22bf08a6"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level4Etappe8Step12Text1"
                )
            );

            newModels.Add(_widgetFactory
                .CreateWidgetModel(
                    Guid.Parse("1e4da0fa-934e-47ac-ba3c-ecb18ee99eaf"),
                    Guid.Parse("7d846990-ff5f-4c0b-b3fc-535e22bf08a6"),
                    8,
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "8 ContentImage ", null, null, null, null, null,
                    "a199_MeineZiele.png"));

            return newModels;
        }

        /// <summary>
        /// The last step is a feedback screen. Its title and texts use SharedStepFeedback* keys
        /// instead of stage-specific ones, and it is the only step whose widgets use a
        /// WidgetDataType other than None.
        /// </summary>
        private List<BaseModelGuid> CreateStep13()
        {
            var newModels = new List<BaseModelGuid>();

            newModels.Add(_widgetFactory.CreateStepModel(Guid.Parse("38fa9bc0-3305-4185-bb23-906e7d5cf54b"),
                Guid.Parse("e649ad12-7e62-407c-9b96-366ab80cea2f"),
                "Level4Etappe8Step13Headline",
                "Level_4 Etappe_8_Screen_13"));

            // The title key here is "SharedStepFeedbackHeadline", unlike the step headline
            // "Level4Etappe8Step13Headline" passed to CreateStepModel above. Every other step uses
            // the same key for both.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("685417b9-70b9-48df-a1b1-d1eb1ea17527"),
                Guid.Parse("38fa9bc0-3305-4185-bb23-906e7d5cf54b")
                , 6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "SharedStepFeedbackHeadline"
            ));

            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("00732731-de82-41f1-b6b3-8ebc8398fcb1"),
                Guid.Parse("38fa9bc0-3305-4185-bb23-906e7d5cf54b"), 6, WidgetType.StepCounter,
                WidgetDataType.None, "6 StepCounter",
                "13/13"));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("fec7105e-34e7-4093-8b76-397cdf75a09f"),
                Guid.Parse("38fa9bc0-3305-4185-bb23-906e7d5cf54b")
                , 7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "SharedStepFeedbackText1"
            ));
            // The two rating widgets differ only in Guid, position, label, text key and data type:
            // FeedbackStarRating1 here and FeedbackStarRating2 next. Both pass actionType:
            // ActionType.SetRating as a named argument, skipping the remaining optional
            // parameters.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("2c95f62c-9930-4726-ba52-9971e2448232"),
                Guid.Parse("38fa9bc0-3305-4185-bb23-906e7d5cf54b")
                , 8,
                WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating1,
                "8 TextItemRating 1 ",
                "SharedStepFeedbackText2", null, null, null,
                actionType: ActionType.SetRating
            ));
            // The second rating uses FeedbackStarRating2, so the two ratings are told apart by
            // their data type, not by their shared action type.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("c2a48379-27b9-4781-b31a-5acf77da9d45"),
                Guid.Parse("38fa9bc0-3305-4185-bb23-906e7d5cf54b")
                , 9,
                WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating2,
                "9 TextItemRating 2 ",
                "SharedStepFeedbackText3", null, null, null,
                actionType: ActionType.SetRating
            ));
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("f4ff22f1-17c3-4fa4-bb7c-25930dc5b161"),
                Guid.Parse("38fa9bc0-3305-4185-bb23-906e7d5cf54b")
                , 10,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "10 ContentDescription ",
                "SharedStepFeedbackText4"
            ));
            // The feedback entry is a real WidgetType.TextEntry with data type FeedbackText. The
            // key "SharedMyFeedback" is passed twice, in the same two slots that hold the
            // placeholder and footer keys of the list widgets.
            newModels.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("593eef80-bcf7-4454-b416-850c6e4c3438"),
                Guid.Parse("38fa9bc0-3305-4185-bb23-906e7d5cf54b")
                , 11,
                WidgetType.TextEntry,
                WidgetDataType.FeedbackText,
                "11 TextEntry",
                "SharedMyFeedback",
                "SharedMyFeedback"
            ));

            // This list ends the stage. CreateStageWithChildren appends it last, so the feedback
            // widgets are the final entries of the returned list.
            return newModels;
        }
    }
}
