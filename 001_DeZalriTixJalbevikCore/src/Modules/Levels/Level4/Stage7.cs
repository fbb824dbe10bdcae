/*
 * Builds the full content tree for level 4, stage 7 as one flat list of models: the level, the
 * stage, then each step followed by its widgets. CreateStageWithChildren, the only public method,
 * joins the results of the private per-step builders, and each builder calls the shared
 * WidgetFactory once per model. Every identifier, text key and image name is a literal, so the
 * result is the same on every call. The hierarchy is carried by Guids: the stage names the level,
 * each step names the stage, and each widget names its step. Some steps and widgets also name
 * another step's Guid as a branch or follow-up target.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level4
{
	/// <summary>
	/// Supplies the ILoadableStage content for level 4, stage 7. The class keeps no state besides
	/// the factory, so its output depends only on the literals below.
	/// </summary>
	public class Stage7 : ILoadableStage
	{
		/// <summary>
		/// The single factory that every builder method uses to create level, stage, step and
		/// widget models. It is created once per Stage7 instance and never replaced.
		/// </summary>
		private readonly WidgetFactory _widgetFactory;

		/// <summary>
		/// Takes no arguments, so the stage cannot be configured from outside. Everything it
		/// produces is fixed in the builder methods.
		/// </summary>
		public Stage7()
		{
			_widgetFactory = new WidgetFactory();
		}

		/// <summary>
		/// Returns the level model, the stage model and all steps with their widgets in one flat
		/// list. The list is built fresh on each call from the per-step builders, in the order they
		/// are called here. Tree structure is not expressed by position. Each model instead names
		/// its parent through the second Guid passed to the factory.
		/// </summary>
		public List<BaseModelGuid> CreateStageWithChildren()
		{
			// The accumulator starts empty, and AddRange appends each builder's list in turn,
			// keeping every builder's internal order intact.
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			// Level and stage come first, so the stage Guid that every step below points to
			// already appears earlier in the list.
			baseModelGuids.AddRange(CreateLevelAndStageModel());
			baseModelGuids.AddRange(CreateStep1());
			// Steps 2a and 2b are alternative screens that both show the counter "2/15". Both are
			// always built. Which one is reached depends on the two image buttons in step 1, not
			// on this method.
			baseModelGuids.AddRange(CreateStep2a());
			baseModelGuids.AddRange(CreateStep2b());
			baseModelGuids.AddRange(CreateStep3());
			baseModelGuids.AddRange(CreateStep4());
			baseModelGuids.AddRange(CreateStep5());
			baseModelGuids.AddRange(CreateStep6());
			baseModelGuids.AddRange(CreateStep7());
			baseModelGuids.AddRange(CreateStep8());
			baseModelGuids.AddRange(CreateStep9());
			// Steps 10a, 10b and 10c are likewise alternatives sharing the counter "10/15". The
			// slider in step 9 names 10b and 10c, and 10a and 10b both name step 11 as a further
			// target.
			baseModelGuids.AddRange(CreateStep10a());
			baseModelGuids.AddRange(CreateStep10b());
			baseModelGuids.AddRange(CreateStep10c());
			baseModelGuids.AddRange(CreateStep11());
			baseModelGuids.AddRange(CreateStep12());
			baseModelGuids.AddRange(CreateStep13());
			baseModelGuids.AddRange(CreateStep14());
			baseModelGuids.AddRange(CreateStep15());

			// The result has 2 models from the level and stage, plus one step model and its
			// widgets for each of the 19 step builders.
			return baseModelGuids;
		}

		/// <summary>
		/// Creates the level model and the stage model. The stage's second Guid repeats the level's
		/// Guid, which ties the stage to the level.
		/// </summary>
		private List<BaseModelGuid> CreateLevelAndStageModel()
		{
			// The stage Guid be356d32-... is the parent of every step in this class. Changing it
			// here means changing the second Guid of all 19 CreateStepModel calls. The final
			// argument 15 matches the denominator in every step counter text.
			return new List<BaseModelGuid>()
			{
				_widgetFactory.CreateLevelModel(new Guid("1b525883-8357-4a62-812f-d8966f94c96b")),
				_widgetFactory.CreateStageModel(new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), new Guid("1b525883-8357-4a62-812f-d8966f94c96b"), "Level4Etappe7Title", "Level4Etappe7Subtitle", "EtappeOptimalWorkingTime", "Icon_4_7.png", 0, 5, 15)
			};
		}

		/// <summary>
		/// First screen: a headline, the counter "1/15", a description and two image buttons that
		/// lead to different follow-up steps.
		/// </summary>
		private List<BaseModelGuid> CreateStep1()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			// Each CreateStepModel call passes the step Guid, the stage Guid, a headline text key,
			// a screen name string, two flags and an integer. Steps 1, 4, 5, 6 and 9 pass true,
			// false with 0 or 1. All other steps pass false, true with int.MaxValue.
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("d667bf96-85be-47e6-ab3c-3dd58e30380c"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step1Headline", "Level_4 Etappe_7_Screen_1", true, false, 1));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("e6bd9024-2d17-47ba-a884-4b491234027e"), new Guid("d667bf96-85be-47e6-ab3c-3dd58e30380c"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step1Headline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("8a6c2ebb-4bbd-4b61-a68b-cf55a78489de"), new Guid("d667bf96-85be-47e6-ab3c-3dd58e30380c"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/15"));

			//Text Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("3513c18f-23ed-4f38-8ca2-b1003ee2f130"), new Guid("d667bf96-85be-47e6-ab3c-3dd58e30380c"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step1Text1"));

			//--AttituteSwitch
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("ff9f6125-e482-4408-b568-98ac95c85700"), new Guid("d667bf96-85be-47e6-ab3c-3dd58e30380c"),
				8, WidgetType.ImageButton, WidgetDataType.None, "8 ImageButton 1 ", null, null, null, null, null, "Daumenhoch_button_select.png", null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchForPageNavigation, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid("d92373aa-7cdb-430a-8c4a-b77f44a517a4")));
			// Both image buttons use ActionType.SwitchForPageNavigation and end with a target step
			// Guid. The thumbs-up image names d92373aa-... (step 2a) and the thumbs-down image
			// names 09bea2ea-... (step 2b). These targets must stay equal to the Guids created in
			// CreateStep2a and CreateStep2b.
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("9fe9cc58-566f-4cc5-98e9-9a1bcc2887d2"), new Guid("d667bf96-85be-47e6-ab3c-3dd58e30380c"),
				8, WidgetType.ImageButton, WidgetDataType.None, "8 ImageButton 2 ", null, null, null, null, null, "Daumenrunter_button_select.png", null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchForPageNavigation, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid("09bea2ea-7511-4b0e-bc6e-782975181497")));

			// Returns the step model followed by its five widgets, all parented to d667bf96-....
			return baseModelGuids;
		}

		/// <summary>
		/// Branch screen reached from the first button of step 1. It holds a headline, the shared
		/// counter "2/15" and one description.
		/// </summary>
		private List<BaseModelGuid> CreateStep2a()
		{
			// Unlike 2b, this step model passes an extra trailing Guid, ea4f3252-..., which is the
			// Guid of step 3. Because the step model is placed in the collection initializer, it
			// stays first in the returned list, ahead of its widgets.
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>()
			{
				_widgetFactory.CreateStepModel(new Guid("d92373aa-7cdb-430a-8c4a-b77f44a517a4"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step2aHeadline", "Level_4 Etappe_7_Screen_2a", false, true, int.MaxValue, new Guid("ea4f3252-e898-46e7-867f-585134db4d23"))
			};

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("78a6fb5a-408b-4a82-b253-a61e8a81adb5"), new Guid("d92373aa-7cdb-430a-8c4a-b77f44a517a4"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step2aHeadline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("199a6e9a-e247-456d-8286-6da43b71dd7a"), new Guid("d92373aa-7cdb-430a-8c4a-b77f44a517a4"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/15"));

			//Text Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("470aaff5-8272-437f-8dad-0614dfd6a9c1"), new Guid("d92373aa-7cdb-430a-8c4a-b77f44a517a4"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step2aText1"));

			return baseModelGuids;
		}

		/// <summary>
		/// Branch screen reached from the second button of step 1. It repeats the counter "2/15"
		/// and adds the image Wissen_Chat.png after the description.
		/// </summary>
		private List<BaseModelGuid> CreateStep2b()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			// No trailing target Guid is passed here, unlike step 2a, so this step names no
			// follow-up step in this file.
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("09bea2ea-7511-4b0e-bc6e-782975181497"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step2bHeadline", "Level_4 Etappe_7_Screen_2b", false, true, int.MaxValue));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("4f0005ba-623a-4a26-864d-c0bb2bccf536"), new Guid("09bea2ea-7511-4b0e-bc6e-782975181497"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step2bHeadline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("39e3c729-7755-496d-97a5-27e3981d976d"), new Guid("09bea2ea-7511-4b0e-bc6e-782975181497"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/15"));

			//Text Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("ea854222-6e09-4837-b15e-d597bc11e375"), new Guid("09bea2ea-7511-4b0e-bc6e-782975181497"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step2bText1"));

			//Image
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("5dd6b23b-1eff-4da7-9c48-f4c3e0baa8ed"), new Guid("09bea2ea-7511-4b0e-bc6e-782975181497"),
				8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "Wissen_Chat.png", null));

			return baseModelGuids;
		}

		/// <summary>
		/// Step 3, whose Guid is the follow-up named by step 2a. Two of its widgets carry
		/// WidgetDataType.MyAcceptanceSuccess and pass no text key or image name, so only their
		/// data type tells them apart from static content.
		/// </summary>
		private List<BaseModelGuid> CreateStep3()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			// The order numbers on this screen ascend from 6 to 10. The headline and counter share
			// 6, a pattern every step in this class repeats.
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("ea4f3252-e898-46e7-867f-585134db4d23"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step3Headline", "Level_4 Etappe_7_Screen_3", false, true, int.MaxValue));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("6557e028-b2f2-45c0-bf0e-cc99882187bf"), new Guid("ea4f3252-e898-46e7-867f-585134db4d23"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step3Headline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("020044c8-84fc-4a9d-b55e-3181972b3af7"), new Guid("ea4f3252-e898-46e7-867f-585134db4d23"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/15"));


			//Text Widget AcceptenceSelection
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("334a2f4c-81d0-4d3b-9c27-1a65d0f8b1ce"), new Guid("ea4f3252-e898-46e7-867f-585134db4d23"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step3Text1"));

			//Add own Custom Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("86cbc463-1e94-4eb2-8404-b77eeccc6585"), new Guid("ea4f3252-e898-46e7-867f-585134db4d23"),
				8, WidgetType.TextItemBordered, WidgetDataType.MyAcceptanceSuccess, "8 TextItemBordered"));

			//Add own Custom Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("2db6a6b4-a2bb-4c16-9f71-b65803552090"), new Guid("ea4f3252-e898-46e7-867f-585134db4d23"),
				9, WidgetType.ContentImage, WidgetDataType.MyAcceptanceSuccess, "8 ContentImage"));

			//Text Widget Skill
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("7e25e29f-eb89-48d4-bf57-b376d3fb6424"), new Guid("ea4f3252-e898-46e7-867f-585134db4d23"),
				10, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level4Etappe7Step3Text2"));

			return baseModelGuids;
		}

		/// <summary>
		/// Step 4 pairs a text button with a list. The button opens a dialog, and the list is of
		/// type WidgetListType.MyAcceptanceFeelings.
		/// </summary>
		private List<BaseModelGuid> CreateStep4()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			// The step ends with true, false, 0, the same pattern as steps 5, 6 and 9, not the
			// false, true, int.MaxValue used by the plain reading screens.
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("c676ec26-c7c2-445d-88cd-2aa4c38e8bc1"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step4Headline", "Level_4 Etappe_7_Screen_4", true, false, 0));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("4a50e6e0-2276-47de-a327-f94e3ce595cc"), new Guid("c676ec26-c7c2-445d-88cd-2aa4c38e8bc1"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step4Headline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("ca6a4e3d-3712-4fd5-ae1a-e418bfd38886"), new Guid("c676ec26-c7c2-445d-88cd-2aa4c38e8bc1"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/15"));


			//Text Widget AcceptenceSelection
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("c8c56320-c130-4d8e-ac7f-16ec3e299cbc"), new Guid("c676ec26-c7c2-445d-88cd-2aa4c38e8bc1"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step4Text1"));

			//Textbutton Acceptance Popup
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("524f5c4b-be92-4917-b4e9-258ba2702739"), new Guid("c676ec26-c7c2-445d-88cd-2aa4c38e8bc1"),
				8, WidgetType.TextButton, WidgetDataType.None, "8 TextButton ", "Level4Etappe7Step4Text2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, "Level4Etappe7Step4Text2", "Level4Etappe7Step4DialogText", ActionType.ShowScrollableOkDialog));

			// Acceptance List
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("887bfde5-9a2e-423e-b89e-7e7b9b295a44"), new Guid("c676ec26-c7c2-445d-88cd-2aa4c38e8bc1"),
				9, WidgetType.List, WidgetDataType.None, "9 List ", "Level4Etappe7Step4Placeholder", "Level4Etappe7Step4Footer", null, null, null, null, null, null, null, double.MinValue, 3, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default(Guid), default(Guid), WidgetListType.MyAcceptanceFeelings));

			return baseModelGuids;
		}

		/// <summary>
		/// Step 5 shows a list of type WidgetListType.MyTop3AcceptanceFeelingsSetter under the
		/// usual headline, counter and description.
		/// </summary>
		private List<BaseModelGuid> CreateStep5()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			// The list widget passes new Guid() twice in its two Guid slots. This is the same
			// value as the default(Guid) used in step 4 and step 12.
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("a8b5d4f4-821a-405a-adec-3d75a3461bf8"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step5Headline", "Level_4 Etappe_7_Screen_5", true, false, 0));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("ebf5f91f-1083-4ac7-96b8-577c93852bb6"), new Guid("a8b5d4f4-821a-405a-adec-3d75a3461bf8"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step5Headline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("6e7d8c09-15d1-464f-a03e-ff97f5fed8d8"), new Guid("a8b5d4f4-821a-405a-adec-3d75a3461bf8"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/15"));

			//Text Widget AcceptenceSelection
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("81a20f8b-6be0-4c47-8d25-a1a79acfd867"), new Guid("a8b5d4f4-821a-405a-adec-3d75a3461bf8"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step5Text1"));

			//MyAcceptanceTop3Selection List
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("e3083680-db9f-4d22-9d0c-beb231fc56bc"), new Guid("a8b5d4f4-821a-405a-adec-3d75a3461bf8"),
					8, WidgetType.List, WidgetDataType.None, "8 List TextItemBorderedCheckmark", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.MyTop3AcceptanceFeelingsSetter));


			return baseModelGuids;
		}

		/// <summary>
		/// Step 6 shows three checkmark items of type TopThreeAcceptanceFeelings. They differ only
		/// in Guid, order number (8, 9, 10) and the first double argument, 1, 2 or 3. All three use
		/// ActionType.ShowAcceptanceFeelingsBodyScheme. Their descriptive strings all read "8
		/// TextItemBorderedCheckmark", so the order number, not that string, separates them.
		/// </summary>
		private List<BaseModelGuid> CreateStep6()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			// Reuses the true, false, 0 step pattern shared by steps 4, 5 and 9.
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("80e6f68c-4064-437f-903e-e9585b81fb5c"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step6Headline", "Level_4 Etappe_7_Screen_6", true, false, 0));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("6f7e2a92-865c-49a7-b813-71d8b3ad9fbf"), new Guid("80e6f68c-4064-437f-903e-e9585b81fb5c"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step6Headline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("594b3a39-ee6d-44b7-9547-bb084b5142ce"), new Guid("80e6f68c-4064-437f-903e-e9585b81fb5c"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/15"));

			//Text Widget TopThree Selection
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("0752930d-3a3b-43ed-a486-da1567b201df"), new Guid("80e6f68c-4064-437f-903e-e9585b81fb5c"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step6Text1"));

			//Text bordered Checkmark 1
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("fd9183a8-9ae8-4f04-ad18-e16f4644edce"), new Guid("80e6f68c-4064-437f-903e-e9585b81fb5c"),
				8, WidgetType.TextItemBorderedCheckmark, WidgetDataType.TopThreeAcceptanceFeelings, "8 TextItemBorderedCheckmark", null, null, null, null, null, null, null, null, null, 1, double.MinValue, false, false, null, null, ActionType.ShowAcceptanceFeelingsBodyScheme));
			//Text bordered Checkmark 2
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("06986b8f-7050-4332-9be1-d93c3b60fd5a"), new Guid("80e6f68c-4064-437f-903e-e9585b81fb5c"),
				9, WidgetType.TextItemBorderedCheckmark, WidgetDataType.TopThreeAcceptanceFeelings, "8 TextItemBorderedCheckmark", null, null, null, null, null, null, null, null, null, 2, double.MinValue, false, false, null, null, ActionType.ShowAcceptanceFeelingsBodyScheme));
			//Text bordered Checkmark 3
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("704dc7e8-f4c3-416e-a9b6-81fb84ce2b12"), new Guid("80e6f68c-4064-437f-903e-e9585b81fb5c"),
				10, WidgetType.TextItemBorderedCheckmark, WidgetDataType.TopThreeAcceptanceFeelings, "8 TextItemBorderedCheckmark", null, null, null, null, null, null, null, null, null, 3, double.MinValue, false, false, null, null, ActionType.ShowAcceptanceFeelingsBodyScheme));


			return baseModelGuids;
		}

		/// <summary>
		/// Step 7 is a reading screen: headline, counter "7/15", description and the image
		/// plus_minus_wolke.png.
		/// </summary>
		private List<BaseModelGuid> CreateStep7()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			// The image widget passes five nulls before the image name. The image name therefore
			// takes the same argument slot as in the image buttons of step 1.
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("aff3971c-f941-45fa-b57e-ad49bd3abe3c"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step7Headline", "Level_4 Etappe_7_Screen_7", false, true, int.MaxValue));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("917f42e3-4661-46d1-a041-e80a897c1a0d"), new Guid("aff3971c-f941-45fa-b57e-ad49bd3abe3c"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step7Headline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("f57026f0-396f-429b-a5dc-c978ccef6e65"), new Guid("aff3971c-f941-45fa-b57e-ad49bd3abe3c"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/15"));

			//Text Widget Feeling
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("97c6ce1a-8899-433e-9946-e6b095be1718"), new Guid("aff3971c-f941-45fa-b57e-ad49bd3abe3c"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step7Text1"));

			//Add own Custom Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("a32909db-5ab7-4166-839d-43e99ac63446"), new Guid("aff3971c-f941-45fa-b57e-ad49bd3abe3c"),
				8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "plus_minus_wolke.png"));

			return baseModelGuids;
		}

		/// <summary>
		/// Step 8 has the same shape as step 7, with its own Guids, text keys and the image
		/// mann_wolken.png.
		/// </summary>
		private List<BaseModelGuid> CreateStep8()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("a390f34c-284c-4ead-b2b6-a5b7162aa3bf"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step8Headline", "Level_4 Etappe_7_Screen_8", false, true, int.MaxValue));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("80aec6fc-642e-4c9a-a4cd-1e5279f91e7a"), new Guid("a390f34c-284c-4ead-b2b6-a5b7162aa3bf"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step8Headline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("4d231852-2e03-4fe2-b665-643ba03b8fd7"), new Guid("a390f34c-284c-4ead-b2b6-a5b7162aa3bf"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "8/15"));

			//Text Widget Thinking
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("41607a35-4601-40c8-bfe1-1b3b6dd16dbb"), new Guid("a390f34c-284c-4ead-b2b6-a5b7162aa3bf"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step8Text1"));

			//Add own Custom Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("aed99c47-d6ae-4730-a1e1-585e44320e98"), new Guid("a390f34c-284c-4ead-b2b6-a5b7162aa3bf"),
				8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "mann_wolken.png"));

			return baseModelGuids;
		}

		/// <summary>
		/// Step 9 ends with a positive/negative slider whose data type is AcceptNegativeFeelings.
		/// Its two trailing Guids name the steps that follow this screen.
		/// </summary>
		private List<BaseModelGuid> CreateStep9()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			// Uses the true, false, 0 step pattern, like steps 4, 5 and 6.
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("03478a07-aed9-4ee5-9f4a-21bd0d3c5342"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step9Headline", "Level_4 Etappe_7_Screen_9", true, false, 0));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("9fccfaca-274d-4b92-8e50-23ccf1e53d6c"), new Guid("03478a07-aed9-4ee5-9f4a-21bd0d3c5342"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step9Headline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("654fbe77-f516-433e-954f-ad29ddc7ffd0"), new Guid("03478a07-aed9-4ee5-9f4a-21bd0d3c5342"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "9/15"));

			//Text Widget Satisfaction
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("34fe704b-3959-4a18-8dd3-927d3ce1398b"), new Guid("03478a07-aed9-4ee5-9f4a-21bd0d3c5342"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step9Text1"));

			//	Slider
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("0340ca63-1594-47c5-b96a-77d45dbe1a6d"), new Guid("03478a07-aed9-4ee5-9f4a-21bd0d3c5342"),
				8, WidgetType.TextItemSliderPositiveNegative, WidgetDataType.AcceptNegativeFeelings, "8 TextItemSliderPositiveNegative", null, "Level4Etappe7Step9SliderText1", "Level4Etappe7Step9SliderText2", null, null, null, null, null, null, double.MinValue, 80, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid("abf8d93a-0233-4471-9be6-24e5db28fe72"), new Guid("aa4e50a1-a018-4ea8-9ea4-8e08f727b9f7")));

			return baseModelGuids;
		}

		/// <summary>
		/// Alternative screen for position 10. Its own Guid a37babd5-... is not named by any widget
		/// or step in this class. It only points onward to step 11.
		/// </summary>
		private List<BaseModelGuid> CreateStep10a()
		{
			// The trailing Guid 39121936-... is step 11's Guid. Step 10b passes the same value, so
			// both lead to step 11.
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>()
			{
				_widgetFactory.CreateStepModel(new Guid("a37babd5-80bc-4dbb-8d1c-1b99617fb369"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step10aHeadline", "Level_4 Etappe_7_Screen_10a", false, true, int.MaxValue, new Guid("39121936-ee4b-444a-a6ef-874bdebeaa85"))
			};

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("07fc2870-5136-4c6a-a3ce-c975031339ef"), new Guid("a37babd5-80bc-4dbb-8d1c-1b99617fb369"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step10aHeadline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("1ca81459-cf96-4fee-8b8b-72cc1622fa74"), new Guid("a37babd5-80bc-4dbb-8d1c-1b99617fb369"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "10/15"));

			//Text Widget Success
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("326d9d38-e783-499c-9a78-c87f6a436674"), new Guid("a37babd5-80bc-4dbb-8d1c-1b99617fb369"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step10aText1"));

			return baseModelGuids;
		}

		/// <summary>
		/// Alternative screen for position 10 whose Guid abf8d93a-... is the first trailing Guid of
		/// the step 9 slider.
		/// </summary>
		private List<BaseModelGuid> CreateStep10b()
		{
			// Names step 11 as its follow-up, like step 10a. Step 10c passes no such Guid.
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>()
			{
				_widgetFactory.CreateStepModel(new Guid("abf8d93a-0233-4471-9be6-24e5db28fe72"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step10bHeadline", "Level_4 Etappe_7_Screen_10b", false, true, int.MaxValue, new Guid("39121936-ee4b-444a-a6ef-874bdebeaa85"))
			};

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("ada0f01b-5f1a-45be-af1f-112a1783190d"), new Guid("abf8d93a-0233-4471-9be6-24e5db28fe72"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step10bHeadline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("9c4a66f7-2bcd-4fa1-8f94-4ede1181217b"), new Guid("abf8d93a-0233-4471-9be6-24e5db28fe72"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "10/15"));

			//Text Widget Success
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("e11f54f8-e4c4-42e6-a546-0cd8d97a2470"), new Guid("abf8d93a-0233-4471-9be6-24e5db28fe72"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step10bText1"));

			return baseModelGuids;
		}

		/// <summary>
		/// Alternative screen for position 10 whose Guid aa4e50a1-... is the second trailing Guid
		/// of the step 9 slider.
		/// </summary>
		private List<BaseModelGuid> CreateStep10c()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			// Built with the false, true, int.MaxValue pattern and no trailing Guid, so this step
			// names no follow-up step in this file.
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("aa4e50a1-a018-4ea8-9ea4-8e08f727b9f7"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step10cHeadline", "Level_4 Etappe_7_Screen_10c", false, true, int.MaxValue));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("7d063cc1-4436-475d-88ac-35bcdb2bb72f"), new Guid("aa4e50a1-a018-4ea8-9ea4-8e08f727b9f7"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step10cHeadline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("4ec0efe1-d7ae-4c3c-89f0-630ba55cd85f"), new Guid("aa4e50a1-a018-4ea8-9ea4-8e08f727b9f7"),

				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "10/15"));

			//Text Widget Success
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("bce42035-3bca-400d-9514-9a2dadf2e836"), new Guid("aa4e50a1-a018-4ea8-9ea4-8e08f727b9f7"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step10cText1"));


			return baseModelGuids;
		}

		/// <summary>
		/// Step 11, the follow-up named by steps 10a and 10b. It shows a description and the image
		/// meditation_wolken.png.
		/// </summary>
		private List<BaseModelGuid> CreateStep11()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();

			// This Guid must stay equal to the trailing Guid passed in CreateStep10a and
			// CreateStep10b, or those links would point to no step built here.
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("39121936-ee4b-444a-a6ef-874bdebeaa85"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step11Headline", "Level_4 Etappe_7_Screen_11", false, true, int.MaxValue));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("b08a2303-e993-4810-be90-8da195289b96"), new Guid("39121936-ee4b-444a-a6ef-874bdebeaa85"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step11Headline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("9708b5c2-2821-4cde-a201-be3c042bb852"), new Guid("39121936-ee4b-444a-a6ef-874bdebeaa85"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "11/15"));

			//Text Widget Together
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("4f1e9982-b971-4add-bb1b-1f2859cecbfb"), new Guid("39121936-ee4b-444a-a6ef-874bdebeaa85"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step11Text1"));

			//Add own Custom Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("48c240d0-768d-45e5-aaf3-87b6fb33c8e8"), new Guid("39121936-ee4b-444a-a6ef-874bdebeaa85"),
				8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "meditation_wolken.png"));

			return baseModelGuids;
		}

		/// <summary>
		/// Step 12 places a list of type AcceptanceOkSentences between two descriptions. The list
		/// also carries a placeholder key and a footer key.
		/// </summary>
		private List<BaseModelGuid> CreateStep12()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			// A plain screen using the false, true, int.MaxValue pattern.
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("a4484dbf-8a0c-435d-8326-7f3731b0a1f7"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step12Headline", "Level_4 Etappe_7_Screen_12", false, true, int.MaxValue));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("305ada01-a7c4-4b1e-b06b-23bc4afaa7f4"), new Guid("a4484dbf-8a0c-435d-8326-7f3731b0a1f7"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step12Headline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("98e45d1e-8c9f-43ca-8ae8-c6b675a05c07"), new Guid("a4484dbf-8a0c-435d-8326-7f3731b0a1f7"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "12/15"));

			//Text Widget Nothing
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("caaa97d8-2b91-435e-80be-9802bc81211e"), new Guid("a4484dbf-8a0c-435d-8326-7f3731b0a1f7"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step12Text1"));

			//// List of accepanceOks
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("defb7edb-0074-47da-a7fb-ad6edb7a618c"), new Guid("a4484dbf-8a0c-435d-8326-7f3731b0a1f7"),
				8, WidgetType.List, WidgetDataType.None, "8 List ", "Level4Etappe7Step12Placeholder", "Level4Etappe7Step12Footer", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default(Guid), default(Guid), WidgetListType.AcceptanceOkSentences));
			// Second description after the list, with order number 9, so it comes after the list's
			// 8 in the step's ascending sequence.
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("547577be-2506-4b99-a701-ec31fdd7a33f"), new Guid("a4484dbf-8a0c-435d-8326-7f3731b0a1f7"),
				9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level4Etappe7Step12Text2"));
			return baseModelGuids;
		}

		/// <summary>
		/// Step 13 is a reading screen with the image a343_Distanz_Akzeptanz.png.
		/// </summary>
		private List<BaseModelGuid> CreateStep13()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("5c7b9384-d341-428e-a0e2-f43be0a71f1d"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step13Headline", "Level_4 Etappe_7_Screen_13", false, true, int.MaxValue));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("b8e78eaa-21cc-4515-a711-d37cf682ebd5"), new Guid("5c7b9384-d341-428e-a0e2-f43be0a71f1d"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step13Headline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("bf523dd6-2ed9-4965-a677-17c4b5e2a60f"), new Guid("5c7b9384-d341-428e-a0e2-f43be0a71f1d"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "13/15"));

			//Text Widget Nothing
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("56378729-3bae-42b9-9411-532a81a05891"), new Guid("5c7b9384-d341-428e-a0e2-f43be0a71f1d"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step13Text1"));

			//// Image
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("9fd31027-3951-4091-b716-7f75b539f6e1"), new Guid("5c7b9384-d341-428e-a0e2-f43be0a71f1d"),
				8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "a343_Distanz_Akzeptanz.png"));

			return baseModelGuids;
		}

		/// <summary>
		/// Step 14 is a reading screen with the image a306_Helfer.png, counter "14/15".
		/// </summary>
		private List<BaseModelGuid> CreateStep14()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("89578eff-c045-48bb-8aef-58baa19b852e"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step14Headline", "Level_4 Etappe_7_Screen_14", false, true, int.MaxValue));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("4a0be6e0-6129-4ae9-b68e-1e6e276faf87"), new Guid("89578eff-c045-48bb-8aef-58baa19b852e"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe7Step14Headline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("d9379040-dd98-4c9d-80fe-3a5d1a85ad2f"), new Guid("89578eff-c045-48bb-8aef-58baa19b852e"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "14/15"));

			//Text Widget Nothing
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("02e22cbb-a944-4356-8042-c8e69cbe2d4e"), new Guid("89578eff-c045-48bb-8aef-58baa19b852e"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe7Step14Text1"));

			//// Image
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("4d18a82e-9747-415b-ad8b-c2c1e2ad1978"), new Guid("89578eff-c045-48bb-8aef-58baa19b852e"),
				8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "a306_Helfer.png"));

			return baseModelGuids;
		}

		/// <summary>
		/// Final feedback screen. It uses Shared... text keys instead of Level4Etappe7 keys for its
		/// headline and every other text, and holds two ratings, an app-review button and a
		/// free-text entry.
		/// </summary>
		private List<BaseModelGuid> CreateStep15()
		{
			List<BaseModelGuid> baseModelGuids = new List<BaseModelGuid>();
			// The counter "15/15" on this step matches the last argument of the stage model.
			baseModelGuids.Add(_widgetFactory.CreateStepModel(new Guid("c9615de7-8c78-42e1-ba1f-bfc23bbcfad1"), new Guid("be356d32-a422-441e-9978-d09e1ccaabc7"), "Level4Etappe7Step15Headline", "Level_4 Etappe_7_Screen_15", false, true, int.MaxValue));

			//Headline Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("2556500f-3ec9-4cd7-8b14-6ec04f08edea"), new Guid("c9615de7-8c78-42e1-ba1f-bfc23bbcfad1"),
				6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "SharedStepFeedbackHeadline"));

			//Step Counter Widget
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("e692d29c-b7eb-480e-acef-6b806c481689"), new Guid("c9615de7-8c78-42e1-ba1f-bfc23bbcfad1"),
				6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "15/15"));

			//Text Widget Feedback
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("ff6d008c-51d1-4374-a5f1-827ecfac12d2"), new Guid("c9615de7-8c78-42e1-ba1f-bfc23bbcfad1"),
				7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "SharedStepFeedbackText1"));

			// SharedStepFeedbackRating - Enumerator-Rating (1-5 Sterne)
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("34141b33-87c6-467e-bfa5-e394c32dcaff"), new Guid("c9615de7-8c78-42e1-ba1f-bfc23bbcfad1"),
				8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1 ", "SharedStepFeedbackText2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating));
			// SharedStepFeedbackSmiley - Enumerator-Rating (1-5 Smileys)
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("3597aa01-f463-4f06-908a-7cb77aeb0694"), new Guid("c9615de7-8c78-42e1-ba1f-bfc23bbcfad1"),
				9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2 ", "SharedStepFeedbackText3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating));

			// SharedAppReviewText - Enumerator-AppReviewText
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("52f7918f-1e04-46ac-be32-003d8972ccc5"), new Guid("c9615de7-8c78-42e1-ba1f-bfc23bbcfad1"),
				10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "SharedAppReviewText"));
			// SharedAppReviewButton
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("19a9c9e2-bfce-48af-ae6e-c4616afe7a18"), new Guid("c9615de7-8c78-42e1-ba1f-bfc23bbcfad1"),
				11, WidgetType.TextButton, WidgetDataType.None, "10 ContentDescription", "SharedAppReviewButton", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.RateApp));
			// SharedStepFeedbackText4 - Enumerator-Text-ImproveApp
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("d1bb9352-479e-4b9c-ab1d-7b42cdd3a70b"), new Guid("c9615de7-8c78-42e1-ba1f-bfc23bbcfad1"),
				12, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ", "SharedStepFeedbackText4"));
			// SharedMyFeedback - Enumerator-Input
			baseModelGuids.Add(_widgetFactory.CreateWidgetModel(new Guid("27748d09-2fec-4772-8590-4cb769fbe420"), new Guid("c9615de7-8c78-42e1-ba1f-bfc23bbcfad1"),
				13, WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry ", "SharedMyFeedback", "SharedMyFeedback", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false));

			// Returns the step model and ten widgets, with order numbers rising from 6 to 13. The
			// descriptive strings do not always repeat those numbers.
			return baseModelGuids;
		}
	}
}
