/*
 * Builds the fixed content for steps 24 and 25 of 25 as flat lists of models. Each builder creates
 * a step model first and then appends widget models whose second GUID repeats that step's GUID,
 * which ties each widget to its step. Both step models share the same second GUID, placing them
 * under one common parent. Inside a step the widgets' numeric argument, also used as the prefix of
 * their label string, rises from 6 upward. Step 25 adds two star ratings and a free text entry for
 * feedback.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level1
{
    public partial class Stage2 : ILoadableStage
    {
		/// <summary>
		/// Returns a new five-element list on every call: the step model for step 24 followed by
		/// four widgets (title, counter, description, image) that point back to it by GUID.
		/// </summary>
		private List<BaseModelGuid> CreateStep57_24_25()
		{
		    var stepData = new List<BaseModelGuid>();
		    // The step model goes first, and its first GUID is the key the widgets below
		    // reference. Changing it here means changing the second GUID of every widget in this
		    // method as well. The name string carries the sequence number 57 and the position
		    // 24/25, matching the method name.
		    stepData.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("57d7d40e-8946-44c1-82e3-678404a35de8"),
				Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"),
				"Level1Etappe2Step24Headline",
				"57_Übungsprogramm_Etappe2_24/25",
				false,
				true,
				Int32.MaxValue,
				default(Guid)));

			// The title reuses the step's headline resource key. Its number 6 is shared with the
			// step counter that follows, so this value is not unique within a step.
			stepData.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("c945bebb-30f8-4cc9-a4a5-de80a3a60b92"),
				Guid.Parse("57d7d40e-8946-44c1-82e3-678404a35de8"),
				6,
				WidgetType.ContentTitle,
				WidgetDataType.None,
				"6 ContentTitle",
				"Level1Etappe2Step24Headline",
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				double.MinValue,
				double.MinValue,
				false,
				false,
				null,
				null,
				ActionType.None,
				AttitudesEnum.None,
				CharacteristicsEnum.None,
				UsedHelpEnum.None,
				default(Guid),
				default(Guid),
				WidgetListType.None,
				0));

			// The counter text is the literal "24/25" rather than a resource key, so it has to be
			// edited by hand if steps are added or renumbered.
			stepData.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("dbed8b2e-2bf8-4df2-bbce-28b4ca4910b6"),
				Guid.Parse("57d7d40e-8946-44c1-82e3-678404a35de8"),
				6,
				WidgetType.StepCounter,
				WidgetDataType.None,
				"6 StepCounter",
				"24/25",
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				double.MinValue,
				double.MinValue,
				false,
				false,
				null,
				null,
				ActionType.None,
				AttitudesEnum.None,
				CharacteristicsEnum.None,
				UsedHelpEnum.None,
				default(Guid),
				default(Guid),
				WidgetListType.None,
				0));

			// The body text uses its own resource key, separate from the headline key used by the
			// title above.
			stepData.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("dcc3ede7-afe3-4edb-9c19-89eefe62554e"),
				Guid.Parse("57d7d40e-8946-44c1-82e3-678404a35de8"),
				7,
				WidgetType.ContentDescription,
				WidgetDataType.None,
				"7 ContentDescription",
				"Level1Etappe2Step24Text",
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				double.MinValue,
				double.MinValue,
				false,
				false,
				null,
				null,
				ActionType.None,
				AttitudesEnum.None,
				CharacteristicsEnum.None,
				UsedHelpEnum.None,
				default(Guid),
				default(Guid),
				WidgetListType.None,
				0));

			// Unlike the text widgets, the image widget leaves the text key null and passes its
			// file name in a later string slot instead.
			stepData.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("3843a87d-15ac-4c16-8d90-9a40a12e7e36"),
				Guid.Parse("57d7d40e-8946-44c1-82e3-678404a35de8"),
				8,
				WidgetType.ContentImage,
				WidgetDataType.None,
				"8 ContentImage",
				null,
				null,
				null,
				null,
				null,
				"Etappe2_24_25.png",
				null,
				null,
				null,
				double.MinValue,
				double.MinValue,
				false,
				false,
				null,
				null,
				ActionType.None,
				AttitudesEnum.None,
				CharacteristicsEnum.None,
				UsedHelpEnum.None,
				default(Guid),
				default(Guid),
				WidgetListType.None,
				0));
			
			return stepData;
		}
	
		/// <summary>
		/// Builds the final step as a list of eight models: the step followed by seven widgets
		/// numbered 6 through 11. As in step 24, the number 6 is used twice, by the title and the
		/// counter.
		/// </summary>
		private List<BaseModelGuid> CreateStep58_25_25()
		{
		    var stepData = new List<BaseModelGuid>();
		    // This step has the same second GUID as step 24. Its own first GUID is repeated as the
		    // second argument of all seven widgets below, so both places must change together.
		    stepData.Add(_widgetFactory.CreateStepModel(
				Guid.Parse("47844530-0183-4d53-b05a-0b7e3f6df9ff"),
				Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"),
				"Level1Etappe2Step25Headline",
				"58_Übungsprogramm_Etappe2_25/25",
				false,
				true,
				Int32.MaxValue,
				default(Guid)));

			stepData.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("299ef597-f982-4398-8e9c-5cbe729f71a3"),
				Guid.Parse("47844530-0183-4d53-b05a-0b7e3f6df9ff"),
				6,
				WidgetType.ContentTitle,
				WidgetDataType.None,
				"6 ContentTitle",
				"Level1Etappe2Step25Headline",
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				double.MinValue,
				double.MinValue,
				false,
				false,
				null,
				null,
				ActionType.None,
				AttitudesEnum.None,
				CharacteristicsEnum.None,
				UsedHelpEnum.None,
				default(Guid),
				default(Guid),
				WidgetListType.None,
				0));

			// The literal "25/25" marks this as the last of the 25 steps, and the name string
			// above carries the same position.
			stepData.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("4feb314f-d1bd-4f14-a3d4-de2effc42dfd"),
				Guid.Parse("47844530-0183-4d53-b05a-0b7e3f6df9ff"),
				6,
				WidgetType.StepCounter,
				WidgetDataType.None,
				"6 StepCounter",
				"25/25",
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				double.MinValue,
				double.MinValue,
				false,
				false,
				null,
				null,
				ActionType.None,
				AttitudesEnum.None,
				CharacteristicsEnum.None,
				UsedHelpEnum.None,
				default(Guid),
				default(Guid),
				WidgetListType.None,
				0));

			stepData.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("c4b8751c-51b7-4513-ac2a-d1caf8dbc9d3"),
				Guid.Parse("47844530-0183-4d53-b05a-0b7e3f6df9ff"),
				7,
				WidgetType.ContentDescription,
				WidgetDataType.None,
				"7 ContentDescription",
				"Level1Etappe2Step25Text1",
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				double.MinValue,
				double.MinValue,
				false,
				false,
				null,
				null,
				ActionType.None,
				AttitudesEnum.None,
				CharacteristicsEnum.None,
				UsedHelpEnum.None,
				default(Guid),
				default(Guid),
				WidgetListType.None,
				0));

			// The two rating widgets are the only ones in this file with ActionType.SetRating.
			// They differ in data type (FeedbackStarRating1 and FeedbackStarRating2) and each has
			// its own text key.
			stepData.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("1ec87560-03b8-4d6c-81e2-66907f2a4328"),
				Guid.Parse("47844530-0183-4d53-b05a-0b7e3f6df9ff"),
				8,
				WidgetType.TextItemRating,
				WidgetDataType.FeedbackStarRating1,
				"8 TextItemRating 1",
				"Level1Etappe2Step25Text2",
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				double.MinValue,
				double.MinValue,
				false,
				false,
				null,
				null,
				ActionType.SetRating,
				AttitudesEnum.None,
				CharacteristicsEnum.None,
				UsedHelpEnum.None,
				default(Guid),
				default(Guid),
				WidgetListType.None,
				0));

			stepData.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("51f34966-7d92-4954-9018-86c6903e9f67"),
				Guid.Parse("47844530-0183-4d53-b05a-0b7e3f6df9ff"),
				9,
				WidgetType.TextItemRating,
				WidgetDataType.FeedbackStarRating2,
				"9 TextItemRating 2",
				"Level1Etappe2Step25Text3",
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				double.MinValue,
				double.MinValue,
				false,
				false,
				null,
				null,
				ActionType.SetRating,
				AttitudesEnum.None,
				CharacteristicsEnum.None,
				UsedHelpEnum.None,
				default(Guid),
				default(Guid),
				WidgetListType.None,
				0));

			// A second description placed after the ratings, numbered 10 so that it follows their
			// 8 and 9.
			stepData.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("f03ba8cf-3d98-427a-b435-1317b3481637"),
				Guid.Parse("47844530-0183-4d53-b05a-0b7e3f6df9ff"),
				10,
				WidgetType.ContentDescription,
				WidgetDataType.None,
				"10 ContentDescription",
				"Level1Etappe2Step25Text4",
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				double.MinValue,
				double.MinValue,
				false,
				false,
				null,
				null,
				ActionType.None,
				AttitudesEnum.None,
				CharacteristicsEnum.None,
				UsedHelpEnum.None,
				default(Guid),
				default(Guid),
				WidgetListType.None,
				0));

			// The feedback entry is the only widget here that sets a second text key (the same
			// SharedMyFeedback key), passes an empty string rather than null in the following
			// slot, and sets the first boolean to true. Every other widget leaves those at null,
			// null and false.
			stepData.Add(_widgetFactory.CreateWidgetModel(
				Guid.Parse("57d098d9-351c-437b-a64b-16eabfa8014b"),
				Guid.Parse("47844530-0183-4d53-b05a-0b7e3f6df9ff"),
				11,
				WidgetType.TextEntry,
				WidgetDataType.FeedbackText,
				"11 TextEntry",
				"SharedMyFeedback",
				"SharedMyFeedback",
				"",
				null,
				null,
				null,
				null,
				null,
				null,
				double.MinValue,
				double.MinValue,
				true,
				false,
				null,
				null,
				ActionType.None,
				AttitudesEnum.None,
				CharacteristicsEnum.None,
				UsedHelpEnum.None,
				default(Guid),
				default(Guid),
				WidgetListType.None,
				0));
			
			return stepData;
		}
	
	}
}
