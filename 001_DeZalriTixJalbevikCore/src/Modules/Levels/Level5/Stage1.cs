/*
 * Builds the content of one stage of level 5 as a flat list of models made by a WidgetFactory. The
 * list holds the level, the stage, thirteen step models and the widgets shown on each step. Each
 * model links upward by GUID: the stage names the level, every step names the stage and every
 * widget names its step. The list order places each parent ahead of its children.
 * CreateStageWithChildren is the public entry point; it calls one private builder per step in
 * screen order and joins their results. Step 3 holds the stage's only continue check, and its
 * slider's two navigation options point at steps 4b and 4c; steps 4a and 4b both name step 5 as
 * their custom next step.
 */
using System.Collections.Generic;
using System;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5 {
    /// <summary>
    /// Implements ILoadableStage and keeps no state except its factory. Every call to
    /// CreateStageWithChildren therefore passes the same literal ids and arguments to the factory
    /// and builds the whole stage again from scratch.
    /// </summary>
    public class Stage1 : ILoadableStage {
        /// <summary>
        /// One factory instance serves every builder method in this class. Because the field is
        /// readonly, it can only be assigned in the constructor, so it stays the same for the whole
        /// life of a Stage1.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

		/// <summary>
		/// Takes no parameters. The factory is built here directly rather than supplied by the
		/// caller, so a Stage1 always works with a concrete WidgetFactory.
		/// </summary>
		public Stage1() {
			_widgetFactory = new WidgetFactory();
		}

		/// <summary>
		/// Returns the level, then the stage, then steps 1 to 11, with 4a, 4b and 4c placed between
		/// 3 and 5; each step model comes directly before its own widgets. For example, index 0 is
		/// the level, 1 the stage, 2 the step 1 model and 3 to 6 its four widgets, so the step 2
		/// model sits at index 7.
		/// </summary>
		public List<BaseModelGuid> CreateStageWithChildren() {
            // A new list is made on each call, so the caller owns the result and can change it
            // without affecting later calls.
            var returnList = new List<BaseModelGuid>();
            // Level and stage go first, so the stage id that every step refers to already appears
            // earlier in the list.
            returnList.AddRange(CreateLevelAndStageModel());
			// Each builder returns its step model first and that step's widgets after it, so
			// AddRange keeps every widget right after the step it names as its parent.
			returnList.AddRange(CreateStep1());
			returnList.AddRange(CreateStep2());
			returnList.AddRange(CreateStep3());
			// The three step 4 variants are added one after another, although step 3's slider
			// names only 4b and 4c as navigation options and 4a names no option at all.
			returnList.AddRange(CreateStep4a());
			returnList.AddRange(CreateStep4b());
			returnList.AddRange(CreateStep4c());
			// Step 5 comes after the three variants in list order, and its id is the
			// customNextStepId that 4a and 4b carry.
			returnList.AddRange(CreateStep5());
			returnList.AddRange(CreateStep6());
			returnList.AddRange(CreateStep7());
			returnList.AddRange(CreateStep8());
			returnList.AddRange(CreateStep9());
			returnList.AddRange(CreateStep10());
			returnList.AddRange(CreateStep11());
            // The final count is 2 plus the sum of all the builders' results; adding a builder
            // means adding a call here as well, in the position where its screen should appear.
            return returnList;
		}

		/// <summary>
		/// The level id occurs twice in this method: once as the level model's own id and once as
		/// the stage's levelID. Both literals must change together, or the stage would point at a
		/// level that is not in this list.
		/// </summary>
		private List<BaseModelGuid> CreateLevelAndStageModel() {
			// totalSteps is 11 while the stage produces 13 step models, because 4a, 4b and 4c
			// share position 4 and all their counters read 4/11: steps 1 to 3 give 3 positions,
			// step 4 gives 1 and steps 5 to 11 give 7, so 3 + 1 + 7 = 11. The title and text
			// arguments are identifiers such as Level5Etappe1Title, not display sentences.
			// progressValue starts at 0 and workingTime is 3.
			return new List<BaseModelGuid> {
				_widgetFactory.CreateLevelModel(Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7")),
				_widgetFactory.CreateStageModel(stageID: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), levelID: Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7"), title: "Level5Etappe1Title", primaryText: "Level5Etappe1Subtitle", secondaryText: "EtappeOptimalWorkingTime", imageSource: "Icon_5_1.png", progressValue: 0, workingTime: 3, totalSteps: 11),
			};
		}

		/// <summary>
		/// Introductory screen that uses the loose continue settings: no continue check,
		/// canContinueIfValuesMissing true and allowedFailedChecks at Int32.MaxValue. Every step in
		/// this class uses this combination except step 3.
		/// </summary>
		private List<BaseModelGuid> CreateStep1() {
			var returnList = new List<BaseModelGuid>();
			// The step's parentId is the stage id. Every step builder repeats this literal, so
			// changing the stage id means editing the stage model and all thirteen step models.
			returnList.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("f0c9a7fa-50c8-480e-8407-1f5b0376875b"), parentId: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), title: "Level5Etappe1Step1Headline", rawText: "Level_5 Etappe_1_Screen_1", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: Int32.MaxValue));

			// The title and the step counter both sit on row 6, so a row number can be shared by
			// several widgets. The layout of row 6 for title and counter, row 7 for description
			// and row 8 for main content repeats on every step that has content.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("21db4681-dd77-437d-b346-51121c457d80"), parentId: Guid.Parse("f0c9a7fa-50c8-480e-8407-1f5b0376875b"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, name: "6 ContentTitle ", text1: "Level5Etappe1Step1Headline"));
			// The counter text is a literal fraction of the stage's totalSteps. Adding or removing
			// a step means editing every counter text by hand as well as totalSteps.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("80176e0a-5af9-4322-9007-42eb0276a956"), parentId: Guid.Parse("f0c9a7fa-50c8-480e-8407-1f5b0376875b"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, name: "6 StepCounter", text1: "1/11"));
			// The description takes its text identifier through text1, the same parameter the
			// title uses, so the widget type alone decides how the text is shown.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("4b357120-4e8f-4108-9acd-43d7fae60491"), parentId: Guid.Parse("f0c9a7fa-50c8-480e-8407-1f5b0376875b"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "7 ContentDescription ", text1: "Level5Etappe1Step1Text1"));
			// Images are passed by file name through imageOrIconSource1. Each widget name in this
			// builder starts with the row number it uses, here 8.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("5cebfa34-e6ef-40aa-880e-dbf5c397f2a6"), parentId: Guid.Parse("f0c9a7fa-50c8-480e-8407-1f5b0376875b"), row: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, name: "8 ContentImage ", imageOrIconSource1: "Etappe4_Muskeln.png"));
            return returnList;
		}

		/// <summary>
		/// Same layout as step 1: the step model, then title and counter on row 6, the description
		/// on row 7 and an image on row 8. Each widget uses this step's id as its parent.
		/// </summary>
		private List<BaseModelGuid> CreateStep2() {
			var returnList = new List<BaseModelGuid>();
			// Same loose settings as step 1, so this screen can be left without any check.
			returnList.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("19f11f22-e9bc-4bcc-994c-915c5da36570"), parentId: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), title: "Level5Etappe1Step2Headline", rawText: "Level_5 Etappe_1_Screen_2", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("d6d051a9-c567-400d-b3d9-ad484fe1cd82"), parentId: Guid.Parse("19f11f22-e9bc-4bcc-994c-915c5da36570"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, name: "6 ContentTitle ", text1: "Level5Etappe1Step2Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("5cb8c35b-b0b8-482a-889a-54ff51e3c498"), parentId: Guid.Parse("19f11f22-e9bc-4bcc-994c-915c5da36570"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, name: "6 StepCounter", text1: "2/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("0ea768cc-376f-443b-bed3-5be4624d511d"), parentId: Guid.Parse("19f11f22-e9bc-4bcc-994c-915c5da36570"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "7 ContentDescription ", text1: "Level5Etappe1Step2Text1"));
			// The image file name is the only argument that sets this widget apart from the other
			// image widgets in the stage.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("f53848f5-ef62-4a6a-8ec1-39e77952ab55"), parentId: Guid.Parse("19f11f22-e9bc-4bcc-994c-915c5da36570"), row: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, name: "8 ContentImage ", imageOrIconSource1: "a181_Rucksack.png"));
            return returnList;
		}

		/// <summary>
		/// The only step with its continue check turned on: hasContinueCheck is true, values may
		/// not be missing and allowedFailedChecks is default(Int32), which is 0.
		/// </summary>
		private List<BaseModelGuid> CreateStep3() {
			var returnList = new List<BaseModelGuid>();
			// Here allowedFailedChecks is default(Int32) rather than Int32.MaxValue, so this is
			// the one step that gives a failed-check allowance of 0.
			returnList.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("eab17896-5884-4e87-bd83-fa81104128fc"), parentId: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), title: "Level5Etappe1Step3Headline", rawText: "Level_5 Etappe_1_Screen_3", hasContinueCheck: true, canContinueIfValuesMissing: false, allowedFailedChecks: default(Int32)));

			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("50aa4f85-2c85-447d-80e5-29acdee686c8"), parentId: Guid.Parse("eab17896-5884-4e87-bd83-fa81104128fc"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, name: "6 ContentTitle ", text1: "Level5Etappe1Step3Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("e4229a75-a92a-4eba-b328-73e239d5c9e6"), parentId: Guid.Parse("eab17896-5884-4e87-bd83-fa81104128fc"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, name: "6 StepCounter", text1: "3/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("154e0cbf-48d3-478c-9858-8017186438f4"), parentId: Guid.Parse("eab17896-5884-4e87-bd83-fa81104128fc"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "7 ContentDescription", text1: "Level5Etappe1Step3Text1"));
            // The slider widget has type List, widgetListType SliderListCheck and actionType
            // CanContinueOnSliderChange. Its switchPageNavigationOption1 is step 4b's id and
            // switchPageNavigationOption2 is step 4c's id, so changing either step's id means
            // updating this line too. numberValue1 10 and Iteration 2 are passed to the factory as
            // they stand.
            returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("7bae42d4-668d-4a02-b277-58b00245604e"), parentId: Guid.Parse("eab17896-5884-4e87-bd83-fa81104128fc"), row: 8, widgetType: WidgetType.List, widgetDataType: WidgetDataType.None, name: "8 TextItemNumericSlider", text1: "Level5Etappe1Step3Slider", numberValue1: 10, actionType: ActionType.CanContinueOnSliderChange, widgetListType: WidgetListType.SliderListCheck, Iteration: 2, switchPageNavigationOption1: Guid.Parse("2a0f1cfd-9dd5-462f-912c-1046164d5e16"), switchPageNavigationOption2: Guid.Parse("6360c945-b2b9-4e30-bca6-0240f6ebf638")));
			return returnList;
		}

		/// <summary>
		/// No navigation option in this class points at step 4a's id. Like 4b, it names step 5 as
		/// its customNextStepId.
		/// </summary>
		private List<BaseModelGuid> CreateStep4a() {
			var returnList = new List<BaseModelGuid>();
			// customNextStepId is step 5's id, which 4b uses as well; step 4c leaves this argument
			// out.
			returnList.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("d680a367-0c1b-4565-810a-86b8e1fd66d4"), parentId: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), title: "Level5Etappe1Step4aHeadline", rawText: "Level_5 Etappe_1_Screen_4a", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: Int32.MaxValue, customNextStepId: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c")));

			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("2c3a622e-62f3-4a0b-912a-885b990bcba5"), parentId: Guid.Parse("d680a367-0c1b-4565-810a-86b8e1fd66d4"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, name: "6 ContentTitle ", text1: "Level5Etappe1Step4aHeadline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("1373d1d5-0b7c-4159-a4c6-5ce7ec009238"), parentId: Guid.Parse("d680a367-0c1b-4565-810a-86b8e1fd66d4"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, name: "6 StepCounter", text1: "4/11"));
			// The variant steps have only a title, a counter and a description, with no widget on
			// row 8.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("b6cc5324-8d52-499e-a4f0-4461bf9c7746"), parentId: Guid.Parse("d680a367-0c1b-4565-810a-86b8e1fd66d4"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "7 ContentDescription ", text1: "Level5Etappe1Step4aText1"));
            return returnList;
		}
		/// <summary>
		/// Target of the first navigation option on step 3's slider.
		/// </summary>
		private List<BaseModelGuid> CreateStep4b() {
			var returnList = new List<BaseModelGuid>();
			// Also names step 5 as its next step, so 4a and 4b both lead to the same following
			// step id.
			returnList.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("2a0f1cfd-9dd5-462f-912c-1046164d5e16"), parentId: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), title: "Level5Etappe1Step4bHeadline", rawText: "Level_5 Etappe_1_Screen_4b", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: Int32.MaxValue, customNextStepId: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c")));

			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("e654a3cf-76ae-4a0b-a37b-a9f3f6f20c0d"), parentId: Guid.Parse("2a0f1cfd-9dd5-462f-912c-1046164d5e16"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, name: "6 ContentTitle ", text1: "Level5Etappe1Step4bHeadline"));
			// The counter reads 4/11 like the other two variants, because all three stand for the
			// same position in the stage.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("b9210c41-29e4-48a9-b4ad-05ea59b76833"), parentId: Guid.Parse("2a0f1cfd-9dd5-462f-912c-1046164d5e16"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, name: "6 StepCounter", text1: "4/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("d3e3fb26-d914-4b1d-a60a-448c12af7f3f"), parentId: Guid.Parse("2a0f1cfd-9dd5-462f-912c-1046164d5e16"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "7 ContentDescription ", text1: "Level5Etappe1Step4bText1"));
            return returnList;
		}

		/// <summary>
		/// Target of the second navigation option on step 3's slider. Unlike 4a and 4b it passes no
		/// customNextStepId, so the factory's own handling of that missing argument applies.
		/// </summary>
		private List<BaseModelGuid> CreateStep4c() {
			var returnList = new List<BaseModelGuid>();
			// Continue settings match 4a and 4b; this step differs from them only by its id, texts
			// and the missing customNextStepId.
			returnList.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("6360c945-b2b9-4e30-bca6-0240f6ebf638"), parentId: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), title: "Level5Etappe1Step4cHeadline", rawText: "Level_5 Etappe_1_Screen_4c", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("0aff9a17-7fe8-4c69-823b-02fdb929420b"), parentId: Guid.Parse("6360c945-b2b9-4e30-bca6-0240f6ebf638"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, name: "6 ContentTitle ", text1: "Level5Etappe1Step4cHeadline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("22f4a780-83f5-475b-991b-bfee39f1c64d"), parentId: Guid.Parse("6360c945-b2b9-4e30-bca6-0240f6ebf638"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, name: "6 StepCounter", text1: "4/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("96ba6a6b-092c-4d65-8dfc-dd0519eb52a8"), parentId: Guid.Parse("6360c945-b2b9-4e30-bca6-0240f6ebf638"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "7 ContentDescription ", text1: "Level5Etappe1Step4cText1"));
            return returnList;
		}

		/// <summary>
		/// Step 5's id is the customNextStepId of steps 4a and 4b, so this literal must stay in
		/// sync with both of them.
		/// </summary>
		private List<BaseModelGuid> CreateStep5() {
			var returnList = new List<BaseModelGuid>();
			// The counter on this step goes back to whole positions, reading 5/11 right after the
			// three 4/11 variants.
			returnList.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c"), parentId: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), title: "Level5Etappe1Step5Headline", rawText: "Level_5 Etappe_1_Screen_5", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("d687aa32-4e92-4bd5-9d8c-3396487270ae"), parentId: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, name: "6 ContentTitle ", text1: "Level5Etappe1Step5Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("e7824dd3-6213-476b-80e9-0692a4123f47"), parentId: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, name: "6 StepCounter", text1: "5/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("ec9f9710-a8b8-46c7-a14b-9c5217a94f2f"), parentId: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "7 ContentDescription ", text1: "Level5Etappe1Step5Text1"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("6b10ee73-034d-4605-8422-3027a72fd5d8"), parentId: Guid.Parse("1cd78ace-ff51-472d-b5ee-df232eb4ff2c"), row: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, name: "8 ContentImage ", imageOrIconSource1: "wegweiser.png "));
            return returnList;
		}

		/// <summary>
		/// Step with the usual layout and loose continue settings; its counter reads 6/11, matching
		/// its position.
		/// </summary>
		private List<BaseModelGuid> CreateStep6() {
			var returnList = new List<BaseModelGuid>();
			returnList.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("4697d02a-e88f-4acd-abf6-a393587dea57"), parentId: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), title: "Level5Etappe1Step6Headline", rawText: "Level_5 Etappe_1_Screen_6", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("7d7665b4-f25d-4675-9a72-1da51b0b7ed8"), parentId: Guid.Parse("4697d02a-e88f-4acd-abf6-a393587dea57"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, name: "6 ContentTitle ", text1: "Level5Etappe1Step6Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("c852b417-c8d7-480f-9ff4-2da639ae36d7"), parentId: Guid.Parse("4697d02a-e88f-4acd-abf6-a393587dea57"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, name: "6 StepCounter", text1: "6/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("8d4b7f85-cef2-4c90-8032-c9c2b37447a3"), parentId: Guid.Parse("4697d02a-e88f-4acd-abf6-a393587dea57"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "7 ContentDescription ", text1: "Level5Etappe1Step6Text1"));
			// This step has its own image file, separate from the one on step 5.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("146e46b7-4251-41ee-a48f-ca6955e200b1"), parentId: Guid.Parse("4697d02a-e88f-4acd-abf6-a393587dea57"), row: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, name: "8 ContentImage ", imageOrIconSource1: "foxi_wegweiser.png"));
            return returnList;
		}

		/// <summary>
		/// Follows the same layout as steps 5 and 6, with the counter at 7/11.
		/// </summary>
		private List<BaseModelGuid> CreateStep7() {
			var returnList = new List<BaseModelGuid>();
			returnList.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("4c4c4b1d-67db-4e10-9a75-3e4652e8204a"), parentId: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), title: "Level5Etappe1Step7Headline", rawText: "Level_5 Etappe_1_Screen_7", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("38cb841d-c5c2-4218-a5b2-ba9ada08bada"), parentId: Guid.Parse("4c4c4b1d-67db-4e10-9a75-3e4652e8204a"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, name: "6 ContentTitle ", text1: "Level5Etappe1Step7Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("4a55e94c-7b9e-4064-9b87-cba6f2061446"), parentId: Guid.Parse("4c4c4b1d-67db-4e10-9a75-3e4652e8204a"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, name: "6 StepCounter", text1: "7/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("5968db80-bfba-4da3-b2cc-2fc217a2b27b"), parentId: Guid.Parse("4c4c4b1d-67db-4e10-9a75-3e4652e8204a"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "7 ContentDescription ", text1: "Level5Etappe1Step7Text1"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("44421f6f-973e-47c5-88c8-dfe077724876"), parentId: Guid.Parse("4c4c4b1d-67db-4e10-9a75-3e4652e8204a"), row: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, name: "8 ContentImage ", imageOrIconSource1: "labyrinth.png "));
            return returnList;
		}

		/// <summary>
		/// Follows the same layout, with the counter at 8/11 and its own image on row 8.
		/// </summary>
		private List<BaseModelGuid> CreateStep8() {
			var returnList = new List<BaseModelGuid>();
			returnList.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("47685317-d6d4-41e7-8cfa-d2faa7002efb"), parentId: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), title: "Level5Etappe1Step8Headline", rawText: "Level_5 Etappe_1_Screen_8", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("cdf7e3eb-8f36-47da-af2e-956f1ab3ade0"), parentId: Guid.Parse("47685317-d6d4-41e7-8cfa-d2faa7002efb"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, name: "6 ContentTitle ", text1: "Level5Etappe1Step8Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("407b03f8-0f09-4807-b167-c0ca4c546547"), parentId: Guid.Parse("47685317-d6d4-41e7-8cfa-d2faa7002efb"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, name: "6 StepCounter", text1: "8/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("5d30c000-57e5-4354-a898-1d3d84a59d99"), parentId: Guid.Parse("47685317-d6d4-41e7-8cfa-d2faa7002efb"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "7 ContentDescription ", text1: "Level5Etappe1Step8Text1"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("0dd53621-ba2c-4735-ab5e-1014a11477b6"), parentId: Guid.Parse("47685317-d6d4-41e7-8cfa-d2faa7002efb"), row: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, name: "8 ContentImage ", imageOrIconSource1: "gluehbirne.png "));
            return returnList;
		}

		/// <summary>
		/// Extends the usual layout past row 8: three checkmark items on rows 8 to 10, then a
		/// Meditation widget on row 11.
		/// </summary>
		private List<BaseModelGuid> CreateStep9() {
			var returnList = new List<BaseModelGuid>();
			returnList.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), parentId: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), title: "Level5Etappe1Step9Headline", rawText: "Level_5 Etappe_1_Screen_9", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("c5e3a52e-7792-4687-9e68-d6590dbc580d"), parentId: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, name: "6 ContentTitle ", text1: "Level5Etappe1Step9Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("9d82fa51-5368-4bc0-8c21-37f33c873d76"), parentId: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, name: "6 StepCounter", text1: "9/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("c2c25db7-6581-498e-a13d-10f9c09db826"), parentId: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "7 ContentDescription ", text1: "Level5Etappe1Step9Text1"));
			// Each checkmark item passes bool1 as true; the three differ only by id, row, name and
			// text identifier.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("f6f84834-8595-4c14-86f2-bd95610011a6"), parentId: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), row: 8, widgetType: WidgetType.TextItemCheckmark, widgetDataType: WidgetDataType.None, name: "8 TextItemCheckmark 1 ", text1: "Level5Etappe1Step9TextCheckmark1", bool1: true));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("0826f064-8891-41d6-9141-a441cb8e8c46"), parentId: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), row: 9, widgetType: WidgetType.TextItemCheckmark, widgetDataType: WidgetDataType.None, name: "9 TextItemCheckmark 2 ", text1: "Level5Etappe1Step9TextCheckmark2", bool1: true));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("a66a2978-ba5c-4167-a1e9-de44a969b6b2"), parentId: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), row: 10, widgetType: WidgetType.TextItemCheckmark, widgetDataType: WidgetDataType.None, name: "10 TextItemCheckmark 3 ", text1: "Level5Etappe1Step9TextCheckmark3", bool1: true));
			// The Meditation widget takes numberValue1 9 and no text. It is the only Meditation
			// widget in this stage.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("3ac38939-0814-4aa9-bc9a-9edb563e6a1b"), parentId: Guid.Parse("a21e71f9-bc2b-4367-b17b-45b998089910"), row: 11, widgetType: WidgetType.Meditation, widgetDataType: WidgetDataType.None, name: "11 Meditation", numberValue1: 9));
            return returnList;
		}

		/// <summary>
		/// Next to last step, with the usual layout and the counter at 10/11.
		/// </summary>
		private List<BaseModelGuid> CreateStep10() {
			var returnList = new List<BaseModelGuid>();
			returnList.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("90fb078d-d47a-4fd3-b3ec-5417c54bd7ac"), parentId: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), title: "Level5Etappe1Step10Headline", rawText: "Level_5 Etappe_1_Screen_10", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: Int32.MaxValue));

			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("9137d537-5c28-4cbe-b057-ecc302883787"), parentId: Guid.Parse("90fb078d-d47a-4fd3-b3ec-5417c54bd7ac"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, name: "6 ContentTitle ", text1: "Level5Etappe1Step10Headline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("04ead34a-7f33-445a-9d97-92508a579c49"), parentId: Guid.Parse("90fb078d-d47a-4fd3-b3ec-5417c54bd7ac"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, name: "6 StepCounter", text1: "10/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("db882cbc-d29d-4658-bd53-5792dfbbd5ee"), parentId: Guid.Parse("90fb078d-d47a-4fd3-b3ec-5417c54bd7ac"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "7 ContentDescription ", text1: "Level5Etappe1Step10Text1"));
			// The image on row 8 is the last content image in the stage; step 11 has none.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("8e7a0689-e7a9-4c75-a857-d53e147d081e"), parentId: Guid.Parse("90fb078d-d47a-4fd3-b3ec-5417c54bd7ac"), row: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None, name: "8 ContentImage ", imageOrIconSource1: "a62_Kompass.png"));
            return returnList;
		}

		/// <summary>
		/// The closing step uses Shared text identifiers for its widgets, while the step model's
		/// own title keeps the level-specific Level5Etappe1Step11Headline. Its rows run from 6 to
		/// 13, the longest layout in this stage.
		/// </summary>
		private List<BaseModelGuid> CreateStep11() {
			var returnList = new List<BaseModelGuid>();
			// This step keeps the loose continue settings, so none of its feedback fields has to
			// be filled in before moving on.
			returnList.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), parentId: Guid.Parse("23e2f851-420b-4a41-9277-86cf8135b4f9"), title: "Level5Etappe1Step11Headline", rawText: "Level_5 Etappe_1_Screen_11", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: Int32.MaxValue));

			// The visible headline comes from SharedStepFeedbackHeadline, not from the step
			// model's title identifier.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("2a2ddda5-c700-4d44-9ce9-06b923b7c1ed"), parentId: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None, name: "6 ContentTitle ", text1: "SharedStepFeedbackHeadline"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("58492806-da2f-466c-9b90-f1376604139c"), parentId: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None, name: "6 StepCounter", text1: "11/11"));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("8d0f000f-22ef-44cc-96ab-07fbfa68f311"), parentId: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "7 ContentDescription ", text1: "SharedStepFeedbackText1"));
			// The two rating widgets differ only by WidgetDataType (FeedbackStarRating1 and
			// FeedbackStarRating2), row and text; both use ActionType.SetRating.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("0fff59f8-60e8-41b2-97a5-026781ac583c"), parentId: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), row: 8, widgetType: WidgetType.TextItemRating, widgetDataType: WidgetDataType.FeedbackStarRating1, name: "8 TextItemRating 1 ", text1: "SharedStepFeedbackText2", actionType: ActionType.SetRating));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("f04e9028-f8c2-453f-96fe-a1826d53059c"), parentId: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), row: 9, widgetType: WidgetType.TextItemRating, widgetDataType: WidgetDataType.FeedbackStarRating2, name: "9 TextItemRating 2 ", text1: "SharedStepFeedbackText3", actionType: ActionType.SetRating));
			// This description on row 10 comes right before the review button on row 11.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("a6b3f0b6-d87a-41fb-9b7c-e5a826ac1b58"), parentId: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), row: 10, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "10 ContentDescription", text1: "SharedAppReviewText"));
			// The only widget here with ActionType.RateApp. It is a TextButton on row 11, placed
			// between the review description on row 10 and the next description on row 12.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("518369d9-44d3-4367-a7e4-f335ce7f5ae5"), parentId: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), row: 11, widgetType: WidgetType.TextButton, widgetDataType: WidgetDataType.None, name: "10 ContentDescription", text1: "SharedAppReviewButton", actionType: ActionType.RateApp));
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("291a8868-6901-44bf-b2a9-32f8a7e7a510"), parentId: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), row: 12, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None, name: "10 ContentDescription ", text1: "SharedStepFeedbackText4"));
			// The free-text feedback entry is on row 13, with WidgetDataType.FeedbackText; text1
			// and text2 both get SharedMyFeedback.
			returnList.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("a57ade08-d8ef-4358-9fa8-aabab5a32c57"), parentId: Guid.Parse("c22855c1-4954-47fb-b4be-58d148693565"), row: 13, widgetType: WidgetType.TextEntry, widgetDataType: WidgetDataType.FeedbackText, name: "11 TextEntry ", text1: "SharedMyFeedback", text2: "SharedMyFeedback"));
            // The returned list holds the step model and its nine widgets, ten entries in all.
            return returnList;
		}
	}
}
