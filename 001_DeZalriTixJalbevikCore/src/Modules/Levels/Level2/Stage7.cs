/*
 * Builds the content models for stage 7 of level 2 as one flat list of BaseModelGuid: a level
 * model, a stage model, then fourteen step models, each followed by its widget models. Each object
 * gets a fixed Guid, and parents and children are tied together only by passing the parent's Guid
 * string again when the child is created. The public entry method calls one private builder per
 * step in a fixed order. All builders share one WidgetFactory, which does the actual model
 * construction. Nothing is stored between calls, so each call returns a newly built list.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
    /// <summary>
    /// Implements ILoadableStage by returning the whole stage tree as data. The class keeps no
    /// state apart from the factory, so the entry method can be called more than once and builds a
    /// new list each time.
    /// </summary>
    public class Stage7 : ILoadableStage
    {
        /// <summary>
        /// The one factory every builder method calls. It is set once in the constructor and never
        /// replaced, so all models from one Stage7 instance come from the same factory object.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Creates the factory directly instead of receiving it, so constructing a Stage7 needs no
        /// arguments or outside setup.
        /// </summary>
        public Stage7()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Concatenates the builders' lists into one list. The level and stage models are added
        /// first, so the list holds those parents before any step that refers to the stage Guid.
        /// Steps follow in the order of the calls below, and each step's widgets come right after
        /// that step's model. With 14 steps plus the two header models, the result holds 2 + 14
        /// step models + their widgets.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            var output = new List<BaseModelGuid>();

            // Adds the two header models before any step. Moving this line would change the list
            // order so that steps appear before the stage they point at.
            output.AddRange(CreateLevelAndStageModel());

            // The number in each builder's name (328, 329, ...) matches the prefix of the step's
            // second string argument. The numbers have gaps (333, 336–338 are not used), but the
            // headline keys and counters inside run without gaps from Step1 and "1/14" to Step14
            // and "14/14". To insert a step, renumber these keys and every "n/14" counter, not
            // just this call list.
            output.AddRange(CreateStep328_Etappe7());
            output.AddRange(CreateStep329_Etappe7());
            output.AddRange(CreateStep330_Etappe7());
            output.AddRange(CreateStep331_Etappe7());
            output.AddRange(CreateStep332_Etappe7());
            // The jump from 332 to 334 is only in the method names. This builder still produces
            // headline key Step6 and counter "6/14", directly after Step5 from the previous call.
            output.AddRange(CreateStep334_Etappe7());
            output.AddRange(CreateStep335_Etappe7());
            // Method numbering jumps from 335 to 339 here, yet this builder is the eighth step
            // ("8/14"). Order in the output depends only on the order of these calls, not on the
            // numbers in the names.
            output.AddRange(CreateStep339_Etappe7());
            output.AddRange(CreateStep340_Etappe7());
            output.AddRange(CreateStep341_Etappe7());
            output.AddRange(CreateStep342_Etappe7());
            output.AddRange(CreateStep343_Etappe7());
            output.AddRange(CreateStep344_Etappe7());
            output.AddRange(CreateStep345_Etappe7());

            // The list is built fresh on each call, so a caller can change it without affecting
            // later calls.
            return output;
        }

        /// <summary>
        /// Returns exactly two models. The level Guid "d03d1b02-..." is passed first to
        /// CreateLevelModel and then again as the second argument of CreateStageModel, which ties
        /// the stage to that level. The stage's own Guid "4830c87d-..." is reused by every step
        /// builder below, 15 occurrences in all counting this one. Changing it here without
        /// changing every step call would leave the steps pointing at a Guid that no stage model in
        /// this list carries.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The stage's string arguments are resource-style keys and an icon file name, not
            // displayed text. The final argument, 14, equals the number of step builders called
            // from CreateStageWithChildren. If steps are added or removed, this value and the
            // "n/14" strings should be changed with them.
            return new List<BaseModelGuid>
            {
				_widgetFactory.CreateLevelModel(Guid.Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9")),
				_widgetFactory.CreateStageModel(Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), Guid.Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9"), "Level2Etappe7Title", "Level2Etappe7Subtitle", "EtappeOptimalWorkingTime", "Etappe7_Icon.png", 0f, 3, 14)

            };
        }


 		/// <summary>
 		/// Step 1: a step model plus title, step counter and description widgets. Every step
 		/// builder follows the same pattern: first the step model with the stage Guid as parent,
 		/// then widgets whose second Guid is the step's own Guid. A widget whose second Guid is
 		/// mistyped would belong to no step in this list.
 		/// </summary>
 		private List<BaseModelGuid> CreateStep328_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			// Guid.Parse throws a FormatException if a literal is not a valid Guid, and this
			// method runs while the list is being built. So one malformed string stops the whole
			// stage from being built, not just this step. The trailing false, true pair is used by
			// twelve of the fourteen steps; steps 5 and 7 pass true, false, 0 instead.
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("84d51ac3-2a18-4ad4-9edd-a46fbd963db3"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step1Headline", "328_Übungsprogramm_Level2_Etappe7_1/14", false, true));
			
			// The integer before the widget type runs 6, 6, 7, 8, ... within each step, and the
			// same number is repeated at the start of the widget's name string. Title and step
			// counter both use 6 in every step. The last argument reuses the step's headline key,
			// so the title widget and the step model show the same key.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7a8a9083-9acf-4932-8010-aa0763402868"), Guid.Parse("84d51ac3-2a18-4ad4-9edd-a46fbd963db3"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step1Headline"));
			
			// The counter text is a literal "1/14". Its denominator is the same as the 14 passed
			// to the stage model.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5376a190-1463-4f28-a53a-6f0cefc85495"), Guid.Parse("84d51ac3-2a18-4ad4-9edd-a46fbd963db3"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/14"));
			
			// Short CreateWidgetModel calls like this one pass only a key string. The longer calls
			// elsewhere in this file spell out every later parameter, using null, double.MinValue,
			// false and the None enum members where nothing is set.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("29306def-898f-4f4f-84f8-5571105b4c3b"), Guid.Parse("84d51ac3-2a18-4ad4-9edd-a46fbd963db3"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe7Step1Text"));
			
			return output;
		}
 		/// <summary>
 		/// Step 2 adds an activity counter between two description blocks, so this step has five
 		/// widgets where step 1 has three.
 		/// </summary>
 		private List<BaseModelGuid> CreateStep329_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("e47d9714-5882-45e7-b86f-7d5acb039a15"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step2Headline", "329_Übungsprogramm_Level2_Etappe7_2/14", false, true));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2e508b64-eb52-4668-8967-f3c7a7bffeca"), Guid.Parse("e47d9714-5882-45e7-b86f-7d5acb039a15"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step2Headline"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("59bd8511-ccdf-4e9e-abb2-0dbbb73ac040"), Guid.Parse("e47d9714-5882-45e7-b86f-7d5acb039a15"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/14"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8adaaef8-6e92-479c-97eb-d6e031000ac8"), Guid.Parse("e47d9714-5882-45e7-b86f-7d5acb039a15"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe7Step2Text"));
			
			// The activity counter is the first widget so far with a data type other than None:
			// CompletedRelaxations. Its key "MyProgressWeekCompletedRelaxation" sits in the third
			// string slot, after the null where the other widgets put their display key. Both
			// double slots hold double.MinValue, which is also the value used by widgets that set
			// neither number.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("99620632-6838-4676-af0c-9a5672ba47e7"), Guid.Parse("e47d9714-5882-45e7-b86f-7d5acb039a15"), 8, WidgetType.ActivityCounter, WidgetDataType.CompletedRelaxations, "8 ActivityCounter", null, "MyProgressWeekCompletedRelaxation", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("04248ae3-e3a8-4614-8a7b-16661b45dbfd"), Guid.Parse("e47d9714-5882-45e7-b86f-7d5acb039a15"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level2Etappe7Step2Text2"));
			
			return output;
		}
 		/// <summary>
 		/// Step 3 is the plain layout of title, counter and description, followed by one image.
 		/// </summary>
 		private List<BaseModelGuid> CreateStep330_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("034f86ef-e293-4f7d-aab1-a2cc981ab363"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step3Headline", "330_Übungsprogramm_Level2_Etappe7_3/14", false, true));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("653cef46-3702-4932-b245-f058e7b5ca06"), Guid.Parse("034f86ef-e293-4f7d-aab1-a2cc981ab363"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step3Headline"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2b881e89-91d7-4451-a4a8-21af8bda1ab4"), Guid.Parse("034f86ef-e293-4f7d-aab1-a2cc981ab363"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/14"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1eb15bda-e347-4adf-9d38-09cd6efdb576"), Guid.Parse("034f86ef-e293-4f7d-aab1-a2cc981ab363"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe7Step3Text"));
			
			// For images, the file name is passed in the sixth string position after the name,
			// with five nulls before it. That position comes only from the shape of this call, so
			// moving the name one slot either way would put it in a different parameter.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("54f2e5c9-f8d8-4234-92e0-8ec875273747"), Guid.Parse("034f86ef-e293-4f7d-aab1-a2cc981ab363"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "a330_WolkeplusminusBernd.png"));
			
			return output;
		}
 		/// <summary>
 		/// Step 4 has the same shape as step 3: a description followed by one content image.
 		/// </summary>
 		private List<BaseModelGuid> CreateStep331_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("2a3c04b5-acc4-4dc6-9721-d0adf8f22cd4"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step4Headline", "331_Übungsprogramm_Level2_Etappe7_4/14", false, true));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("41620029-9d83-4f0c-a081-a5c85f303c89"), Guid.Parse("2a3c04b5-acc4-4dc6-9721-d0adf8f22cd4"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step4Headline"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("71c219d0-896f-4eaa-bade-c74fb290ecf3"), Guid.Parse("2a3c04b5-acc4-4dc6-9721-d0adf8f22cd4"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/14"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e57912b6-ae62-4bb0-97fe-d2c7a520c57d"), Guid.Parse("2a3c04b5-acc4-4dc6-9721-d0adf8f22cd4"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe7Step4Text"));
			
			// Each step builder has its own Guid literals. Copying a builder to make a new step
			// needs new Guids for the step and every widget, or two models would share one id.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c1f590e7-8db7-4151-b7d3-0fb1439fef37"), Guid.Parse("2a3c04b5-acc4-4dc6-9721-d0adf8f22cd4"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "a331_Foxi_Gedankenblase.png"));
			
			return output;
		}
 		/// <summary>
 		/// Step 5 is one of the two steps built with true, false, 0. It holds the first interactive
 		/// widgets in this stage: a help button and an editable list.
 		/// </summary>
 		private List<BaseModelGuid> CreateStep332_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			// Unlike most steps, the boolean pair here is true, false and an extra 0 follows. Step
			// 7 is the only other step with this form, and it too holds widgets whose data type is
			// not None.
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("e9e0aa2c-dbc1-4caa-b310-7adc049be3d9"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step5Headline", "332_Übungsprogramm_Level2_Etappe7_5/14", true, false, 0));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("826e4070-01e8-4284-8457-663959aa1f50"), Guid.Parse("e9e0aa2c-dbc1-4caa-b310-7adc049be3d9"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step5Headline"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("33c14bc4-1791-4b7d-a498-9205b0a2b9f0"), Guid.Parse("e9e0aa2c-dbc1-4caa-b310-7adc049be3d9"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/14"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("038c6785-bb5b-4d56-8b9a-cd7b9952a04e"), Guid.Parse("e9e0aa2c-dbc1-4caa-b310-7adc049be3d9"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe7Step5Text"));
			
			// The image button has both double slots at double.MinValue. It carries two keys, one
			// for its button text and one for its overlay text, in the slots just before the
			// action. Its action is ShowScrollableOkDialog, the only place that action is used in
			// this file.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8b6a2fee-d35a-41d3-abe5-b9699efc9082"), Guid.Parse("e9e0aa2c-dbc1-4caa-b310-7adc049be3d9"), 8, WidgetType.ImageButton, WidgetDataType.None, "8 ImageButton", null, null, null, null, null, "questionmark.png", null, null, null, double.MinValue, double.MinValue, false, false, "Level2Etappe7Step5ButtonText", "Level2Etappe7Step5OverlayText", ActionType.ShowScrollableOkDialog, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None));
			
			// The list widget is named "9 TextEntryList" but has type WidgetType.List. What it
			// does is set by the final argument, WidgetListType.MyTop3FeelingsSetter. Both Guid
			// slots before it hold default(Guid), the all-zero value, because the list type
			// follows them in the parameter order.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("98a94619-a653-49da-82ba-fd281a7da955"), Guid.Parse("e9e0aa2c-dbc1-4caa-b310-7adc049be3d9"), 9, WidgetType.List, WidgetDataType.None, "9 TextEntryList", "Level2Etappe7Step5Placeholder", "Level2Etappe7Step5Footer", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default(Guid), default(Guid), WidgetListType.MyTop3FeelingsSetter));
			
			return output;
		}
 		/// <summary>
 		/// Step 6 reuses the same WidgetType.List as step 5. It passes
 		/// WidgetListType.MyTop3FeelingsViewer instead of the setter, and it uses the plain false,
 		/// true step form.
 		/// </summary>
 		private List<BaseModelGuid> CreateStep334_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("b86ada82-eef0-4501-9d1c-5d60ac9cf637"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step6Headline", "334_Übungsprogramm_Level2_Etappe7_6/14", false, true));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1dffaaee-1b2d-4f40-9264-10aa6921dad6"), Guid.Parse("b86ada82-eef0-4501-9d1c-5d60ac9cf637"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step6Headline"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("363ba41a-ab1d-46cd-8af1-ebee2479e6ed"), Guid.Parse("b86ada82-eef0-4501-9d1c-5d60ac9cf637"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/14"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("af2e8508-fec4-4eb5-a1f1-f5d2ef5b49ba"), Guid.Parse("b86ada82-eef0-4501-9d1c-5d60ac9cf637"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe7Step6Text"));
			
			// All string slots are null here. The only settings that make this list different from
			// step 5's are its list type and name, so the list type decides which of the two list
			// variants this widget is.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c3181ebf-b2b3-45e6-a0ef-20001445ada5"), Guid.Parse("b86ada82-eef0-4501-9d1c-5d60ac9cf637"), 8, WidgetType.List, WidgetDataType.None, "8 BorderedTextItemList", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default(Guid), default(Guid), WidgetListType.MyTop3FeelingsViewer));
			
			return output;
		}
 		/// <summary>
 		/// Step 7 adds three checkmark items, all with data type TopThreeFeelings. They differ only
 		/// in the number 1, 2 or 3 placed in the first double slot, which other widgets leave at
 		/// double.MinValue.
 		/// </summary>
 		private List<BaseModelGuid> CreateStep335_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			// Uses the same true, false, 0 form as step 5, so the two steps built around the
			// TopThreeFeelings and MyTop3Feelings values share this setting.
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("1a330564-4671-4dc8-9a2d-3ec84757b154"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step7Headline", "335_Übungsprogramm_Level2_Etappe7_7/14", true, false, 0));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3b102b79-3ab3-44f3-9e64-17575bfb3b22"), Guid.Parse("1a330564-4671-4dc8-9a2d-3ec84757b154"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step7Headline"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5f6e2f36-8ca3-4f59-8979-8673da98461f"), Guid.Parse("1a330564-4671-4dc8-9a2d-3ec84757b154"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/14"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5b6bcdad-af8a-4dee-935f-c394a889fda1"), Guid.Parse("1a330564-4671-4dc8-9a2d-3ec84757b154"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe7Step7Text"));
			
			// Item 1 of three. The number in the first double slot is the only value that
			// separates this widget's data from the two below, since all three use the same data
			// type and the same ShowFeelingsBodyScheme action. Two items with the same number here
			// would differ only in Guid, name and order.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e749d613-7f47-495c-8ad6-22501f2ec83c"), Guid.Parse("1a330564-4671-4dc8-9a2d-3ec84757b154"), 8, WidgetType.TextItemBorderedCheckmark, WidgetDataType.TopThreeFeelings, "8 TextItemBordered 1", null, null, null, null, null, null, null, null, null, 1, double.MinValue, false, false, null, null, ActionType.ShowFeelingsBodyScheme, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None));
			
			// Item 2: same as the one above except for its Guid, its order 9, its name and the
			// number 2.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("187918b7-3399-433b-a8b2-4b59f7ff0725"), Guid.Parse("1a330564-4671-4dc8-9a2d-3ec84757b154"), 9, WidgetType.TextItemBorderedCheckmark, WidgetDataType.TopThreeFeelings, "9 TextItemBordered 2", null, null, null, null, null, null, null, null, null, 2, double.MinValue, false, false, null, null, ActionType.ShowFeelingsBodyScheme, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None));
			
			// Item 3 finishes the run 1, 2, 3, in the same order as the widgets' order values 8,
			// 9, 10.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6edb936e-0a93-4700-8751-3148ea1eaadc"), Guid.Parse("1a330564-4671-4dc8-9a2d-3ec84757b154"), 10, WidgetType.TextItemBorderedCheckmark, WidgetDataType.TopThreeFeelings, "10 TextItemBordered 3", null, null, null, null, null, null, null, null, null, 3, double.MinValue, false, false, null, null, ActionType.ShowFeelingsBodyScheme, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None));
			
			return output;
		}
 		/// <summary>
 		/// Step 8 uses the title, counter, description and image layout again, with a different
 		/// image file.
 		/// </summary>
 		private List<BaseModelGuid> CreateStep339_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("1671bc7a-d6f7-4665-9add-c9d916c50951"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step8Headline", "339_Übungsprogramm_Level2_Etappe7_8/14", false, true));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d617a698-1115-4c2d-ac85-aef6be4a9e50"), Guid.Parse("1671bc7a-d6f7-4665-9add-c9d916c50951"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step8Headline"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e479b85f-5d9b-49a9-a8c6-f6cee1f02cc1"), Guid.Parse("1671bc7a-d6f7-4665-9add-c9d916c50951"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "8/14"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("87054754-a103-4648-97fa-fedc0a741306"), Guid.Parse("1671bc7a-d6f7-4665-9add-c9d916c50951"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe7Step8Text"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1f4a7c8c-bc70-43dd-aba7-49710971d93e"), Guid.Parse("1671bc7a-d6f7-4665-9add-c9d916c50951"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "a339_Planer_Smiley.png"));
			
			return output;
		}
 		/// <summary>
 		/// Step 9 puts a meditation widget after the description.
 		/// </summary>
 		private List<BaseModelGuid> CreateStep340_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("fa35babb-d8b1-4c34-9736-c476bfda45c9"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step9Headline", "340_Übungsprogramm_Level2_Etappe7_9/14", false, true));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d9a19cfc-5e8d-40fa-8016-e55555f39b4a"), Guid.Parse("fa35babb-d8b1-4c34-9736-c476bfda45c9"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step9Headline"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a2577954-dd44-440e-a394-55994cdb4bcf"), Guid.Parse("fa35babb-d8b1-4c34-9736-c476bfda45c9"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "9/14"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c0533810-c660-4943-ada3-cdd16b2ad063"), Guid.Parse("fa35babb-d8b1-4c34-9736-c476bfda45c9"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe7Step9Text"));
			
			// The meditation widget passes 8 in the first double slot, where the checkmark items
			// pass 1 to 3 and most widgets pass double.MinValue. This call is the only one here
			// that sets that slot for WidgetType.Meditation.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3ff24e6c-6359-4fb4-9ec1-ed383ab592f2"), Guid.Parse("fa35babb-d8b1-4c34-9736-c476bfda45c9"), 8, WidgetType.Meditation, WidgetDataType.None, "8 Meditation", null, null, null, null, null, null, null, null, null, 8, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None));
			
			return output;
		}
 		/// <summary>
 		/// Step 10 lists four numbered red text items after the description. The step holds 3 + 4 =
 		/// 7 widgets, with order values 6, 6, 7, 8, 9, 10, 11.
 		/// </summary>
 		private List<BaseModelGuid> CreateStep341_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("53e73a44-922c-4748-b278-df54b9a9910a"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step10Headline", "341_Übungsprogramm_Level2_Etappe7_10/14", false, true));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8457d671-a4e2-432c-85a3-9abf5b50b713"), Guid.Parse("53e73a44-922c-4748-b278-df54b9a9910a"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step10Headline"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("da943440-e609-4846-b28c-71383cbe105a"), Guid.Parse("53e73a44-922c-4748-b278-df54b9a9910a"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "10/14"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b7f61e72-eb67-4756-bcea-62fa2fb21faa"), Guid.Parse("53e73a44-922c-4748-b278-df54b9a9910a"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe7Step10Text"));
			
			// For numbered items, the visible number "1" is passed as the first string and the
			// text key as the second. The number string, the item's order value and the digit at
			// the end of the key are three separate literals and have to be changed together.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("bf53eda4-4fd9-4ffc-b296-786922429e81"), Guid.Parse("53e73a44-922c-4748-b278-df54b9a9910a"), 8, WidgetType.TextItemNumberedRed, WidgetDataType.None, "8 TextItemNumberedRed 1", "1", "Level2Etappe7Step10NumberedRed1"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fb0867e3-89d5-4baf-9543-4a827b42af13"), Guid.Parse("53e73a44-922c-4748-b278-df54b9a9910a"), 9, WidgetType.TextItemNumberedRed, WidgetDataType.None, "9 TextItemNumberedRed 2", "2", "Level2Etappe7Step10NumberedRed2"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("92a5c08b-31c5-44ca-b981-7d0ba06f4d3b"), Guid.Parse("53e73a44-922c-4748-b278-df54b9a9910a"), 10, WidgetType.TextItemNumberedRed, WidgetDataType.None, "10 TextItemNumberedRed 3", "3", "Level2Etappe7Step10NumberedRed3"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6a983f83-4fd4-4a55-ac9a-d2ba17f6c0f5"), Guid.Parse("53e73a44-922c-4748-b278-df54b9a9910a"), 11, WidgetType.TextItemNumberedRed, WidgetDataType.None, "11 TextItemNumberedRed 4", "4", "Level2Etappe7Step10NumberedRed4"));
			
			return output;
		}
 		/// <summary>
 		/// Step 11 follows the numbered-item pattern of step 10, with three items instead of four
 		/// and a second description at order 11.
 		/// </summary>
 		private List<BaseModelGuid> CreateStep342_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("3957d638-f068-4bb2-bae8-4a9d7c376380"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step11Headline", "342_Übungsprogramm_Level2_Etappe7_11/14", false, true));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("bd678022-c529-4423-a46e-30d51a321e2a"), Guid.Parse("3957d638-f068-4bb2-bae8-4a9d7c376380"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step11Headline"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("04adc34c-8a56-498f-8eb6-e168803ec77e"), Guid.Parse("3957d638-f068-4bb2-bae8-4a9d7c376380"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "11/14"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("43b9ff3f-d03b-4e8a-b70b-a01fb1020853"), Guid.Parse("3957d638-f068-4bb2-bae8-4a9d7c376380"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe7Step11Text"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b2ba13a6-2798-4947-bcb4-dbbd7fdabd67"), Guid.Parse("3957d638-f068-4bb2-bae8-4a9d7c376380"), 8, WidgetType.TextItemNumberedRed, WidgetDataType.None, "8 TextItemNumberedRed 1", "1", "Level2Etappe7Step11NumberedRed1"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("445494a6-7ddb-4811-9c53-274d425024a1"), Guid.Parse("3957d638-f068-4bb2-bae8-4a9d7c376380"), 9, WidgetType.TextItemNumberedRed, WidgetDataType.None, "9 TextItemNumberedRed 2", "2", "Level2Etappe7Step11NumberedRed2"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5db70308-c590-4a4b-ad5d-a525c8b02e59"), Guid.Parse("3957d638-f068-4bb2-bae8-4a9d7c376380"), 10, WidgetType.TextItemNumberedRed, WidgetDataType.None, "10 TextItemNumberedRed 3", "3", "Level2Etappe7Step11NumberedRed3"));
			
			// The closing description uses key suffix "Text2" and the next free order, 11, after
			// the three numbered items at 8 to 10.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9073437b-0863-4213-87f7-7fec65824832"), Guid.Parse("3957d638-f068-4bb2-bae8-4a9d7c376380"), 11, WidgetType.ContentDescription, WidgetDataType.None, "11 ContentDescription", "Level2Etappe7Step11Text2"));
			
			return output;
		}
 		/// <summary>
 		/// Step 12 goes back to the image layout: a description followed by one content image.
 		/// </summary>
 		private List<BaseModelGuid> CreateStep343_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("8796f20a-70a7-4e9b-9d08-00d908790f07"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step12Headline", "343_Übungsprogramm_Level2_Etappe7_12/14", false, true));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9a783a04-e4e0-455c-b0e7-ba3fdfb471a0"), Guid.Parse("8796f20a-70a7-4e9b-9d08-00d908790f07"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step12Headline"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4a9a6825-ef36-42ca-bcea-41bb317dccc6"), Guid.Parse("8796f20a-70a7-4e9b-9d08-00d908790f07"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "12/14"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f65989ee-866f-4981-b48a-375bc10b6901"), Guid.Parse("8796f20a-70a7-4e9b-9d08-00d908790f07"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe7Step12Text"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d9577a6f-6db2-4694-9386-bb8e494b2885"), Guid.Parse("8796f20a-70a7-4e9b-9d08-00d908790f07"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "a343_Distanz_Akzeptanz.png"));
			
			return output;
		}
 		/// <summary>
 		/// Step 13 is also the image layout. Its file name does not start with the "a" and
 		/// step-number prefix that the other image names in this stage use.
 		/// </summary>
 		private List<BaseModelGuid> CreateStep344_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("718d7270-3d2c-4d12-9a27-2e3b9b051698"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step13Headline", "344_Übungsprogramm_Level2_Etappe7_13/14", false, true));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("98d1647e-0578-4093-a0cf-afd4f926b687"), Guid.Parse("718d7270-3d2c-4d12-9a27-2e3b9b051698"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step13Headline"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("05eaea74-715f-483f-bd63-63608105a493"), Guid.Parse("718d7270-3d2c-4d12-9a27-2e3b9b051698"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "13/14"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f312d9a2-9f2a-435c-80eb-199ab08bc9de"), Guid.Parse("718d7270-3d2c-4d12-9a27-2e3b9b051698"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe7Step13Text"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("de095a8f-e8c1-4a51-8b21-de8228ce0141"), Guid.Parse("718d7270-3d2c-4d12-9a27-2e3b9b051698"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "Helfer_Entspannungsziele.png"));
			
			return output;
		}
 		/// <summary>
 		/// Step 14, the last, is the only step whose content keys start with "Shared" instead of
 		/// "Level2Etappe7". It collects two star ratings, offers an app rating button, and ends
 		/// with a free-text feedback entry. Its counter "14/14" closes the run that starts with
 		/// "1/14".
 		/// </summary>
 		private List<BaseModelGuid> CreateStep345_Etappe7()
		{
			var output = new List<BaseModelGuid>();
			
			output.Add(_widgetFactory.CreateStepModel(Guid.Parse("da86ef02-9e2a-4cce-9b19-b8bd8dfc4bda"), Guid.Parse("4830c87d-38da-4ba1-8ada-43c4044f3220"), "Level2Etappe7Step14Headline", "345_Übungsprogramm_Level2_Etappe7_14/14", false, true));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("180b504e-aec8-4f98-8276-4d9bc8d7a53c"), Guid.Parse("da86ef02-9e2a-4cce-9b19-b8bd8dfc4bda"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe7Step14Headline"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9432f51f-f78e-4963-8b6c-7c7fed8443e9"), Guid.Parse("da86ef02-9e2a-4cce-9b19-b8bd8dfc4bda"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "14/14"));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("96c27992-e201-481b-b18a-2ccf8b067925"), Guid.Parse("da86ef02-9e2a-4cce-9b19-b8bd8dfc4bda"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "SharedStepFeedbackText1"));
			
			// Each rating widget has its own data type, FeedbackStarRating1 or
			// FeedbackStarRating2, and both use ActionType.SetRating. Because the data types
			// differ, the two ratings are separate values even though the widgets are otherwise
			// the same.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b98d8e7e-4f57-4546-8f61-92bd42f57f78"), Guid.Parse("da86ef02-9e2a-4cce-9b19-b8bd8dfc4bda"), 8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1", "SharedStepFeedbackText2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("45165f9a-4823-46ac-abf3-749f14ddc978"), Guid.Parse("da86ef02-9e2a-4cce-9b19-b8bd8dfc4bda"), 9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2", "SharedStepFeedbackText3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b9839876-712a-464a-861a-59f25888b34a"), Guid.Parse("da86ef02-9e2a-4cce-9b19-b8bd8dfc4bda"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "SharedAppReviewText"));
			
			// The text button's action is RateApp, the only use of that action in this stage. The
			// button is placed between the review text at order 10 and the next description at
			// order 12.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("99f2759a-1751-4273-afe4-eea917eb3057"), Guid.Parse("da86ef02-9e2a-4cce-9b19-b8bd8dfc4bda"), 11, WidgetType.TextButton, WidgetDataType.None, "10 ContentDescription", "SharedAppReviewButton", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.RateApp, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None));
			
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("bed8ed85-dc0f-45e5-93da-914cd59b94df"), Guid.Parse("da86ef02-9e2a-4cce-9b19-b8bd8dfc4bda"), 12, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "SharedStepFeedbackText4"));
			
			// The text entry is the stage's last widget, with order 13 and data type FeedbackText.
			// It passes "SharedMyFeedback" in both of its first two string slots.
			output.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("27043bea-63ac-47b3-bca9-17e4576885b2"), Guid.Parse("da86ef02-9e2a-4cce-9b19-b8bd8dfc4bda"), 13, WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry", "SharedMyFeedback", "SharedMyFeedback"));
			
			return output;
		}
    }
}
