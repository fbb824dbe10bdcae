using System.Collections.Generic;
using System;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5 {
    /// <summary>
    /// Builds the model rows for one stage of level 5: the level, the stage, its screens and each
    /// screen's widgets. Every row is tied to its owner by Guid. A step's parentGuid must equal the
    /// stage Guid, and a widget's parentGuid must equal its step's Guid. Changing any Guid here
    /// means changing every place that repeats it.
    /// </summary>
    public class Stage1 : ILoadableStage {
        private readonly WidgetFactory _widgetFactory;

		/// <summary>
		/// The factory is created once and shared by every Create method, so all rows in one call
		/// come from the same instance.
		/// </summary>
		public Stage1() {
			_widgetFactory = new WidgetFactory();
		}

		/// <summary>
		/// Returns all rows as one flat list. The level and stage come first, then each screen with
		/// its own widgets. Within every step method the step row comes before its widgets, so
		/// every parent row appears in the list before the rows that point at it. Each call builds
		/// fresh objects with the same fixed Guids, so two calls give two lists holding the same
		/// identities.
		/// </summary>
		public List<BaseModelGuid> CreateStageWithChildren() {
            var returnList = new List<BaseModelGuid>();
            returnList.AddRange(CreateLevelAndStageModel());
			returnList.AddRange(CreateStep1());
			returnList.AddRange(CreateStep2());
			returnList.AddRange(CreateStep3());
			// The three follow-up screens 4a, 4b and 4c are all added here. Which one the user
			// sees is decided by the Guids set on the screen-3 slider and on the 4x steps, not by
			// their position in this list.
			returnList.AddRange(CreateStep4a());
			returnList.AddRange(CreateStep4b());
			returnList.AddRange(CreateStep4c());
			returnList.AddRange(CreateStep5());
			returnList.AddRange(CreateStep6());
			returnList.AddRange(CreateStep7());
			returnList.AddRange(CreateStep8());
			returnList.AddRange(CreateStep9());
			returnList.AddRange(CreateStep10());
			returnList.AddRange(CreateStep11());
            return returnList;
		}

		/// <summary>
		/// The level Guid appears twice in this method, once as the level's own id and once as the
		/// stage's levelGuid. The two must stay equal, or the stage points at a level row that is
		/// not in this list.
		/// </summary>
		private List<BaseModelGuid> CreateLevelAndStageModel() {
			// The stage Guid created here is the parentGuid of every step below.
			return new List<BaseModelGuid> {
				_widgetFactory.CreateLevelModel(Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7")),
				_widgetFactory.CreateStageModel(stageGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), levelGuid: Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7"), titleResourceKey: "Level5Etappe1Title", subTitleResourceKey: "Level5Etappe1Subtitle", exerciseDurationResourceKey: "EtappeOptimalWorkingTime", stageIconFileName: "Icon_5_1.png", levelStageNumber: 0, numberOfSteps: 3, levelStageOrderNumber: 11),
			};
		}

		private List<BaseModelGuid> CreateStep1() {
			var returnList = new List<BaseModelGuid>();
			// Like most screens, this step has hasNextButton false and orderNumber Int32.MaxValue.
			// Only the slider screen (step 3) uses orderNumber 0 and has a next button, and it
			// alone has hasPrevButton false.
			returnList.Add(_widgetFactory.CreateStepModel(guid: Guid.Parse("f0c9a7fa-50c8-480e-8407-1f5b0376875b"), parentGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), titleResourceKey: "Level5Etappe1Step1Headline", screenTrackingName: "Level_5 Etappe_1_Screen_1", hasNextButton: false, hasPrevButton: true, orderNumber: Int32.MaxValue));

			// Title and step counter both use orderNumber 6. Their relative order on screen is
			// therefore not fixed by this number alone.
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("21db4681-dd77-437d-b346-51121c457d80"), parentGuid: Guid.Parse("f0c9a7fa-50c8-480e-8407-1f5b0376875b"), orderNumber: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, tag: "6 ContentTitle ", titleResourceKey: "Level5Etappe1Step1Headline"));
			// The counter text is a literal "n/11" passed as a resource key. It is written by hand
			// on every screen and is not derived from the number of steps built here.
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("80176e0a-5af9-4322-9007-42eb0276a956"), parentGuid: Guid.Parse("f0c9a7fa-50c8-480e-8407-1f5b0376875b"), orderNumber: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, tag: "6 StepCounter", titleResourceKey: "1/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("4b357120-4e8f-4108-9acd-43d7fae60491"), parentGuid: Guid.Parse("f0c9a7fa-50c8-480e-8407-1f5b0376875b"), orderNumber: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "7 ContentDescription ", titleResourceKey: "Level5Etappe1Step1Text1"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("5cebfa34-e6ef-40aa-880e-dbf5c397f2a6"), parentGuid: Guid.Parse("f0c9a7fa-50c8-480e-8407-1f5b0376875b"), orderNumber: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, tag: "8 ContentImage ", imageName: "Etappe4_Muskeln.png"));
            return returnList;
		}

		private List<BaseModelGuid> CreateStep2() {
			var returnList = new List<BaseModelGuid>();
			returnList.Add(_widgetFactory.CreateStepModel(guid: Guid.Parse("19f11f22-e9bc-4bcc-994c-915c5da36570"), parentGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), titleResourceKey: "Level5Etappe1Step2Headline", screenTrackingName: "Level_5 Etappe_1_Screen_2", hasNextButton: false, hasPrevButton: true, orderNumber: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("d6d051a9-c567-400d-b3d9-ad484fe1cd82"), parentGuid: Guid.Parse("19f11f22-e9bc-4bcc-994c-915c5da36570"), orderNumber: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, tag: "6 ContentTitle ", titleResourceKey: "Level5Etappe1Step2Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("5cb8c35b-b0b8-482a-889a-54ff51e3c498"), parentGuid: Guid.Parse("19f11f22-e9bc-4bcc-994c-915c5da36570"), orderNumber: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, tag: "6 StepCounter", titleResourceKey: "2/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("0ea768cc-376f-443b-bed3-5be4624d511d"), parentGuid: Guid.Parse("19f11f22-e9bc-4bcc-994c-915c5da36570"), orderNumber: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "7 ContentDescription ", titleResourceKey: "Level5Etappe1Step2Text1"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("f53848f5-ef62-4a6a-8ec1-39e77952ab55"), parentGuid: Guid.Parse("19f11f22-e9bc-4bcc-994c-915c5da36570"), orderNumber: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, tag: "8 ContentImage ", imageName: "a181_Rucksack.png"));
            return returnList;
		}

		private List<BaseModelGuid> CreateStep3() {
			var returnList = new List<BaseModelGuid>();
			// This is the only step with orderNumber default(Int32), which is 0, instead of
			// Int32.MaxValue. It is also the only one with a next button and no back button. Keep
			// these three values together if the screen's role changes.
			returnList.Add(_widgetFactory.CreateStepModel(guid: Guid.Parse("eab17896-5884-4e87-bd83-fa81104128fc"), parentGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), titleResourceKey: "Level5Etappe1Step3Headline", screenTrackingName: "Level_5 Etappe_1_Screen_3", hasNextButton: true, hasPrevButton: false, orderNumber: default(Int32)));

			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("50aa4f85-2c85-447d-80e5-29acdee686c8"), parentGuid: Guid.Parse("eab17896-5884-4e87-bd83-fa81104128fc"), orderNumber: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, tag: "6 ContentTitle ", titleResourceKey: "Level5Etappe1Step3Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("e4229a75-a92a-4eba-b328-73e239d5c9e6"), parentGuid: Guid.Parse("eab17896-5884-4e87-bd83-fa81104128fc"), orderNumber: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, tag: "6 StepCounter", titleResourceKey: "3/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("154e0cbf-48d3-478c-9858-8017186438f4"), parentGuid: Guid.Parse("eab17896-5884-4e87-bd83-fa81104128fc"), orderNumber: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "7 ContentDescription", titleResourceKey: "Level5Etappe1Step3Text1"));
            // The slider links to two follow-up steps by Guid. nextStepGuid is the 4b screen and
            // prevStepGuid is the 4c screen, and neither field names 4a. Both Guids must match
            // step rows created in CreateStep4b and CreateStep4c. actionValue 2 and
            // ActionType.CanContinueOnSliderChange are passed as given. How a slider value maps to
            // a target is decided outside this file.
            returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("7bae42d4-668d-4a02-b277-58b00245604e"), parentGuid: Guid.Parse("eab17896-5884-4e87-bd83-fa81104128fc"), orderNumber: 8, widgetType: WidgetType.List, widgetDataType: WidgetDataType.None, tag: "8 TextItemNumericSlider", titleResourceKey: "Level5Etappe1Step3Slider", maxTimeInMinutes: 10, actionType: ActionType.CanContinueOnSliderChange, listType: WidgetListType.SliderListCheck, actionValue: 2, nextStepGuid: Guid.Parse("2a0f1cfd-9dd5-462f-912c-1046164d5e16"), prevStepGuid: Guid.Parse("6360c945-b2b9-4e30-bca6-0240f6ebf638")));
			return returnList;
		}

		private List<BaseModelGuid> CreateStep4a() {
			var returnList = new List<BaseModelGuid>();
			// nextStepGuid is the step-5 Guid, so 4a continues to screen 5 directly instead of to
			// the next entry in list order.
			returnList.Add(_widgetFactory.CreateStepModel(guid: Guid.Parse("d680a367-0c1b-4565-810a-86b8e1fd66d4"), parentGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), titleResourceKey: "Level5Etappe1Step4aHeadline", screenTrackingName: "Level_5 Etappe_1_Screen_4a", hasNextButton: false, hasPrevButton: true, orderNumber: Int32.MaxValue, nextStepGuid: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c")));

			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("2c3a622e-62f3-4a0b-912a-885b990bcba5"), parentGuid: Guid.Parse("d680a367-0c1b-4565-810a-86b8e1fd66d4"), orderNumber: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, tag: "6 ContentTitle ", titleResourceKey: "Level5Etappe1Step4aHeadline"));
			// All three follow-up screens show "4/11". To the user they are the same position in
			// the lesson, even though 13 step rows are built for 11 counted screens.
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("1373d1d5-0b7c-4159-a4c6-5ce7ec009238"), parentGuid: Guid.Parse("d680a367-0c1b-4565-810a-86b8e1fd66d4"), orderNumber: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, tag: "6 StepCounter", titleResourceKey: "4/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("b6cc5324-8d52-499e-a4f0-4461bf9c7746"), parentGuid: Guid.Parse("d680a367-0c1b-4565-810a-86b8e1fd66d4"), orderNumber: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "7 ContentDescription ", titleResourceKey: "Level5Etappe1Step4aText1"));
            return returnList;
		}
		private List<BaseModelGuid> CreateStep4b() {
			var returnList = new List<BaseModelGuid>();
			// 4b also sets nextStepGuid to step 5. It shares that target with 4a, so the branches
			// join again at screen 5.
			returnList.Add(_widgetFactory.CreateStepModel(guid: Guid.Parse("2a0f1cfd-9dd5-462f-912c-1046164d5e16"), parentGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), titleResourceKey: "Level5Etappe1Step4bHeadline", screenTrackingName: "Level_5 Etappe_1_Screen_4b", hasNextButton: false, hasPrevButton: true, orderNumber: Int32.MaxValue, nextStepGuid: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c")));

			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("e654a3cf-76ae-4a0b-a37b-a9f3f6f20c0d"), parentGuid: Guid.Parse("2a0f1cfd-9dd5-462f-912c-1046164d5e16"), orderNumber: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, tag: "6 ContentTitle ", titleResourceKey: "Level5Etappe1Step4bHeadline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("b9210c41-29e4-48a9-b4ad-05ea59b76833"), parentGuid: Guid.Parse("2a0f1cfd-9dd5-462f-912c-1046164d5e16"), orderNumber: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, tag: "6 StepCounter", titleResourceKey: "4/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("d3e3fb26-d914-4b1d-a60a-448c12af7f3f"), parentGuid: Guid.Parse("2a0f1cfd-9dd5-462f-912c-1046164d5e16"), orderNumber: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "7 ContentDescription ", titleResourceKey: "Level5Etappe1Step4bText1"));
            return returnList;
		}

		private List<BaseModelGuid> CreateStep4c() {
			var returnList = new List<BaseModelGuid>();
			// Unlike 4a and 4b, this step sets no nextStepGuid. Its continuation comes from
			// whatever the factory does when that argument is left out.
			returnList.Add(_widgetFactory.CreateStepModel(guid: Guid.Parse("6360c945-b2b9-4e30-bca6-0240f6ebf638"), parentGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), titleResourceKey: "Level5Etappe1Step4cHeadline", screenTrackingName: "Level_5 Etappe_1_Screen_4c", hasNextButton: false, hasPrevButton: true, orderNumber: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("0aff9a17-7fe8-4c69-823b-02fdb929420b"), parentGuid: Guid.Parse("6360c945-b2b9-4e30-bca6-0240f6ebf638"), orderNumber: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, tag: "6 ContentTitle ", titleResourceKey: "Level5Etappe1Step4cHeadline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("22f4a780-83f5-475b-991b-bfee39f1c64d"), parentGuid: Guid.Parse("6360c945-b2b9-4e30-bca6-0240f6ebf638"), orderNumber: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, tag: "6 StepCounter", titleResourceKey: "4/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("96ba6a6b-092c-4d65-8dfc-dd0519eb52a8"), parentGuid: Guid.Parse("6360c945-b2b9-4e30-bca6-0240f6ebf638"), orderNumber: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "7 ContentDescription ", titleResourceKey: "Level5Etappe1Step4cText1"));
            return returnList;
		}

		private List<BaseModelGuid> CreateStep5() {
			var returnList = new List<BaseModelGuid>();
			// This Guid is the nextStepGuid target of 4a and 4b. Changing it requires changing
			// both of those calls.
			returnList.Add(_widgetFactory.CreateStepModel(guid: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c"), parentGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), titleResourceKey: "Level5Etappe1Step5Headline", screenTrackingName: "Level_5 Etappe_1_Screen_5", hasNextButton: false, hasPrevButton: true, orderNumber: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("d687aa32-4e92-4bd5-9d8c-3396487270ae"), parentGuid: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c"), orderNumber: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, tag: "6 ContentTitle ", titleResourceKey: "Level5Etappe1Step5Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("e7824dd3-6213-476b-80e9-0692a4123f47"), parentGuid: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c"), orderNumber: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, tag: "6 StepCounter", titleResourceKey: "5/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("ec9f9710-a8b8-46c7-a14b-9c5217a94f2f"), parentGuid: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c"), orderNumber: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "7 ContentDescription ", titleResourceKey: "Level5Etappe1Step5Text1"));
			// The image name is passed exactly as written, including its trailing space. Whatever
			// resolves the file receives that string as is.
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("6b10ee73-034d-4605-8422-3027a72fd5d8"), parentGuid: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c"), orderNumber: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, tag: "8 ContentImage ", imageName: "wegweiser.png "));
            return returnList;
		}

		private List<BaseModelGuid> CreateStep6() {
			var returnList = new List<BaseModelGuid>();
			returnList.Add(_widgetFactory.CreateStepModel(guid: Guid.Parse("4697d02a-e88f-4acd-abf6-a393587dea57"), parentGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), titleResourceKey: "Level5Etappe1Step6Headline", screenTrackingName: "Level_5 Etappe_1_Screen_6", hasNextButton: false, hasPrevButton: true, orderNumber: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("7d7665b4-f25d-4675-9a72-1da51b0b7ed8"), parentGuid: Guid.Parse("4697d02a-e88f-4acd-abf6-a393587dea57"), orderNumber: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, tag: "6 ContentTitle ", titleResourceKey: "Level5Etappe1Step6Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("c852b417-c8d7-480f-9ff4-2da639ae36d7"), parentGuid: Guid.Parse("4697d02a-e88f-4acd-abf6-a393587dea57"), orderNumber: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, tag: "6 StepCounter", titleResourceKey: "6/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("8d4b7f85-cef2-4c90-8032-c9c2b37447a3"), parentGuid: Guid.Parse("4697d02a-e88f-4acd-abf6-a393587dea57"), orderNumber: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "7 ContentDescription ", titleResourceKey: "Level5Etappe1Step6Text1"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("146e46b7-4251-41ee-a48f-ca6955e200b1"), parentGuid: Guid.Parse("4697d02a-e88f-4acd-abf6-a393587dea57"), orderNumber: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, tag: "8 ContentImage ", imageName: "foxi_wegweiser.png"));
            return returnList;
		}

		private List<BaseModelGuid> CreateStep7() {
			var returnList = new List<BaseModelGuid>();
			returnList.Add(_widgetFactory.CreateStepModel(guid: Guid.Parse("4c4c4b1d-67db-4e10-9a75-3e4652e8204a"), parentGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), titleResourceKey: "Level5Etappe1Step7Headline", screenTrackingName: "Level_5 Etappe_1_Screen_7", hasNextButton: false, hasPrevButton: true, orderNumber: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("38cb841d-c5c2-4218-a5b2-ba9ada08bada"), parentGuid: Guid.Parse("4c4c4b1d-67db-4e10-9a75-3e4652e8204a"), orderNumber: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, tag: "6 ContentTitle ", titleResourceKey: "Level5Etappe1Step7Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("4a55e94c-7b9e-4064-9b87-cba6f2061446"), parentGuid: Guid.Parse("4c4c4b1d-67db-4e10-9a75-3e4652e8204a"), orderNumber: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, tag: "6 StepCounter", titleResourceKey: "7/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("5968db80-bfba-4da3-b2cc-2fc217a2b27b"), parentGuid: Guid.Parse("4c4c4b1d-67db-4e10-9a75-3e4652e8204a"), orderNumber: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "7 ContentDescription ", titleResourceKey: "Level5Etappe1Step7Text1"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("44421f6f-973e-47c5-88c8-dfe077724876"), parentGuid: Guid.Parse("4c4c4b1d-67db-4e10-9a75-3e4652e8204a"), orderNumber: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, tag: "8 ContentImage ", imageName: "labyrinth.png "));
            return returnList;
		}

		private List<BaseModelGuid> CreateStep8() {
			var returnList = new List<BaseModelGuid>();
			returnList.Add(_widgetFactory.CreateStepModel(guid: Guid.Parse("47685317-d6d4-41e7-8cfa-d2faa7002efb"), parentGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), titleResourceKey: "Level5Etappe1Step8Headline", screenTrackingName: "Level_5 Etappe_1_Screen_8", hasNextButton: false, hasPrevButton: true, orderNumber: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("cdf7e3eb-8f36-47da-af2e-956f1ab3ade0"), parentGuid: Guid.Parse("47685317-d6d4-41e7-8cfa-d2faa7002efb"), orderNumber: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, tag: "6 ContentTitle ", titleResourceKey: "Level5Etappe1Step8Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("407b03f8-0f09-4807-b167-c0ca4c546547"), parentGuid: Guid.Parse("47685317-d6d4-41e7-8cfa-d2faa7002efb"), orderNumber: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, tag: "6 StepCounter", titleResourceKey: "8/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("5d30c000-57e5-4354-a898-1d3d84a59d99"), parentGuid: Guid.Parse("47685317-d6d4-41e7-8cfa-d2faa7002efb"), orderNumber: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "7 ContentDescription ", titleResourceKey: "Level5Etappe1Step8Text1"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("0dd53621-ba2c-4735-ab5e-1014a11477b6"), parentGuid: Guid.Parse("47685317-d6d4-41e7-8cfa-d2faa7002efb"), orderNumber: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, tag: "8 ContentImage ", imageName: "gluehbirne.png "));
            return returnList;
		}

		private List<BaseModelGuid> CreateStep9() {
			var returnList = new List<BaseModelGuid>();
			returnList.Add(_widgetFactory.CreateStepModel(guid: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), parentGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), titleResourceKey: "Level5Etappe1Step9Headline", screenTrackingName: "Level_5 Etappe_1_Screen_9", hasNextButton: false, hasPrevButton: true, orderNumber: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("c5e3a52e-7792-4687-9e68-d6590dbc580d"), parentGuid: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), orderNumber: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, tag: "6 ContentTitle ", titleResourceKey: "Level5Etappe1Step9Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("9d82fa51-5368-4bc0-8c21-37f33c873d76"), parentGuid: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), orderNumber: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, tag: "6 StepCounter", titleResourceKey: "9/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("c2c25db7-6581-498e-a13d-10f9c09db826"), parentGuid: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), orderNumber: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "7 ContentDescription ", titleResourceKey: "Level5Etappe1Step9Text1"));
			// The three checkmark items use orderNumber 8, 9 and 10, and all start with isChecked
			// true. The tag number on each matches its orderNumber.
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("f6f84834-8595-4c14-86f2-bd95610011a6"), parentGuid: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), orderNumber: 8, widgetType: WidgetType.TextItemCheckmark, widgetDataType: WidgetDataType.None, tag: "8 TextItemCheckmark 1 ", titleResourceKey: "Level5Etappe1Step9TextCheckmark1", isChecked: true));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("0826f064-8891-41d6-9141-a441cb8e8c46"), parentGuid: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), orderNumber: 9, widgetType: WidgetType.TextItemCheckmark, widgetDataType: WidgetDataType.None, tag: "9 TextItemCheckmark 2 ", titleResourceKey: "Level5Etappe1Step9TextCheckmark2", isChecked: true));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("a66a2978-ba5c-4167-a1e9-de44a969b6b2"), parentGuid: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), orderNumber: 10, widgetType: WidgetType.TextItemCheckmark, widgetDataType: WidgetDataType.None, tag: "10 TextItemCheckmark 3 ", titleResourceKey: "Level5Etappe1Step9TextCheckmark3", isChecked: true));
			// The meditation widget comes after the checkmarks at orderNumber 11 and is given
			// maxTimeInMinutes 9. That value is separate from the 10 set on the slider in step 3.
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("3ac38939-0814-4aa9-bc9a-9edb563e6a1b"), parentGuid: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), orderNumber: 11, widgetType: WidgetType.Meditation, widgetDataType: WidgetDataType.None, tag: "11 Meditation", maxTimeInMinutes: 9));
            return returnList;
		}

		private List<BaseModelGuid> CreateStep10() {
			var returnList = new List<BaseModelGuid>();
			returnList.Add(_widgetFactory.CreateStepModel(guid: Guid.Parse("90fb078d-d47a-4fd3-b3ec-5417c54bd7ac"), parentGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), titleResourceKey: "Level5Etappe1Step10Headline", screenTrackingName: "Level_5 Etappe_1_Screen_10", hasNextButton: false, hasPrevButton: true, orderNumber: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("9137d537-5c28-4cbe-b057-ecc302883787"), parentGuid: Guid.Parse("90fb078d-d47a-4fd3-b3ec-5417c54bd7ac"), orderNumber: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, tag: "6 ContentTitle ", titleResourceKey: "Level5Etappe1Step10Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("04ead34a-7f33-445a-9d97-92508a579c49"), parentGuid: Guid.Parse("90fb078d-d47a-4fd3-b3ec-5417c54bd7ac"), orderNumber: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, tag: "6 StepCounter", titleResourceKey: "10/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("db882cbc-d29d-4658-bd53-5792dfbbd5ee"), parentGuid: Guid.Parse("90fb078d-d47a-4fd3-b3ec-5417c54bd7ac"), orderNumber: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "7 ContentDescription ", titleResourceKey: "Level5Etappe1Step10Text1"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("8e7a0689-e7a9-4c75-a857-d53e147d081e"), parentGuid: Guid.Parse("90fb078d-d47a-4fd3-b3ec-5417c54bd7ac"), orderNumber: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, tag: "8 ContentImage ", imageName: "a62_Kompass.png"));
            return returnList;
		}

		/// <summary>
		/// The closing screen uses the shared feedback resource keys ("Shared...") instead of
		/// lesson-specific ones. Edits to those texts therefore reach every stage that uses the
		/// same keys.
		/// </summary>
		private List<BaseModelGuid> CreateStep11() {
			var returnList = new List<BaseModelGuid>();
			returnList.Add(_widgetFactory.CreateStepModel(guid: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), parentGuid: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), titleResourceKey: "Level5Etappe1Step11Headline", screenTrackingName: "Level_5 Etappe_1_Screen_11", hasNextButton: false, hasPrevButton: true, orderNumber: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("2a2ddda5-c700-4d44-9ce9-06b923b7c1ed"), parentGuid: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), orderNumber: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, tag: "6 ContentTitle ", titleResourceKey: "SharedStepFeedbackHeadline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("58492806-da2f-466c-9b90-f1376604139c"), parentGuid: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), orderNumber: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, tag: "6 StepCounter", titleResourceKey: "11/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("8d0f000f-22ef-44cc-96ab-07fbfa68f311"), parentGuid: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), orderNumber: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "7 ContentDescription ", titleResourceKey: "SharedStepFeedbackText1"));
			// The two rating widgets write to different data types, FeedbackStarRating1 and
			// FeedbackStarRating2. Giving both the same data type would point both ratings at the
			// same slot.
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("0fff59f8-60e8-41b2-97a5-026781ac583c"), parentGuid: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), orderNumber: 8, widgetType: WidgetType.TextItemRating, widgetDataType: WidgetDataType.FeedbackStarRating1, tag: "8 TextItemRating 1 ", titleResourceKey: "SharedStepFeedbackText2", actionType: ActionType.SetRating));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("f04e9028-f8c2-453f-96fe-a1826d53059c"), parentGuid: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), orderNumber: 9, widgetType: WidgetType.TextItemRating, widgetDataType: WidgetDataType.FeedbackStarRating2, tag: "9 TextItemRating 2 ", titleResourceKey: "SharedStepFeedbackText3", actionType: ActionType.SetRating));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("a6b3f0b6-d87a-41fb-9b7c-e5a826ac1b58"), parentGuid: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), orderNumber: 10, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "10 ContentDescription", titleResourceKey: "SharedAppReviewText"));
			// The tag repeats "10 ContentDescription", while the widget is a TextButton at
			// orderNumber 11 that triggers ActionType.RateApp. The typed values, not the tag,
			// define the widget.
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("518369d9-44d3-4367-a7e4-f335ce7f5ae5"), parentGuid: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), orderNumber: 11, widgetType: WidgetType.TextButton, widgetDataType: WidgetDataType.None, tag: "10 ContentDescription", titleResourceKey: "SharedAppReviewButton", actionType: ActionType.RateApp));
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("291a8868-6901-44bf-b2a9-32f8a7e7a510"), parentGuid: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), orderNumber: 12, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, tag: "10 ContentDescription ", titleResourceKey: "SharedStepFeedbackText4"));
			// The text entry uses "SharedMyFeedback" as both its title and its placeholder key.
			// Its answer is stored under WidgetDataType.FeedbackText.
			returnList.Add(_widgetFactory.CreateWidgetModel(guid: Guid.Parse("a57ade08-d8ef-4358-9fa8-aabab5a32c57"), parentGuid: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), orderNumber: 13, widgetType: WidgetType.TextEntry, widgetDataType: WidgetDataType.FeedbackText, tag: "11 TextEntry ", titleResourceKey: "SharedMyFeedback", placeholderResourceKey: "SharedMyFeedback"));
            return returnList;
		}
	}
}
