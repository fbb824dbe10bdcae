/*
 * Builds the flat list of models for one stage: a level model, a stage model, twenty step models
 * and each step's widgets, all with fixed Guids written out in the code. Stage4 keeps a single
 * WidgetFactory, and every private builder passes its arguments to that factory and returns a
 * short list. CreateStageWithChildren joins those lists in a fixed order. Models point at their
 * parents by Guid: the stage names the level, every step names the stage, and every widget names
 * the step built in the same method. A few steps and widgets also hold the Guid of another step in
 * this stage, so changing a step's Guid means updating those references as well.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
	/// <summary>
	/// The stage loader for the models whose keys start with Level2Etappe4. It has no state beyond
	/// the factory, so each call to CreateStageWithChildren builds a new list.
	/// </summary>
	public class Stage4 : ILoadableStage
	{
		/// <summary>
		/// The one factory all builder methods share. Every model in the result comes from this
		/// instance.
		/// </summary>
		private readonly WidgetFactory _widgetFactory;

		/// <summary>
		/// The factory is made here, once per Stage4, and is never replaced, so the builders can
		/// use it without null checks.
		/// </summary>
		public Stage4()
		{
			_widgetFactory = new WidgetFactory();
		}

		/// <summary>
		/// Returns 1 level model, 1 stage model, then 20 steps in the order below. Each step's list
		/// starts with its step model, followed by its widgets. The level and stage come first, and
		/// every step comes before its own widgets, so each model appears after the parent whose
		/// Guid it names. For example, the first four entries are the level, the stage, step 268
		/// and the ContentTitle of step 268.
		/// </summary>
		public List<BaseModelGuid> CreateStageWithChildren()
		{
			// A new list on every call. Nothing is cached between calls.
			var resultList = new List<BaseModelGuid>();
			// Level and stage first, so every later step that names the stage Guid follows it.
			resultList.AddRange(CreateLevelAndStageModel());
			// Step 268 is the only step whose widgets carry the Guids of two other steps (269 and
			// 270) on image buttons.
			resultList.AddRange(CreateStep268_Etappe4());
			// Steps 269 and 270 both show the counter text 2/18, so the 18 counter positions are
			// spread over 20 step models.
			resultList.AddRange(CreateStep269_Etappe4());
			resultList.AddRange(CreateStep270_Etappe4());
			resultList.AddRange(CreateStep271_Etappe4());
			resultList.AddRange(CreateStep272_Etappe4());
			resultList.AddRange(CreateStep273_Etappe4());
			resultList.AddRange(CreateStep274_Etappe4());
			resultList.AddRange(CreateStep275_Etappe4());
			resultList.AddRange(CreateStep276_Etappe4());
			// 278a and 278b both show 9/18. The list widget in step 276 names both of them, 278b
			// first, then 278a.
			resultList.AddRange(CreateStep278a_Etappe4());
			resultList.AddRange(CreateStep278b_Etappe4());
			resultList.AddRange(CreateStep279_Etappe4());
			// Step 279 is the step whose Guid is attached to the step model of 278a.
			resultList.AddRange(CreateStep280_Etappe4());
			resultList.AddRange(CreateStep281_Etappe4());
			resultList.AddRange(CreateStep282_Etappe4());
			resultList.AddRange(CreateStep283_Etappe4());
			resultList.AddRange(CreateStep284_Etappe4());
			resultList.AddRange(CreateStep285_Etappe4());
			resultList.AddRange(CreateStep286_Etappe4());
			// The last builder, step 287, shows 18/18, which matches the 18 passed to the stage
			// model.
			resultList.AddRange(CreateStep287_Etappe4());
			// The caller gets 22 models that are not widgets (level, stage, 20 steps) plus all
			// widgets, in one list with no nesting.
			return resultList;
		}

		/// <summary>
		/// Returns exactly two models, the level and then the stage, with the level Guid repeated
		/// as the stage's parent.
		/// </summary>
		private List<BaseModelGuid> CreateLevelAndStageModel()
		{
			// The level Guid d03d1b02… appears twice, once as the level's own id and once as the
			// stage's parent, so both must change together. The stage Guid 5f85feef… is repeated
			// as the parent of all 20 steps below. The trailing 18 matches the "/18" denominators
			// in every StepCounter text. The 0.0f and 7 are passed through as given.
			return new List<BaseModelGuid>
			{
				_widgetFactory.CreateLevelModel(
					Guid.Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9")),
				_widgetFactory.CreateStageModel(
					Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
					Guid.Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9"),
					"Level2Etappe4Title",
					"Level2Etappe4Subtitle",
					"EtappeOptimalWorkingTime",
					"Etappe2_4_Icon.png",
					0.0f,
					7,
					18)
			};
		}

		/// <summary>
		/// Builds step 268 (counter 1/18): title, counter, description, and two image buttons that
		/// each carry the Guid of another step.
		/// </summary>
		private List<BaseModelGuid> CreateStep268_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			// Step 268 is one of four steps built with true, false and a small int (here 1). The
			// other sixteen pass false, true and int.MaxValue. The name string holds the step
			// number and the counter text, for example 268 and 1/18.
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("85d5324e-395f-43c1-9cd6-d93de16083d8"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step1Headline",
				"268_Übungsprogramm_Level2_Etappe4_1/18",
				true,
				false,
				1));

			// The number after the parent Guid is 6 for both the title and the counter. The name
			// string for each widget begins with that same number.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("c8d1e9cd-6389-4cdb-a022-bd51182862b1"),
				Guid.Parse("85d5324e-395f-43c1-9cd6-d93de16083d8"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step1Headline"));
			// The counter text is a literal string, not computed. Renumbering the steps means
			// editing every "n/18" by hand.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("039e27cb-9d6b-48c9-a625-b40b3a33be88"),
				Guid.Parse("85d5324e-395f-43c1-9cd6-d93de16083d8"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"1/18"));
			// The description uses slot 7, after the two widgets that share 6.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("f531ed2f-ccc7-42fb-b34c-8a3d13840c3a"),
				Guid.Parse("85d5324e-395f-43c1-9cd6-d93de16083d8"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step1Text"));
			// Both buttons share slot 8 and use ActionType.SwitchForPageNavigation. The Guid at
			// the end of this one is the id of step 269, built by CreateStep269_Etappe4. Five
			// nulls stand before the image filename, the position that ContentImage widgets
			// elsewhere also use for their image.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("cff761ff-2000-48d0-a0b5-e45b33ddb201"),
				Guid.Parse("85d5324e-395f-43c1-9cd6-d93de16083d8"), 8,
				WidgetType.ImageButton, WidgetDataType.None,
				"8 ImageButton 1",
				null, null, null, null, null,
				"Daumenhoch_button_select.png", null, null, null, double.MinValue,
				double.MinValue, false, false, null, null,
				ActionType.SwitchForPageNavigation, AttitudesEnum.None, CharacteristicsEnum.None,
				UsedHelpEnum.None,
				Guid.Parse("56b853f6-9fdc-4570-a558-b83487f5f133")));
			// Same layout as the button above, but it names step 270 (aee80b44…) and uses the
			// other image. Swapping these two Guids swaps which step each button carries.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("da6a6414-8d58-4fef-bddd-26392cf9b2ce"),
				Guid.Parse("85d5324e-395f-43c1-9cd6-d93de16083d8"), 8,
				WidgetType.ImageButton, WidgetDataType.None,
				"8 ImageButton 2",
				null, null, null, null, null,
				"Daumenrunter_button_select.png", null, null, null, double.MinValue,
				double.MinValue, false, false, null, null,
				ActionType.SwitchForPageNavigation, AttitudesEnum.None, CharacteristicsEnum.None,
				UsedHelpEnum.None,
				Guid.Parse("aee80b44-18c6-488b-b4a0-4ab450e487c6")));
			// Five widgets follow the step model, so six models in all.
			return resultList;
		}

		/// <summary>
		/// Builds step 269, the step that the first button of step 268 names. Its step model is the
		/// only one besides 278a that gets an extra Guid.
		/// </summary>
		private List<BaseModelGuid> CreateStep269_Etappe4()
		{
			// Built with a collection initializer instead of Add calls; the result is the same
			// ordered list. The last Guid, 12331796…, is the id of step 271, which
			// CreateStep271_Etappe4 builds.
			var resultList = new List<BaseModelGuid>
			{
				_widgetFactory.CreateStepModel(
					Guid.Parse("56b853f6-9fdc-4570-a558-b83487f5f133"),
					Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
					"Level2Etappe4Step2Headline",
					"269_Übungsprogramm_Level2_Etappe4_2/18_ja",
					false,
					true,
					int.MaxValue,
					Guid.Parse("12331796-3c4d-4f32-8238-067e3cb3595e"))
			};


			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("dba302d6-d1ca-483a-bca7-c3d49b8eea57"),
				Guid.Parse("56b853f6-9fdc-4570-a558-b83487f5f133"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step2Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("2de5dcff-a975-4fb7-acc1-b48aca94f791"),
				Guid.Parse("56b853f6-9fdc-4570-a558-b83487f5f133"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"2/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("ee4dc5ab-9d89-4a45-9ed1-678897220e07"),
				Guid.Parse("56b853f6-9fdc-4570-a558-b83487f5f133"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step2Text"));
			// The image filename sits after five null string positions, the same position used by
			// every ContentImage in this class.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("ad340642-cceb-4a2a-8d2e-b6b632a41d59"),
				Guid.Parse("56b853f6-9fdc-4570-a558-b83487f5f133"), 8,
				WidgetType.ContentImage, WidgetDataType.None,
				"8 ContentImage",
				null, null, null, null, null,
				"Entspannung_Etappe.png"));
			return resultList;
		}

		/// <summary>
		/// Builds step 270, the step that the second button of step 268 names. It shares the
		/// counter 2/18 with step 269. Unlike 269, its step model gets no extra Guid.
		/// </summary>
		private List<BaseModelGuid> CreateStep270_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("aee80b44-18c6-488b-b4a0-4ab450e487c6"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step2Headline",
				"270_Übungsprogramm_Level2_Etappe4_2/18_nein",
				false,
				true,
				int.MaxValue));

			// The step model above uses the key Level2Etappe4Step2Headline, but this title uses
			// Level2Etappe4Step2Headline2, so the two titles of 269 and 270 differ on screen while
			// the step keys match.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("d6af41ae-059e-466d-ace0-dc018586e259"),
				Guid.Parse("aee80b44-18c6-488b-b4a0-4ab450e487c6"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step2Headline2"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("326c28b3-3e18-4006-ad38-1c859a950159"),
				Guid.Parse("aee80b44-18c6-488b-b4a0-4ab450e487c6"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"2/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("b0af7a5d-fdf7-477e-8978-2093ee309c4d"),
				Guid.Parse("aee80b44-18c6-488b-b4a0-4ab450e487c6"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step2Text2"));

			// Each TextItemQuestionsAnswer passes two keys, a question and then an answer, in the
			// first two string positions after the name. The three items use slots 8, 9 and 10.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("13b338ec-1a16-45ba-95fc-8362f0561113"),
				Guid.Parse("aee80b44-18c6-488b-b4a0-4ab450e487c6"), 8,
				WidgetType.TextItemQuestionsAnswer, WidgetDataType.None,
				"8 TextItemQuestionsAnswer 1",
				"Level2Etappe4Step2Question1",
				"Level2Etappe4Step2Answer1"));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("db4dd651-3152-45f6-930f-3d6866983bf1"),
				Guid.Parse("aee80b44-18c6-488b-b4a0-4ab450e487c6"), 9,
				WidgetType.TextItemQuestionsAnswer, WidgetDataType.None,
				"9 TextItemQuestionsAnswer 2",
				"Level2Etappe4Step2Question2",
				"Level2Etappe4Step2Answer2"));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("75dfbb33-fe90-4d0d-a7b2-c40c624f4f42"),
				Guid.Parse("aee80b44-18c6-488b-b4a0-4ab450e487c6"), 10,
				WidgetType.TextItemQuestionsAnswer, WidgetDataType.None,
				"10 TextItemQuestionsAnswer 3",
				"Level2Etappe4Step2Question3",
				"Level2Etappe4Step2Answer3"));

			// The closing description takes slot 11, after the three question items.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("ce5c46df-558d-452d-9207-a02e33cd3fc5"),
				Guid.Parse("aee80b44-18c6-488b-b4a0-4ab450e487c6"), 11,
				WidgetType.ContentDescription, WidgetDataType.None,
				"11 ContentDescription",
				"Level2Etappe4Step2Text3"));
			return resultList;
		}

		/// <summary>
		/// Builds step 271 (3/18), the step whose Guid is attached to step 269.
		/// </summary>
		private List<BaseModelGuid> CreateStep271_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("12331796-3c4d-4f32-8238-067e3cb3595e"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step3Headline",
				"271_Übungsprogramm_Level2_Etappe4_3/18",
				false,
				true,
				int.MaxValue));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("f684efa3-80bb-4154-9d73-b5113cd0ba70"),
				Guid.Parse("12331796-3c4d-4f32-8238-067e3cb3595e"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step3Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("ef46f1dd-271a-426b-93b5-d552b4b27622"),
				Guid.Parse("12331796-3c4d-4f32-8238-067e3cb3595e"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"3/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("c565222f-c099-4f84-b2cb-19502b7c206f"),
				Guid.Parse("12331796-3c4d-4f32-8238-067e3cb3595e"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step3Text"));

			// The Meditation widget passes nine nulls and then 7.0, in the double position where
			// most other widgets here pass double.MinValue.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("20960424-33e4-451d-a81c-159d487dd97e"),
				Guid.Parse("12331796-3c4d-4f32-8238-067e3cb3595e"), 8,
				WidgetType.Meditation, WidgetDataType.None, "8 Meditation",
				null, null, null, null, null, null, null, null, null, 7.0));
			return resultList;
		}


		/// <summary>
		/// Builds step 272 (4/18). It has only title, counter and description, the smallest widget
		/// set in this stage.
		/// </summary>
		private List<BaseModelGuid> CreateStep272_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("57beed7f-ddcd-45fe-b7d7-ae152a61bc27"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step4Headline",
				"272_Übungsprogramm_Level2_Etappe4_4/18",
				false,
				true,
				int.MaxValue));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("e49d9ee1-fd55-4c83-b95c-b5c6e793afe6"),
				Guid.Parse("57beed7f-ddcd-45fe-b7d7-ae152a61bc27"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step4Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("805d0141-3ee4-4361-a7d4-86ea9562abfd"),
				Guid.Parse("57beed7f-ddcd-45fe-b7d7-ae152a61bc27"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"4/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("9108bc30-56f5-4987-a846-4286bc4b959a"),
				Guid.Parse("57beed7f-ddcd-45fe-b7d7-ae152a61bc27"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step4Text"));
			return resultList;
		}

		/// <summary>
		/// Builds step 273 (5/18): the usual three header widgets plus one image.
		/// </summary>
		private List<BaseModelGuid> CreateStep273_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("8419d189-986c-417b-8861-33362d07fc81"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step5Headline",
				"273_Übungsprogramm_Level2_Etappe4_5/18",
				false,
				true,
				int.MaxValue));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("95dd7c80-387d-4193-951a-bbb0ec40acee"),
				Guid.Parse("8419d189-986c-417b-8861-33362d07fc81"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step5Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("fdf103bb-db76-4061-9742-83da7542be11"),
				Guid.Parse("8419d189-986c-417b-8861-33362d07fc81"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"5/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("69c13e92-2c7d-4aee-a796-2bbc6885544d"),
				Guid.Parse("8419d189-986c-417b-8861-33362d07fc81"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step5Text"));
			// Same ContentImage layout as step 269: five nulls and then the filename.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("5e5062a5-61e0-48c3-b070-c9d728c1bac9"),
				Guid.Parse("8419d189-986c-417b-8861-33362d07fc81"), 8,
				WidgetType.ContentImage, WidgetDataType.None,
				"8 ContentImage",
				null, null, null, null, null, "Etappe2_6_25.png"));
			return resultList;
		}

		/// <summary>
		/// Builds step 274 (6/18) with title, counter and description only.
		/// </summary>
		private List<BaseModelGuid> CreateStep274_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("51bfa634-4e8e-4b40-bfd7-3e0b6c2262cc"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step6Headline",
				"274_Übungsprogramm_Level2_Etappe4_6/18",
				false,
				true,
				int.MaxValue));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("23037f66-6f23-4c87-b9f0-a714a28c4161"),
				Guid.Parse("51bfa634-4e8e-4b40-bfd7-3e0b6c2262cc"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step6Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("7f6a9150-546c-4657-ae9e-9b1b05820308"),
				Guid.Parse("51bfa634-4e8e-4b40-bfd7-3e0b6c2262cc"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"6/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("343f69cc-27ba-4e39-b0a3-964d2e575755"),
				Guid.Parse("51bfa634-4e8e-4b40-bfd7-3e0b6c2262cc"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step6Text"));
			return resultList;
		}

		/// <summary>
		/// Builds step 275 (7/18) with the three header widgets and an image.
		/// </summary>
		private List<BaseModelGuid> CreateStep275_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("14337bb9-4284-4d06-aa25-9dd934898a01"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step7Headline",
				"275_Übungsprogramm_Level2_Etappe4_7/18",
				false,
				true,
				int.MaxValue));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("cbc3940f-0774-4894-98fb-44b616dcf0e6"),
				Guid.Parse("14337bb9-4284-4d06-aa25-9dd934898a01"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step7Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("cf817721-e2d9-4229-8aec-cdf5be0a458f"),
				Guid.Parse("14337bb9-4284-4d06-aa25-9dd934898a01"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"7/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("1d2dc08f-e441-449e-afa5-ddd9b090c2d6"),
				Guid.Parse("14337bb9-4284-4d06-aa25-9dd934898a01"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step7Text"));
			// The image filename is passed in the same sixth string position as the other
			// ContentImage widgets.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("a696d2b1-6d87-475e-a741-b53ada903d91"),
				Guid.Parse("14337bb9-4284-4d06-aa25-9dd934898a01"), 8,
				WidgetType.ContentImage, WidgetDataType.None,
				"8 ContentImage",
				null, null, null, null, null, "a275_negHaltungen.png"));
			return resultList;
		}

		/// <summary>
		/// Builds step 276 (8/18), the second step whose widget names other steps. Its step model
		/// uses true, false and 8, like step 268's true, false and 1.
		/// </summary>
		private List<BaseModelGuid> CreateStep276_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("525a421e-1a20-42fd-9232-928cfbea3587"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step8Headline",
				"276_Übungsprogramm_Level2_Etappe4_8/18",
				true,
				false,
				8));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("861e1264-79b9-4dbe-98d8-b2be04626a6f"),
				Guid.Parse("525a421e-1a20-42fd-9232-928cfbea3587"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step8Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("3fffed6a-8373-4e09-8ef8-a0e4bccff4b0"),
				Guid.Parse("525a421e-1a20-42fd-9232-928cfbea3587"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"8/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("f616d731-5ace-4d75-862c-edc2077022ac"),
				Guid.Parse("525a421e-1a20-42fd-9232-928cfbea3587"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step8Text"));
			// The List widget passes 10.0 in the first double position, where most widgets here
			// pass double.MinValue. It also passes two step Guids: 7dce2c20… (step 278b) and then
			// 08a4d822… (step 278a). Its WidgetListType is AwkwardFeelingAttitudesSelect, while
			// step 278b's list uses AwkwardFeelingAttitudes. Renaming either 278 step's Guid
			// requires updating this call.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("82acfb87-31fe-4b9a-ab3d-adcd8ed73c65"),
				Guid.Parse("525a421e-1a20-42fd-9232-928cfbea3587"), 8,
				WidgetType.List, WidgetDataType.None, "8 List",
				null, null, null, null, null, null, null, null, null, 10.0,
				double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None,
				UsedHelpEnum.None,
				Guid.Parse("7dce2c20-ab85-418f-adc4-4e407620100d"),
				Guid.Parse("08a4d822-ece3-4423-aa8c-05623401ec39"),
				WidgetListType.AwkwardFeelingAttitudesSelect));
			return resultList;
		}

		/// <summary>
		/// Builds step 278a, the second Guid named by the list in step 276. It returns a collection
		/// initializer with the step model and three widgets. There is no slot 7 or 8 here, so the
		/// description jumps straight to slot 10.
		/// </summary>
		private List<BaseModelGuid> CreateStep278a_Etappe4()
		{
			 // The step model's extra Guid, 790e3f25…, is the id of step 279. The name and
			 // headline strings are the same as those of 278b.
			 return new List<BaseModelGuid>
			 {
				_widgetFactory.CreateStepModel(
				Guid.Parse("08a4d822-ece3-4423-aa8c-05623401ec39"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step9Headline",
				"278_Übungsprogramm_Level2_Etappe4_9/18",
				false,
				true,
				int.MaxValue,
				Guid.Parse("790e3f25-3eb5-475b-b11f-fafbe6519a6a")),

			 _widgetFactory.CreateWidgetModel(
				Guid.Parse("8dc14951-ea4b-4a9f-826a-af2937d5e6d6"),
				Guid.Parse("08a4d822-ece3-4423-aa8c-05623401ec39"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step9Headline"),
			 _widgetFactory.CreateWidgetModel(
				Guid.Parse("9068ef20-4cb4-4145-94c6-9b37220d393b"),
				Guid.Parse("08a4d822-ece3-4423-aa8c-05623401ec39"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"9/18"),
			 _widgetFactory.CreateWidgetModel(
				Guid.Parse("a543b848-6085-47ab-9cb1-f094b7664500"),
				Guid.Parse("08a4d822-ece3-4423-aa8c-05623401ec39"), 10,
				WidgetType.ContentDescription, WidgetDataType.None,
				"10 ContentDescription",
				"Level2Etappe4Step9Text2")
			 };
		}

		/// <summary>
		/// Builds step 278b, the first Guid named by the list in step 276. It has the same name
		/// string and counter 9/18 as 278a, but no extra Guid on its step model, and adds a
		/// description and a list before the shared closing text.
		/// </summary>
		private List<BaseModelGuid> CreateStep278b_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("7dce2c20-ab85-418f-adc4-4e407620100d"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step9Headline",
				"278_Übungsprogramm_Level2_Etappe4_9/18",
				false,
				true,
				int.MaxValue));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("8e687dda-fadb-4a86-9843-ae01a15f9f5f"),
				Guid.Parse("7dce2c20-ab85-418f-adc4-4e407620100d"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step9Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("be962054-a4f9-4892-8c2e-0827fbad3b07"),
				Guid.Parse("7dce2c20-ab85-418f-adc4-4e407620100d"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"9/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("33dbac83-73ea-4f72-805f-ea2c184592e0"),
				Guid.Parse("7dce2c20-ab85-418f-adc4-4e407620100d"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step9Text"));
			// Here both Guid positions after UsedHelpEnum get default(Guid), while the list in
			// step 276 puts step ids there. The list type is AwkwardFeelingAttitudes, without
			// Select.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("73396a22-dadb-4b77-9a90-932740ddab5a"),
				Guid.Parse("7dce2c20-ab85-418f-adc4-4e407620100d"), 8,
				WidgetType.List, WidgetDataType.None, "8 List",
				null, null, null, null, null, null, null, null, null,
				double.MinValue, double.MinValue, false, false, null, null,
				ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default(Guid), default(Guid),
				WidgetListType.AwkwardFeelingAttitudes));
			// Slot 10, with the same key as the last widget of step 278a.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("3624991f-4076-4df0-9430-a5d1c8134498"),
				Guid.Parse("7dce2c20-ab85-418f-adc4-4e407620100d"), 10,
				WidgetType.ContentDescription, WidgetDataType.None,
				"10 ContentDescription",
				"Level2Etappe4Step9Text2"));
			return resultList;
		}

		/// <summary>
		/// Builds step 279 (10/18), named by the extra Guid on step 278a: the header widgets plus
		/// one image.
		/// </summary>
		private List<BaseModelGuid> CreateStep279_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("790e3f25-3eb5-475b-b11f-fafbe6519a6a"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step10Headline",
				"279_Übungsprogramm_Level2_Etappe4_10/18",
				false,
				true,
				int.MaxValue));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("72d10449-f7a5-4da7-8769-3a7ebc51f4e6"),
				Guid.Parse("790e3f25-3eb5-475b-b11f-fafbe6519a6a"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step10Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("a5bc7c30-23e5-48c7-8f8e-6132f5a04dfa"),
				Guid.Parse("790e3f25-3eb5-475b-b11f-fafbe6519a6a"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"10/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("4c977ab2-b002-4552-af45-bc7c2754fa9a"),
				Guid.Parse("790e3f25-3eb5-475b-b11f-fafbe6519a6a"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step10Text"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("d5081143-08c1-4d47-8d35-70056019e842"),
				Guid.Parse("790e3f25-3eb5-475b-b11f-fafbe6519a6a"), 8,
				WidgetType.ContentImage, WidgetDataType.None,
				"8 ContentImage",
				null, null, null, null, null, "a279_Haltungenaendern.png"));

			return resultList;
		}

		/// <summary>
		/// Builds step 280 (11/18), with true, false and 0 on its step model. It adds two text
		/// entries, each tagged with a WidgetDataType other than None.
		/// </summary>
		private List<BaseModelGuid>  CreateStep280_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("0dadf213-e589-4c73-b526-c680427f8306"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step11Headline",
				"280_Übungsprogramm_Level2_Etappe4_11/18",
				true,
				false,
				0));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("59fa13cc-8690-4779-b9f7-205f4ef7b050"),
				Guid.Parse("0dadf213-e589-4c73-b526-c680427f8306"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step11Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("93c49e8d-52e3-4bfc-817f-a5088f694772"),
				Guid.Parse("0dadf213-e589-4c73-b526-c680427f8306"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"11/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("f233d838-2e20-49ab-8480-8dabce588ead"),
				Guid.Parse("0dadf213-e589-4c73-b526-c680427f8306"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step11Text"));

			// The first TextEntry uses WidgetDataType.AwkwardFeeling and passes a placeholder key
			// and then a footer key in the first two string positions.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("cda7b55f-7e51-4de3-8951-683fcc460f0b"),
				Guid.Parse("0dadf213-e589-4c73-b526-c680427f8306"), 8,
				WidgetType.TextEntry, WidgetDataType.AwkwardFeeling,
				"8 TextEntry",
				"Level2Etappe4Step11Placeholder", "Level2Etappe4Step11Footer"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("405ca8d0-1968-411d-a0f9-bbccf7e8cf2f"),
				Guid.Parse("0dadf213-e589-4c73-b526-c680427f8306"), 9,
				WidgetType.ContentDescription, WidgetDataType.None,
				"9 ContentDescription",
				"Level2Etappe4Step11Text2"));
			// The second TextEntry, in slot 10, uses WidgetDataType.AwkwardFeelingAttitudes. The
			// bordered items in steps 281 and 282 use the same data type.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("4a344e03-3ab7-4410-8e64-caec6b007017"),
				Guid.Parse("0dadf213-e589-4c73-b526-c680427f8306"), 10,
				WidgetType.TextEntry, WidgetDataType.AwkwardFeelingAttitudes,
				"10 TextEntry",
				"Level2Etappe4Step11Placeholder2",
				"Level2Etappe4Step11Footer2"));
			return resultList;
		}

		/// <summary>
		/// Builds step 281 (12/18): the header widgets and a bordered item with no text of its own.
		/// </summary>
		private List<BaseModelGuid> CreateStep281_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("def2ff16-8db8-4c51-8c07-657e4e46fc17"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step12Headline",
				"281_Übungsprogramm_Level2_Etappe4_12/18",
				false,
				true,
				int.MaxValue));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("3777e74f-bbe1-42c3-a3a5-658dd5b9a278"),
				Guid.Parse("def2ff16-8db8-4c51-8c07-657e4e46fc17"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step12Headline"));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("9bf64519-c757-4fdf-a441-55a39082e607"),
				Guid.Parse("def2ff16-8db8-4c51-8c07-657e4e46fc17"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"12/18"));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("3afce6fc-747b-48e1-abf2-f1935e4c095a"),
				Guid.Parse("def2ff16-8db8-4c51-8c07-657e4e46fc17"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step12Text"));
			// The text argument is null, and the widget carries
			// WidgetDataType.AwkwardFeelingAttitudes, the same type as the second text entry of
			// step 280.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("a022b979-4eee-4d6d-9176-611c3ba8ceee"),
				Guid.Parse("def2ff16-8db8-4c51-8c07-657e4e46fc17"), 8,
				WidgetType.TextItemBordered,
				WidgetDataType.AwkwardFeelingAttitudes,
				"8 TextItemBordered",
				null));
			return resultList;
		}

		/// <summary>
		/// Builds step 282 (13/18), the fourth step built with true, false and a small int (0, as
		/// in step 280). It repeats the bordered item of step 281 and adds a text entry.
		/// </summary>
		private List<BaseModelGuid> CreateStep282_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("dc0fcb09-5387-4133-be9a-a766908a9e2a"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step13Headline",
				"282_Übungsprogramm_Level2_Etappe4_13/18",
				true,
				false,
				0));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("9a37f76b-e30e-48f5-880d-2c946b279876"),
				Guid.Parse("dc0fcb09-5387-4133-be9a-a766908a9e2a"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step13Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("4f421d4c-9612-4017-8816-d913979c6668"),
				Guid.Parse("dc0fcb09-5387-4133-be9a-a766908a9e2a"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"13/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("b5d020c5-68bb-440b-8e7c-c5e187c698ac"),
				Guid.Parse("dc0fcb09-5387-4133-be9a-a766908a9e2a"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step13Text"));
			// Same call as the bordered item in step 281: null text and
			// WidgetDataType.AwkwardFeelingAttitudes.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("913943d0-605f-4bbe-bb0f-9e38f9188165"),
				Guid.Parse("dc0fcb09-5387-4133-be9a-a766908a9e2a"), 8,
				WidgetType.TextItemBordered,
				WidgetDataType.AwkwardFeelingAttitudes,
				"8 TextItemBordered",
				null));
			// This TextEntry uses WidgetDataType.AwkwardFeelingMistake. It is the only widget in
			// this stage with that type.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("d6156289-0995-4790-a594-e6fdbfebf8f3"),
				Guid.Parse("dc0fcb09-5387-4133-be9a-a766908a9e2a"), 9,
				WidgetType.TextEntry, WidgetDataType.AwkwardFeelingMistake,
				"9 TextEntry",
				"Level2Etappe4Step13Placeholder", "Level2Etappe4Step13Footer"));
			return resultList;
		}

		/// <summary>
		/// Builds step 283 (14/18): the header widgets and five numbered items.
		/// </summary>
		private List<BaseModelGuid>  CreateStep283_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("f104af35-d998-4acc-a4de-3ec38a76c6b1"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step14Headline",
				"283_Übungsprogramm_Level2_Etappe4_14/18",
				false,
				true,
				int.MaxValue));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("b56895e0-4df5-4f62-95d3-59a2d92e09ba"),
				Guid.Parse("f104af35-d998-4acc-a4de-3ec38a76c6b1"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step14Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("a6c7fa61-9474-4e6a-92bf-5a27deaadfef"),
				Guid.Parse("f104af35-d998-4acc-a4de-3ec38a76c6b1"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"14/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("fb69e5c1-2fa6-4b37-808a-96528ab6db85"),
				Guid.Parse("f104af35-d998-4acc-a4de-3ec38a76c6b1"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step14Text"));

			// Each TextItemNumberedRed passes its number as a string ("1" to "5") and then a text
			// key. The slots run from 8 to 12, so the shown number is not derived from the slot
			// (slot 8 shows "1").
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("65ac220d-ed1d-4a53-8a42-4e74689c4ed4"),
				Guid.Parse("f104af35-d998-4acc-a4de-3ec38a76c6b1"), 8,
				WidgetType.TextItemNumberedRed, WidgetDataType.None,
				"8 TextItemNumberedRed 1",
				"1", "Level2Etappe4Step14TextNumbered1"));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("81a6fe19-7c10-4e40-849d-57d28f011c8f"),
				Guid.Parse("f104af35-d998-4acc-a4de-3ec38a76c6b1"), 9,
				WidgetType.TextItemNumberedRed, WidgetDataType.None,
				"9 TextItemNumberedRed 2",
				"2", "Level2Etappe4Step14TextNumbered2"));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("ae5cbaa9-f8ba-4554-bf97-50c4a371d6af"),
				Guid.Parse("f104af35-d998-4acc-a4de-3ec38a76c6b1"), 10,
				WidgetType.TextItemNumberedRed, WidgetDataType.None,
				"10 TextItemNumberedRed 3",
				"3", "Level2Etappe4Step14TextNumbered3"));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("c5591795-c4ae-437f-89a6-8cb0fa9783d7"),
				Guid.Parse("f104af35-d998-4acc-a4de-3ec38a76c6b1"), 11,
				WidgetType.TextItemNumberedRed, WidgetDataType.None,
				"11 TextItemNumberedRed 4",
				"4", "Level2Etappe4Step14TextNumbered4"));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("ab441dcb-fe92-4967-b2c5-f8098ed6d4bb"),
				Guid.Parse("f104af35-d998-4acc-a4de-3ec38a76c6b1"), 12,
				WidgetType.TextItemNumberedRed, WidgetDataType.None,
				"12 TextItemNumberedRed 5",
				"5", "Level2Etappe4Step14TextNumbered5"));
			return resultList;
		}

		/// <summary>
		/// Builds step 284 (15/18): the header widgets plus one image.
		/// </summary>
		private List<BaseModelGuid> CreateStep284_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("4d19899d-e75b-4d61-aadf-58453ab0ee5f"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step15Headline",
				"284_Übungsprogramm_Level2_Etappe4_15/18",
				false,
				true,
				int.MaxValue));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("3a1861b3-9ed8-44f8-a35c-36fc1418486a"),
				Guid.Parse("4d19899d-e75b-4d61-aadf-58453ab0ee5f"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step15Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("7a9a4705-6796-4a76-a746-351ffdad1f45"),
				Guid.Parse("4d19899d-e75b-4d61-aadf-58453ab0ee5f"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"15/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("f0bd13ea-661f-4cf7-b35c-89f16815cdc9"),
				Guid.Parse("4d19899d-e75b-4d61-aadf-58453ab0ee5f"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step15Text"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("47b3d56b-f52c-4b52-b2be-19b29002d54a"),
				Guid.Parse("4d19899d-e75b-4d61-aadf-58453ab0ee5f"), 8,
				WidgetType.ContentImage, WidgetDataType.None,
				"8 ContentImage",
				null, null, null, null, null, "Wissen_Etappe.png"));
			return resultList;
		}

		/// <summary>
		/// Builds step 285 (16/18): the header widgets, four checkmark items in slots 8 to 11 and
		/// an image in slot 12.
		/// </summary>
		private List<BaseModelGuid>  CreateStep285_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("bc4fe820-7404-44d0-8cea-67459b588351"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step16Headline",
				"285_Übungsprogramm_Level2_Etappe4_16/18",
				false,
				true,
				int.MaxValue));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("797941cf-8e0d-497d-8bf9-eead8a4e8a2b"),
				Guid.Parse("bc4fe820-7404-44d0-8cea-67459b588351"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step16Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("3cd29513-7c31-4c7a-9552-60da47f87851"),
				Guid.Parse("bc4fe820-7404-44d0-8cea-67459b588351"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"16/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("98f81406-c1e4-4c5a-8456-432a93aa6961"),
				Guid.Parse("bc4fe820-7404-44d0-8cea-67459b588351"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step16Text"));

			// After the key come eight nulls, then two double.MinValue, then true in the first
			// bool position. Every other widget that reaches that position passes false there.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("92e1afa6-1462-491e-a058-880b7d8724d1"),
				Guid.Parse("bc4fe820-7404-44d0-8cea-67459b588351"), 8,
				WidgetType.TextItemCheckmark, WidgetDataType.None,
				"8 TextItemCheckmark 1",
				"Level2Etappe4Step16Checkmark1", null, null, null, null, null,
				null, null, null, double.MinValue, double.MinValue, true));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("b9d8970a-19d0-46fc-a24b-10a4bc7a4dd9"),
				Guid.Parse("bc4fe820-7404-44d0-8cea-67459b588351"), 9,
				WidgetType.TextItemCheckmark, WidgetDataType.None,
				"9 TextItemCheckmark 2",
				"Level2Etappe4Step16Checkmark2", null, null, null, null, null,
				null, null, null, double.MinValue, double.MinValue, true));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("cb38256f-60ae-4096-9276-c2d8352b87c3"),
				Guid.Parse("bc4fe820-7404-44d0-8cea-67459b588351"), 10,
				WidgetType.TextItemCheckmark, WidgetDataType.None,
				"10 TextItemCheckmark 3",
				"Level2Etappe4Step16Checkmark3", null, null, null, null, null,
				null, null, null, double.MinValue, double.MinValue, true));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("ee00f699-286c-4922-bc0c-6d3528ff9c06"),
				Guid.Parse("bc4fe820-7404-44d0-8cea-67459b588351"), 11,
				WidgetType.TextItemCheckmark, WidgetDataType.None,
				"11 TextItemCheckmark 4",
				"Level2Etappe4Step16Checkmark4", null, null, null, null, null,
				null, null, null, double.MinValue, double.MinValue, true));

			// The image goes in slot 12, after the four checkmarks.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("b1ed6629-b658-4f3e-8ec4-663c3a62cf3c"),
				Guid.Parse("bc4fe820-7404-44d0-8cea-67459b588351"), 12,
				WidgetType.ContentImage, WidgetDataType.None,
				"12 ContentImage",
				null, null, null, null, null, "a285_Haltungaendern.png"));
			return resultList;
		}

		/// <summary>
		/// Builds step 286 (17/18): the header widgets plus one image.
		/// </summary>
		private List<BaseModelGuid> CreateStep286_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("a4a8f924-4bac-462f-aa06-57d9afa75bb7"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step17Headline",
				"286_Übungsprogramm_Level2_Etappe4_17/18",
				false,
				true,
				int.MaxValue));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("051268ed-df4b-4d0b-95ad-8c4b34437f3f"),
				Guid.Parse("a4a8f924-4bac-462f-aa06-57d9afa75bb7"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"Level2Etappe4Step17Headline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("67ba1e76-bacc-42a7-80f7-bb86fc257ce3"),
				Guid.Parse("a4a8f924-4bac-462f-aa06-57d9afa75bb7"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"17/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("5be78836-60e6-4a32-99eb-fef59ade498a"),
				Guid.Parse("a4a8f924-4bac-462f-aa06-57d9afa75bb7"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"Level2Etappe4Step17Text"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("1ff49540-32cf-4ea8-acdf-6384650550e9"),
				Guid.Parse("a4a8f924-4bac-462f-aa06-57d9afa75bb7"), 8,
				WidgetType.ContentImage, WidgetDataType.None,
				"8 ContentImage",
				null, null, null, null, null, "Entspannung_Etappe_bunt.png"));
			return resultList;
		}

		/// <summary>
		/// Builds the last step, 287 (18/18). Its title and texts use Shared… keys rather than
		/// Level2Etappe4 keys. The step model itself still uses Level2Etappe4Step18Headline.
		/// </summary>
		private List<BaseModelGuid>  CreateStep287_Etappe4()
		{
			var resultList = new List<BaseModelGuid>();
			//287
			resultList.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("b5bdba91-e576-414c-a081-7ed805fdf950"),
				Guid.Parse("5f85feef-b84f-4217-9d65-4f3ee34edc38"),
				"Level2Etappe4Step18Headline",
				"287_Übungsprogramm_Level2_Etappe4_18/18",
				false,
				true,
				int.MaxValue));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("67722502-a219-4617-8331-d281b977e145"),
				Guid.Parse("b5bdba91-e576-414c-a081-7ed805fdf950"), 6,
				WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle",
				"SharedStepFeedbackHeadline"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("606b79c5-c26e-42ae-bb7a-82408136deb6"),
				Guid.Parse("b5bdba91-e576-414c-a081-7ed805fdf950"), 6,
				WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter",
				"18/18"));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("b4979c9e-bc2a-414e-a03a-c771309588a2"),
				Guid.Parse("b5bdba91-e576-414c-a081-7ed805fdf950"), 7,
				WidgetType.ContentDescription, WidgetDataType.None,
				"7 ContentDescription",
				"SharedStepFeedbackText1"));
			// The two rating items use WidgetDataType.FeedbackStarRating1 and FeedbackStarRating2,
			// one each, and both pass ActionType.SetRating in the position that the image buttons
			// in step 268 use for SwitchForPageNavigation.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("34fdda08-1f6b-4a19-8eab-8d9b9b8559ef"),
				Guid.Parse("b5bdba91-e576-414c-a081-7ed805fdf950"), 8,
				WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1,
				"8 TextItemRating 1",
				"SharedStepFeedbackText2", null, null, null, null, null, null,
				null, null, double.MinValue, double.MinValue, false, false, null, null,
				ActionType.SetRating));

			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("d55e0cd3-dffa-49b2-bd87-c263917493b4"),
				Guid.Parse("b5bdba91-e576-414c-a081-7ed805fdf950"), 9,
				WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2,
				"9 TextItemRating 2",
				"SharedStepFeedbackText3", null, null, null, null, null, null,
				null, null, double.MinValue, double.MinValue, false, false, null, null,
				ActionType.SetRating));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("38f2d52b-6a74-4205-8c48-ae276e67ed35"),
				Guid.Parse("b5bdba91-e576-414c-a081-7ed805fdf950"), 10,
				WidgetType.ContentDescription, WidgetDataType.None,
				"10 ContentDescription",
				"SharedAppReviewText"));
			// A TextButton whose action is ActionType.RateApp. Its only text is the key
			// SharedAppReviewButton, with the remaining string positions null.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("665d038a-f8a5-4cb4-9c3e-ac3d07db216c"),
				Guid.Parse("b5bdba91-e576-414c-a081-7ed805fdf950"), 11,
				WidgetType.TextButton, WidgetDataType.None,
				"10 ContentDescription",
				"SharedAppReviewButton",
				null, null, null,
				null, null, null, null,
				null, double.MinValue, double.MinValue, false, false, null, null,
				ActionType.RateApp));
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("da004aa3-c5cd-4105-93ed-38b294e7b0ed"),
				Guid.Parse("b5bdba91-e576-414c-a081-7ed805fdf950"), 12,
				WidgetType.ContentDescription, WidgetDataType.None,
				"10 ContentDescription",
				"SharedStepFeedbackText4"));

			// The TextEntry uses WidgetDataType.FeedbackText and passes SharedMyFeedback for both
			// the placeholder and the footer positions.
			resultList.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("ddc95ef4-9885-4ebb-962e-86d449ba224a"),
				Guid.Parse("b5bdba91-e576-414c-a081-7ed805fdf950"), 13,
				WidgetType.TextEntry, WidgetDataType.FeedbackText,
				"11 TextEntry",
				"SharedMyFeedback", "SharedMyFeedback"));
			// Ten widgets follow the step model here, the largest list in this stage.
			return resultList;
		}
	}
}
