/*
 * Builds the content for steps 13 to 16 of this stage, one method per step, each returning a fresh
 * list of models made through the shared _widgetFactory field. Each list starts with a step model
 * and then holds four widget models. The step model's second Guid is the same in all four methods,
 * so all four steps sit under one parent. Each widget's second Guid is the id of the step created
 * just above it, which ties the widget to that step. The methods read no state besides the
 * factory, so calling one does not depend on another having run.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using De.Zalritix.Jalbevik.UserProgress.Client;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
	public partial class Stage9 : ILoadableStage
	{
		/// <summary>
		/// Step 13: the list keeps insertion order, so the step model is at index 0, followed by
		/// title, counter, description and image.
		/// </summary>
		private List<BaseModelGuid> CreateStep13()
		{
			List<BaseModelGuid> items = new List<BaseModelGuid>();

			// The first Guid becomes this step's own id and is repeated as the parent id of every
			// widget below, so a change here must be copied to all four widget calls.
			items.Add(_widgetFactory.CreateStepModel(Guid.Parse("528276e3-9bd7-48a9-8623-647b789972ef"),
				Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"),
				"Level5Etappe9Step13Headline",
				"Level_5 Etappe_9_Screen_13"));

			// The title uses the same headline key that was given to the step model, so the step
			// and its title show the same text.
			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b387ce92-a9ce-44d4-8f62-6c039f5e1313"),
				Guid.Parse("528276e3-9bd7-48a9-8623-647b789972ef"),
				6,
				WidgetType.ContentTitle,
				WidgetDataType.None,
				"6 ContentTitle",
				"Level5Etappe9Step13Headline"));

			// The counter text is fixed as position over a total of 21, so adding or removing a
			// step means editing this string in every step method.
			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b52d377b-6e0b-49f8-ab94-1a98e74d6a81"),
				Guid.Parse("528276e3-9bd7-48a9-8623-647b789972ef"),
				6,
				WidgetType.StepCounter,
				WidgetDataType.None,
				"6 StepCounter",
				"13/21"));

			// The description is passed as a text key following the stage and step naming pattern,
			// not as display text.
			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("45476d24-5bb5-417f-b2c5-9eb61726851d"),
				Guid.Parse("528276e3-9bd7-48a9-8623-647b789972ef"),
				7,
				WidgetType.ContentDescription,
				WidgetDataType.None,
				"7 ContentDescription",
				"Level5Etappe9Step13Text1"));

			// The image is passed through the named argument imageOrIconSource1, which skips the
			// parameters between the label and it, and it gives only a file name.
			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a5fb5374-9ca1-4e03-b959-95139d36aa0a"),
				Guid.Parse("528276e3-9bd7-48a9-8623-647b789972ef"),
				8,
				WidgetType.ContentImage,
				WidgetDataType.None,
				"8 ContentImage",
				imageOrIconSource1: "meditation_wolken.png"));

			return items;
		}
		/// <summary>
		/// Step 14 has the same layout as step 13; only the ids, text keys, counter and image file
		/// differ.
		/// </summary>
		private List<BaseModelGuid> CreateStep14()
		{
			List<BaseModelGuid> items = new List<BaseModelGuid>();

			items.Add(_widgetFactory.CreateStepModel(Guid.Parse("025b3b58-a32f-493d-bd51-5f4d776dc50f"),
				Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"),
				"Level5Etappe9Step14Headline",
				"Level_5 Etappe_9_Screen_14"));

			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("bd2bcaab-7ed9-4f13-a98b-f2e4db510d68"),
				Guid.Parse("025b3b58-a32f-493d-bd51-5f4d776dc50f"),
				6,
				WidgetType.ContentTitle,
				WidgetDataType.None,
				"6 ContentTitle",
				"Level5Etappe9Step14Headline"));

			// The counter reads 14 of 21 to match this step's position.
			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4e18ba70-ae84-4821-9f1f-c683b4d34582"),
				Guid.Parse("025b3b58-a32f-493d-bd51-5f4d776dc50f"),
				6,
				WidgetType.StepCounter,
				WidgetDataType.None,
				"6 StepCounter",
				"14/21"));

			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9684ebc7-f960-41bb-9aee-39fae7565939"),
				Guid.Parse("025b3b58-a32f-493d-bd51-5f4d776dc50f"),
				7,
				WidgetType.ContentDescription,
				WidgetDataType.None,
				"7 ContentDescription",
				"Level5Etappe9Step14Text1"));
		
			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cb554101-5982-4d7f-89ce-ad05b0d4ba71"),
				Guid.Parse("025b3b58-a32f-493d-bd51-5f4d776dc50f"),
				8,
				WidgetType.ContentImage,
				WidgetDataType.None,
				"8 ContentImage ",
				imageOrIconSource1: "frau_wolke_minus.png"));

			return items;
		}
		/// <summary>
		/// Step 15 repeats the same five-model layout with its own ids and keys.
		/// </summary>
		private List<BaseModelGuid> CreateStep15()
		{
			List<BaseModelGuid> items = new List<BaseModelGuid>();
			// This step id is reused below as the parent of all four widgets.
			items.Add(_widgetFactory.CreateStepModel(Guid.Parse("f968b74c-09a4-4454-8388-ad6cbeae9145"),
				Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"),
				"Level5Etappe9Step15Headline",
				"Level_5 Etappe_9_Screen_15"));

			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1b49861e-88d5-431f-8925-8ab0b6c79309"),
				Guid.Parse("f968b74c-09a4-4454-8388-ad6cbeae9145"),
				6,
				WidgetType.ContentTitle,
				WidgetDataType.None,
				"6 ContentTitle",
				"Level5Etappe9Step15Headline"));

			// The counter reads 15 of 21.
			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5dd54bd7-8b9f-4c5f-bf9a-f8bc156c0fe4"),
				Guid.Parse("f968b74c-09a4-4454-8388-ad6cbeae9145"),
				6,
				WidgetType.StepCounter,
				WidgetDataType.None,
				"6 StepCounter",
				"15/21"));

			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("44091d5a-5656-4b50-ae5f-e6b6696d0b9d"),
				Guid.Parse("f968b74c-09a4-4454-8388-ad6cbeae9145"),
				7,
				WidgetType.ContentDescription,
				WidgetDataType.None,
				"7 ContentDescription",
				"Level5Etappe9Step15Text1"));
		
			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("77c67d84-38e3-424f-bd45-339ae670283b"),
				Guid.Parse("f968b74c-09a4-4454-8388-ad6cbeae9145"),
				8,
				WidgetType.ContentImage,
				WidgetDataType.None,
				"8 ContentImage",
				imageOrIconSource1: "mann_wolken.png"));

			return items;
		}
		/// <summary>
		/// Step 16 uses the same five-model layout as the others.
		/// </summary>
		private List<BaseModelGuid> CreateStep16()
		{
			List<BaseModelGuid> items = new List<BaseModelGuid>();

			// The shared second Guid keeps this step under the same parent as steps 13 to 15.
			items.Add(_widgetFactory.CreateStepModel(Guid.Parse("0983f3de-2de3-4b1c-aec1-fc566e16a9be"),
				Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"),
				"Level5Etappe9Step16Headline",
				"Level_5 Etappe_9_Screen_16"));

			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f80d5030-7e4a-474f-9bba-81f64c426b13"),
				Guid.Parse("0983f3de-2de3-4b1c-aec1-fc566e16a9be"),
				6,
				WidgetType.ContentTitle,
				WidgetDataType.None,
				"6 ContentTitle",
				"Level5Etappe9Step16Headline"));

			// The counter reads 16 of 21.
			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("66635c1f-2ae9-4958-8529-37d21c27d7f4"),
				Guid.Parse("0983f3de-2de3-4b1c-aec1-fc566e16a9be"),
				6,
				WidgetType.StepCounter,
				WidgetDataType.None,
				"6 StepCounter",
				"16/21"));

			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c79002b2-7746-4c74-bd2c-d2e09c61b454"),
				Guid.Parse("0983f3de-2de3-4b1c-aec1-fc566e16a9be"),
				7,
				WidgetType.ContentDescription,
				WidgetDataType.None,
				"7 ContentDescription",
				"Level5Etappe9Step16Text1"));
		
			// Like every step in these methods, the last widget is an image given only by its file
			// name.
			items.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f0be6615-79f8-4626-a0a4-e0a0468a79e4"),
				Guid.Parse("0983f3de-2de3-4b1c-aec1-fc566e16a9be"),
				8,
				WidgetType.ContentImage,
				WidgetDataType.None,
				"8 ContentImage",
				imageOrIconSource1: "haltungsarbeit.png"));

			// The caller receives all five models in one list, with the step model first.
			return items;
		}
	}
}
