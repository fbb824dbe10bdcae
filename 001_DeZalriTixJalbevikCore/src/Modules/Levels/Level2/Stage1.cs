/*
 * Builds one stage's content as a flat list of models, all produced by WidgetFactory: a level, a
 * stage under it, fourteen steps under the stage, and the widgets of each step. Parent links exist
 * only as GUIDs. Each model gets its own GUID plus its parent's GUID, so the level GUID ties the
 * stage to the level, the stage GUID ties every step to the stage, and each step GUID ties its
 * widgets to that step. CreateStageWithChildren joins the per-step lists in a fixed order, and
 * every step method puts its step model first and its widgets after it. Apart from the factory
 * field, no state outlives a call.
 */
using System.Collections.Generic;
using static System.Guid;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
    /// <summary>
    /// Stage1 keeps no content in fields. Every GUID, string identifier, file name and number is a
    /// literal inside its methods, so changing the stage means editing those literals in place.
    /// </summary>
    public class Stage1 : ILoadableStage
    {
        /// <summary>
        /// Every Create method in this class uses this one factory. It is readonly, so it is set
        /// once per Stage1 instance and never replaced.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// The factory is created in the constructor, before any builder method can run, so every
        /// private method can use _widgetFactory without checking it.
        /// </summary>
        public Stage1()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Creates stage with Level.
        /// </summary>
        /// <returns></returns>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // A new list is started on each call, so repeated calls return separate lists. The
            // order of the AddRange calls below is the order of the result.
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            // The level and stage models go first, so they come before all the steps that name the
            // stage GUID as their parent.
            models.AddRange(CreateLevelAndStageModel());
            // The numbers in the method names skip values (208, 209, 215, 220, …). They match the
            // numeric prefix of each step's second string. The n/14 step counters, however, run
            // from 1 to 14 in exactly this call order. To insert a step, place its call at the
            // wanted position here and update the counter strings by hand.
            models.AddRange(CreateStep208_Etappe1());
            models.AddRange(CreateStep209_Etappe1());
            models.AddRange(CreateStep215_Etappe1());
            models.AddRange(CreateStep220_Etappe1());
            models.AddRange(CreateStep221_Etappe1());
            models.AddRange(CreateStep222_Etappe1());
            models.AddRange(CreateStep223_Etappe1());
            models.AddRange(CreateStep224_Etappe1());

            // Removing a call here drops that step and all its widgets from the result. The
            // remaining steps keep their hard-coded counters, so step 9/14 would vanish and leave
            // a gap between 8/14 and 10/14.
            models.AddRange(CreateStep226_Etappe1());

            models.AddRange(CreateStep227_Etappe1());
            models.AddRange(CreateStep229_Etappe1());
            models.AddRange(CreateStep230_Etappe1());
            models.AddRange(CreateStep231_Etappe1());
            models.AddRange(CreateStep232_Etappe1());

            // The result always has the same size. There are 2 models for level and stage, 5 each
            // for steps 1–3, 6 and 11–13, 12 each for steps 4 and 5, 4 for step 7, 14 for step 8,
            // 6 each for steps 9 and 10, and 10 for step 14. That is 101 models in all.
            return models;
        }

        /// <summary>
        /// Creates the level 2 and stage 1 models.
        /// </summary>
        /// <returns>Returns the modelscreates.</returns>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // Parse is Guid.Parse through the static import of System.Guid, so a mistyped GUID
            // literal throws a FormatException when this method runs, not at compile time. The
            // level GUID appears twice, as the level's own id and as the stage's parent id.
            // Changing only one of them leaves the stage pointing at a level that is not in this
            // list.
            return new List<BaseModelGuid>()
            {
                _widgetFactory.CreateLevelModel(Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9")),
                _widgetFactory.CreateStageModel(Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"), Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9"),
                    "Level2Etappe1Title", "Level2Etappe1Subtitle", "EtappeOptimalWorkingTime", "Etappe1_Icon.png", 0f, 3, 14)
            };
        }

        /// <summary>
        /// Note icon an number will set by setting widget type StepCounter, content of these widget property is the stepnumber.
        /// The correctly icon will be set with StepConter according to this content.
        /// </summary>
        /// <returns></returns>
        private List<BaseModelGuid> CreateStep208_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            // CreateStepModel gets the step's own GUID, the stage GUID as parent, a headline
            // identifier and a second string. The prefix 208 of that string matches the method
            // name, and its suffix 1/14 matches the StepCounter content below. Every widget in
            // this method passes this step's GUID as its parent.
            models.Add(_widgetFactory.CreateStepModel(Parse("dfdc8acf-5602-4ce3-933b-1079fef2573f"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                    "Level2Etappe1Step1Headline", "208_Übungsprogramm_Level2_Etappe1_1/14"));
            // The integer before the widget type rises through the step (6, 7, 8) and is repeated
            // at the start of each display name string. In every step the title and the step
            // counter both use 6. Here the title reuses the step model's headline identifier.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("5fcac3e2-b1da-44d1-a89e-6a22a999ae5e"), Parse("dfdc8acf-5602-4ce3-933b-1079fef2573f"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe1Step1Headline"));
            // The content "1/14" is plain text, and nothing derives it from the step's place in
            // CreateStageWithChildren. Moving the step means editing this string and the suffix of
            // the step model's second string.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("348ccd15-d1d6-4237-9587-40d32335d878"), Parse("dfdc8acf-5602-4ce3-933b-1079fef2573f"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("4e2d06ea-aaf9-4caa-8c37-439a1c264aa3"), Parse("dfdc8acf-5602-4ce3-933b-1079fef2573f"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe1Step1Text"));
            // The image call passes null content and four more nulls to reach the slot that holds
            // the file name. It then stops, leaving all later parameters to whatever the factory
            // declares for omitted arguments.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("711af89b-fdc9-4f01-877e-0e83a5ee49b0"), Parse("dfdc8acf-5602-4ce3-933b-1079fef2573f"),
                8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "Aufmerksamkeit_Etappe.png"));

            return models;
        }

        /// <summary>
        /// Step 2/14 has the same title, counter and description layout as 1/14. Ordinal 8 holds a
        /// SpreadButtons widget instead of the image. It has an overlay text identifier in the
        /// content slot and an image file name in the same position ContentImage uses for its file.
        /// </summary>
        private List<BaseModelGuid> CreateStep209_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Parse("4f43e51e-c9c3-43df-80eb-24dacb1d31fb"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                "Level2Etappe1Step2Headline", "209_Übungsprogramm_Level2_Etappe1_2/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("c7a3689b-47ae-4980-ac0f-18fc920c4e5d"), Parse("4f43e51e-c9c3-43df-80eb-24dacb1d31fb"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe1Step2Headline"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("a5567e93-01e8-45b8-9868-e54edfaf8054"), Parse("4f43e51e-c9c3-43df-80eb-24dacb1d31fb"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("6296b793-2b01-4b92-b96e-7d91e862baca"), Parse("4f43e51e-c9c3-43df-80eb-24dacb1d31fb"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe1Step2Text"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("65cbaf57-0ebe-4e4f-8f32-387dac863639"), Parse("4f43e51e-c9c3-43df-80eb-24dacb1d31fb"),
                8, WidgetType.SpreadButtons, WidgetDataType.None, "8 SpreadButtons", "Level2Etappe1Step2OverlayText", null, null, null, null, "Infografik_schaedlicheStrategien.png"));

            return models;
        }

        /// <summary>
        /// Step 3/14 repeats the layout of 2/14 with its own identifiers and image.
        /// </summary>
        private List<BaseModelGuid> CreateStep215_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Parse("59f415d3-d1ef-4591-86d6-ad4ef7d409a5"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                "Level2Etappe1Step3Headline", "215_Übungsprogramm_Level2_Etappe1_3/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("846991b6-1116-41e5-a09d-b299ce4fbdaf"), Parse("59f415d3-d1ef-4591-86d6-ad4ef7d409a5"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe1Step3Headline"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("c183e58e-86f7-45d5-a9cb-5746091ac937"), Parse("59f415d3-d1ef-4591-86d6-ad4ef7d409a5"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("77f5bf7b-f288-4d31-a49a-0cf71518e5ae"), Parse("59f415d3-d1ef-4591-86d6-ad4ef7d409a5"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe1Step3Text"));
            // Unlike the SpreadButtons call in step 2/14, this one continues past the file name
            // with three nulls, two double.MinValue values and a final true. It is the only
            // SpreadButtons widget here that gets that trailing flag, and what the flag does is
            // decided by the factory.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("34b4ada9-62d8-4359-9461-eecb5a69d9b1"), Parse("59f415d3-d1ef-4591-86d6-ad4ef7d409a5"),
                8, WidgetType.SpreadButtons, WidgetDataType.None, "8 SpreadButtons", "Level2Etappe1Step3OverlayText", null, null, null, null, "Infografik_foerderlicheStrategien.png", null, null, null, double.MinValue, double.MinValue, true));

            return models;
        }

        /// <summary>
        /// Step 4/14 adds eight attitude sliders below the usual title, counter and description.
        /// The step returns 12 models.
        /// </summary>
        private List<BaseModelGuid> CreateStep220_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Parse("b937e249-54cd-41b0-97db-dda7b6265987"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                "Level2Etappe4Step1Headline", "220_Übungsprogramm_Level2_Etappe1_4/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("0e464159-731b-49bf-9a3b-0b6fad8c3c33"), Parse("b937e249-54cd-41b0-97db-dda7b6265987"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe1Step4Headline"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("9341a293-55a1-412e-a0dd-b542b93b9f83"), Parse("b937e249-54cd-41b0-97db-dda7b6265987"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("416a0b27-5db6-4b6c-846e-d489cd332f4e"), Parse("b937e249-54cd-41b0-97db-dda7b6265987"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe1Step4Text"));
            // The eight sliders at ordinals 8 to 15 all use WidgetDataType.AttitudeSlider and
            // ActionType.CanContinueOnSliderChange, and each has its own AttitudesEnum value.
            // After the text identifier every call passes eight nulls, two double.MinValue values,
            // two false flags, two nulls, the action, the attitude, CharacteristicsEnum.None,
            // UsedHelpEnum.None, Guid.Empty twice (Empty comes from the static import),
            // WidgetListType.None and 1. For example, the third slider has ordinal 10, display
            // name "10 TextItemNumericSlider 3", identifier suffix TextSlider3 and
            // AttitudesEnum.BeeingAVictim.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("87ae1a3b-9918-4758-9ce8-0c3cf2982c79"), Parse("b937e249-54cd-41b0-97db-dda7b6265987"),
                8, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "8 TextItemNumericSlider 1", "Level2Etappe1Step4-5TextSlider1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.FrequentlyThinkAboutTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None, 1));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("d7bfca68-5363-4f9e-bf35-a189b0843275"), Parse("b937e249-54cd-41b0-97db-dda7b6265987"),
                9, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "9 TextItemNumericSlider 2", "Level2Etappe1Step4-5TextSlider2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.FightingAgainstTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None, 1));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("5c31c588-10c0-477f-a2aa-897b6ddaff3b"), Parse("b937e249-54cd-41b0-97db-dda7b6265987"),
                10, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "10 TextItemNumericSlider 3", "Level2Etappe1Step4-5TextSlider3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.BeeingAVictim, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None, 1));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("f985f01a-034c-4f0b-b007-d71e9f338bb3"), Parse("b937e249-54cd-41b0-97db-dda7b6265987"),
                11, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "11 TextItemNumericSlider 4", "Level2Etappe1Step4-5TextSlider4", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.DrowningMyTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,1));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("c41ed689-9e02-4650-a4eb-8c0c06cdb2da"), Parse("b937e249-54cd-41b0-97db-dda7b6265987"),
                12, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "12 TextItemNumericSlider 5", "Level2Etappe1Step4-5TextSlider5", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.CancelingMeetings, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,1));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("797e59d6-5431-454d-ac5c-40c487583e51"), Parse("b937e249-54cd-41b0-97db-dda7b6265987"),
                13, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "13 TextItemNumericSlider 6", "Level2Etappe1Step4-5TextSlider6", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.DistractedFromTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,1));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("ab3c2e4d-7ced-445e-ad83-0603000e1b6f"), Parse("b937e249-54cd-41b0-97db-dda7b6265987"),
                14, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "14 TextItemNumericSlider 7", "Level2Etappe1Step4-5TextSlider7", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.ListenToTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,1));
            // This step's attitude list and order are mirrored in CreateStep221_Etappe1, which
            // uses the same ordinals and identifiers. Adding, removing or reordering an attitude
            // here without the same edit there puts the two steps out of line.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("482d61ad-e479-4c55-ba0c-e259bf78ae03"), Parse("b937e249-54cd-41b0-97db-dda7b6265987"),
                15, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "15 TextItemNumericSlider 8", "Level2Etappe1Step4-5TextSlider8", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.CanContinueOnSliderChange, AttitudesEnum.AcceptingTinnits, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,1));

            return models;
        }

        /// <summary>
        /// Step 5/14 repeats the eight attitudes of step 4/14 as TextItemCompareNumericSlider
        /// widgets. It keeps the same ordinals, the same "Step4-5" text identifiers, the same
        /// AttitudesEnum values and the same WidgetDataType.AttitudeSlider, and it also ends each
        /// call with 1. The only other difference is ActionType.None in place of
        /// CanContinueOnSliderChange.
        /// </summary>
        private List<BaseModelGuid> CreateStep221_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Parse("08478e62-8f12-4f95-bc69-a47cdae37458"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                "Level2Etappe1Step5Headline", "221_Übungsprogramm_Level2_Etappe1_5/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("cef6cd24-fba6-448d-96a5-d9e905c27271"), Parse("08478e62-8f12-4f95-bc69-a47cdae37458"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe1Step5Headline"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("d3868b9e-8513-4eb1-acbb-4aed3695b37d"), Parse("08478e62-8f12-4f95-bc69-a47cdae37458"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/14"));
            // This description passes null as its content. The descriptions in the other steps
            // name a Step…Text identifier.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("6792001b-c7d0-47a3-aa1e-2e3c20869f08"), Parse("08478e62-8f12-4f95-bc69-a47cdae37458"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", null));

            models.Add(_widgetFactory.CreateWidgetModel(Parse("d45c7350-4550-46cc-bb15-290a6e2f8f1e"), Parse("08478e62-8f12-4f95-bc69-a47cdae37458"),
                8, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "8 TextItemCompareNumericSlider 1", "Level2Etappe1Step4-5TextSlider1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.FrequentlyThinkAboutTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,1));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("7577eff9-4d2a-4caf-bbdb-49202f89157d"), Parse("08478e62-8f12-4f95-bc69-a47cdae37458"),
                9, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "9 TextItemCompareNumericSlider 2", "Level2Etappe1Step4-5TextSlider2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.FightingAgainstTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None, 1));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("8b5cfe4b-7b38-44fa-b4aa-b1b338e4958f"), Parse("08478e62-8f12-4f95-bc69-a47cdae37458"),
                10, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "10 TextItemCompareNumericSlider 3", "Level2Etappe1Step4-5TextSlider3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.BeeingAVictim, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,1));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("13f3bd92-7482-4dc1-86d8-56dffc9f5908"), Parse("08478e62-8f12-4f95-bc69-a47cdae37458"),
                11, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "11 TextItemCompareNumericSlider 4", "Level2Etappe1Step4-5TextSlider4", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.DrowningMyTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,1));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("6b7605c7-9f7c-40d7-ab7d-b53190a9191c"), Parse("08478e62-8f12-4f95-bc69-a47cdae37458"),
                12, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "12 TextItemCompareNumericSlider 5", "Level2Etappe1Step4-5TextSlider5", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.CancelingMeetings, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,1));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("6ba6c440-241f-41a2-9d68-a9d73a08f64c"), Parse("08478e62-8f12-4f95-bc69-a47cdae37458"),
                13, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "13 TextItemCompareNumericSlider 6", "Level2Etappe1Step4-5TextSlider6", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.DistractedFromTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,1));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("3d54fc67-168e-4c87-94f0-0433245272b7"), Parse("08478e62-8f12-4f95-bc69-a47cdae37458"),
                14, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "14 TextItemCompareNumericSlider 7", "Level2Etappe1Step4-5TextSlider7", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.ListenToTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,1));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("fb2a806b-eaa0-4248-a8f6-a79f2acf45b7"), Parse("08478e62-8f12-4f95-bc69-a47cdae37458"),
                15, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "15 TextItemCompareNumericSlider 8", "Level2Etappe1Step4-5TextSlider8", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.AcceptingTinnits, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,1));
            return models;
        }

        /// <summary>
        /// Step 6/14 puts a Meditation widget after the usual header widgets.
        /// </summary>
        private List<BaseModelGuid> CreateStep222_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Parse("4606dd73-f2d2-4063-a567-005e39cfbd6c"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                "Level2Etappe1Step6Headline", "222_Übungsprogramm_Level2_Etappe1_6/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("877ab788-4895-46a1-8ed2-844ad5efb0ee"), Parse("4606dd73-f2d2-4063-a567-005e39cfbd6c"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe1Step6Headline"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("69052a56-5982-423f-9351-cab3816a57d5"), Parse("4606dd73-f2d2-4063-a567-005e39cfbd6c"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("c2832582-70e3-4ed3-a2d2-21a986881e0a"), Parse("4606dd73-f2d2-4063-a567-005e39cfbd6c"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe1Step6Text"));
            // The Meditation call passes null content, then eight more nulls, then the int 6. The
            // 6 sits in the slot where longer calls pass their first double.MinValue, and the call
            // ends there.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("28c51877-f80e-48b2-b6d4-24b38b2bd69e"), Parse("4606dd73-f2d2-4063-a567-005e39cfbd6c"),
                8, WidgetType.Meditation, WidgetDataType.None, "8 Meditation", null, null, null, null, null, null, null, null, null, 6));
            return models;
        }

        /// <summary>
        /// Step 7/14 has only the title, the counter and the description, so it adds four models,
        /// the fewest of any step.
        /// </summary>
        private List<BaseModelGuid> CreateStep223_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Parse("5fc8645c-1384-4940-9e8a-4514b5e4c3f5"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                "Level2Etappe1Step7Headline", "223_Übungsprogramm_Level2_Etappe1_7/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("21d76f3f-898f-4b1a-9b32-0fecef36d360"), Parse("5fc8645c-1384-4940-9e8a-4514b5e4c3f5"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe1Step7Headline"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("f4ba250e-2ab3-4be2-90d6-19fdf69d2d6f"), Parse("5fc8645c-1384-4940-9e8a-4514b5e4c3f5"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("84fc2ac1-d3d4-4dbb-b333-11dad3c608eb"), Parse("5fc8645c-1384-4940-9e8a-4514b5e4c3f5"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe1Step7Text"));

            return models;
        }

        /// <summary>
        /// Step 8/14 adds ten numbered checkmarks after the header, 14 models in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep224_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                "Level2Etappe1Step8Headline", "224_Übungsprogramm_Level2_Etappe1_8/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("8f62a0f3-310e-407c-90e0-4326f898ef74"), Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe1Step8Headline"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("cb490af7-0685-4e7d-9785-2926f84eb551"), Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "8/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("5eb20165-5555-4ecd-8290-8239cf7499ae"), Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe1Step8Text"));

            // The ten checkmarks at ordinals 8 to 17 all use WidgetDataType.MyTop10FunThings and
            // ActionType.SwitchCheckbox, so they differ only in GUID, ordinal, display name and
            // content. The content is the item number as a string, and the display name's suffix
            // is the ordinal minus 7. For example, ordinal 17 gives "17 TextItemNumberedCheckmark
            // 10" with content "10". These calls end with 0, where the attitude sliders end with
            // 1.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("cb46ebb8-f8e1-4c92-913c-dfa960016037"), Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"),
                8, WidgetType.TextItemNumberedCheckmark, WidgetDataType.MyTop10FunThings, "8 TextItemNumberedCheckmark 1", "1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("2e5d8ac5-4087-4fb6-9e22-6e6c7dc90131"), Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"),
                9, WidgetType.TextItemNumberedCheckmark, WidgetDataType.MyTop10FunThings, "9 TextItemNumberedCheckmark 2", "2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("d44e858a-1b82-4abb-8c0d-db8bf9df0871"), Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"),
                10, WidgetType.TextItemNumberedCheckmark, WidgetDataType.MyTop10FunThings, "10 TextItemNumberedCheckmark 3", "3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("fa88a91a-47da-4fb4-b9d7-46512b546043"), Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"),
                11, WidgetType.TextItemNumberedCheckmark, WidgetDataType.MyTop10FunThings, "11 TextItemNumberedCheckmark 4", "4", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("4f27a360-4d73-4347-a521-6b08e924fb07"), Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"),
                12, WidgetType.TextItemNumberedCheckmark, WidgetDataType.MyTop10FunThings, "12 TextItemNumberedCheckmark 5", "5", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("43c86724-198d-42ee-9d9a-0a6500f5262f"), Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"),
                13, WidgetType.TextItemNumberedCheckmark, WidgetDataType.MyTop10FunThings, "13 TextItemNumberedCheckmark 6", "6", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("13fef06f-e564-4b5b-9d13-e3f4744ebf09"), Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"),
                14, WidgetType.TextItemNumberedCheckmark, WidgetDataType.MyTop10FunThings, "14 TextItemNumberedCheckmark 7", "7", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("9f6fae06-0ab9-4440-b0b0-68816195a623"), Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"),
                15, WidgetType.TextItemNumberedCheckmark, WidgetDataType.MyTop10FunThings, "15 TextItemNumberedCheckmark 8", "8", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("73febb76-1f30-40f2-98ca-bd597080272e"), Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"),
                16, WidgetType.TextItemNumberedCheckmark, WidgetDataType.MyTop10FunThings, "16 TextItemNumberedCheckmark 9", "9", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("6bf1a743-fd4a-41d5-83fa-b4373f40ba77"), Parse("e76a6d80-7094-4eda-a3d5-27a77738db98"),
                17, WidgetType.TextItemNumberedCheckmark, WidgetDataType.MyTop10FunThings, "17 TextItemNumberedCheckmark 10", "10", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));
            return models;
        }

        /// <summary>
        /// Step 9/14 uses two List widgets after the header, told apart by WidgetListType. Ordinal
        /// 9 is skipped, so the lists sit at 8 and 10.
        /// </summary>
        private List<BaseModelGuid> CreateStep226_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Parse("2a9f5935-7e10-43bf-94d7-5f2debf137af"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                "Level2Etappe1Step9Headline", "226_Übungsprogramm_Level2_Etappe1_9/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("41fa9cf2-f5f3-471b-8e27-783f29bd4502"), Parse("2a9f5935-7e10-43bf-94d7-5f2debf137af"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe1Step9Headline"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("cb6bc02f-b908-4a75-acf4-99bedb98396c"), Parse("2a9f5935-7e10-43bf-94d7-5f2debf137af"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "9/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("32fac6b9-05f3-41f9-bf56-b5c47be6afbf"), Parse("2a9f5935-7e10-43bf-94d7-5f2debf137af"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe1Step9Text"));
            // The viewer list leaves its content and all eight following string slots null, and
            // sets WidgetListType.MyAttentionDrawersViewer. Like the setter below, it stops at the
            // list type without the trailing integer the other long calls pass.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("6858683b-767a-41ce-881a-ee0af4dd8fe7"), Parse("2a9f5935-7e10-43bf-94d7-5f2debf137af"),
                8, WidgetType.List, WidgetDataType.None, "8 List", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.MyAttentionDrawersViewer));
            // The setter list puts a placeholder identifier in the content slot and a footer
            // identifier in the next slot, and uses WidgetListType.MyAttentionDrawersSetter.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("269bc2d4-9d7c-4131-9819-b556d260df02"), Parse("2a9f5935-7e10-43bf-94d7-5f2debf137af"),
                10, WidgetType.List, WidgetDataType.None, "10 List", "Level2Etappe1Step9TextPlaceholder", "Level2Etappe1Step9TextFooter", null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.MyAttentionDrawersSetter));

            return models;
        }

        /// <summary>
        /// Step 10/14 has an image button that opens a dialog, followed by a second description.
        /// </summary>
        private List<BaseModelGuid> CreateStep227_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Parse("312e3c4d-b637-4ec6-b12f-9f3b36e86bdb"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                "Level2Etappe1Step10Headline", "227_Übungsprogramm_Level2_Etappe1_10/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("4420fbe9-f13e-4985-8d25-2adef0a0247a"), Parse("312e3c4d-b637-4ec6-b12f-9f3b36e86bdb"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe1Step10Headline"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("45cf7f51-b83d-457c-8852-54d9d3265d53"), Parse("312e3c4d-b637-4ec6-b12f-9f3b36e86bdb"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "10/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("0852fa10-e47f-4beb-a7f4-28ec3e3b35bd"), Parse("312e3c4d-b637-4ec6-b12f-9f3b36e86bdb"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe1Step10Text"));
            // The ImageButton puts "questionmark.png" in the file name slot. It fills the two
            // string slots after the two false flags, which most calls leave null, with button
            // text and overlay text identifiers. It pairs them with
            // ActionType.ShowScrollableOkDialog.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("c9ff1389-a4e7-4ba3-b459-14c8b15a6e70"), Parse("312e3c4d-b637-4ec6-b12f-9f3b36e86bdb"),
                8, WidgetType.ImageButton, WidgetDataType.None, "8 ImageButton", null, null, null, null, null, "questionmark.png", null, null, null, double.MinValue, double.MinValue, false, false,
                "Level2Etappe1Step10ButtonText", "Level2Etappe1Step10OverlayText", ActionType.ShowScrollableOkDialog, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));
            // This description passes only its ordinal, type, data type and display name, with no
            // content identifier.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("e35ccb8b-b879-4ad0-b54e-3cf7de37d390"), Parse("312e3c4d-b637-4ec6-b12f-9f3b36e86bdb"),
                9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription"));
            return models;
        }

        /// <summary>
        /// Step 11/14 is built like step 1/14, with an image at ordinal 8 given only up to its file
        /// name.
        /// </summary>
        private List<BaseModelGuid> CreateStep229_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Parse("3239bfe9-60e3-42f6-bdae-01b987359eff"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                "Level2Etappe1Step11Headline", "229_Übungsprogramm_Level2_Etappe1_11/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("a7d39fe4-7903-47fe-8f16-4321139840c7"), Parse("3239bfe9-60e3-42f6-bdae-01b987359eff"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe1Step11Headline"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("279b393f-c8fd-4176-bfeb-e69a6153f67e"), Parse("3239bfe9-60e3-42f6-bdae-01b987359eff"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "11/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("b8f55994-3ff6-4483-a953-d66da390ac5c"), Parse("3239bfe9-60e3-42f6-bdae-01b987359eff"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe1Step11Text"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("4081ccc2-68bd-44a0-9172-6ad152f96252"), Parse("3239bfe9-60e3-42f6-bdae-01b987359eff"),
                8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "Etappe2_24_25.png"));
            return models;
        }

        /// <summary>
        /// Step 12/14 adds an Audio widget after the header.
        /// </summary>
        private List<BaseModelGuid> CreateStep230_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Parse("7e8e094f-d011-495a-9947-086c5deb612c"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                "Level2Etappe1Step12Headline", "230_Übungsprogramm_Level2_Etappe1_12/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("ceb93564-6cc7-4534-a318-45be2fceab11"), Parse("7e8e094f-d011-495a-9947-086c5deb612c"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe1Step12Headline"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("7797533a-a097-450f-8691-c18cdd717403"), Parse("7e8e094f-d011-495a-9947-086c5deb612c"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "12/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("8452a221-1124-4784-ad88-6b782a8f654e"), Parse("7e8e094f-d011-495a-9947-086c5deb612c"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe1Step12Text"));

            // The Audio widget's display name reads RelaxationExercise. It passes the headline
            // identifier as content and the literal "2:00" in the next string slot; nothing here
            // parses that value. Then come an image file and, after the double and flag slots, the
            // headline and an exercise text identifier. The call ends there, before the action and
            // enum arguments.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("5326c979-ae57-4c1f-9ce3-0cb48addc425"), Parse("7e8e094f-d011-495a-9947-086c5deb612c"),
                8, WidgetType.Audio, WidgetDataType.None, "8 RelaxationExercise", "Level2Etappe1Step12Headline", "2:00", null, null, null, "Start_Entspannung_klein.png", null, null, null, double.MinValue, double.MinValue, false, false,
                "Level2Etappe1Step12Headline", "Level2Etappe1Step12TextExercise"));

            return models;
        }

        /// <summary>
        /// Step 13/14 shows one image. Its call spells out every argument up to the trailing 0,
        /// while the image calls in steps 1/14 and 11/14 stop after the file name.
        /// </summary>
        private List<BaseModelGuid> CreateStep231_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Parse("163e807c-6834-4a6d-8461-b8be2f31074c"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                "Level2Etappe1Step13Headline", "231_Übungsprogramm_Level2_Etappe1_13/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("b66aac32-9289-47b2-bbf7-226ec3b57e0d"), Parse("163e807c-6834-4a6d-8461-b8be2f31074c"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe1Step13Headline"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("49ff8d23-95bb-47b3-846a-96f8820ecbd2"), Parse("163e807c-6834-4a6d-8461-b8be2f31074c"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "13/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("7e4a8c9a-6732-4bb9-98c7-9f9f99fe3997"), Parse("163e807c-6834-4a6d-8461-b8be2f31074c"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe1Step13Text"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("87ec2486-a08e-4a46-930c-5d3298c1098a"), Parse("163e807c-6834-4a6d-8461-b8be2f31074c"),
                8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", null, null, null, null, null, "Entspannungssituationen_Etappe.png", null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));


            return models;
        }

        /// <summary>
        /// Step 14/14 collects feedback. Its title and texts use Shared-prefixed identifiers, while
        /// its step model keeps the Level2Etappe1Step14Headline identifier.
        /// </summary>
        private List<BaseModelGuid> CreateStep232_Etappe1()
        {
            List<BaseModelGuid> models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Parse("c5d3030c-4a80-4292-adae-916c9d0e72c2"), Parse("6e5eea19-3a90-4e7f-9077-2bbb1659d9df"),
                "Level2Etappe1Step14Headline", "232_Übungsprogramm_Level2_Etappe1_14/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("774e88f7-bc73-4639-b3b4-4deab1b8d952"), Parse("c5d3030c-4a80-4292-adae-916c9d0e72c2"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "SharedStepFeedbackHeadline"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("d8bcf025-a19b-4106-8b63-f0ec793c5c26"), Parse("c5d3030c-4a80-4292-adae-916c9d0e72c2"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "14/14"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("b2442bcc-a68b-44ff-9580-28fb5a72fc6e"), Parse("c5d3030c-4a80-4292-adae-916c9d0e72c2"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "SharedStepFeedbackText1"));

            // The two rating widgets use ActionType.SetRating. They differ only in GUID, ordinal,
            // text identifier and data type: FeedbackStarRating1 and FeedbackStarRating2.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("2a2a37ae-4158-454f-82aa-0150af156506"), Parse("c5d3030c-4a80-4292-adae-916c9d0e72c2"),
                8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1", "SharedStepFeedbackText2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("76f54984-00fb-4af9-9475-76f667d4d13c"), Parse("c5d3030c-4a80-4292-adae-916c9d0e72c2"),
                9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2", "SharedStepFeedbackText3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));

            // The review text at ordinal 10 comes just before the TextButton at 11. That button
            // uses ActionType.RateApp and the SharedAppReviewButton identifier.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("820e3219-7d87-4091-a6f2-5dfd8dac52ed"), Parse("c5d3030c-4a80-4292-adae-916c9d0e72c2"),
                10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "SharedAppReviewText"));
            models.Add(_widgetFactory.CreateWidgetModel(Parse("c35e2503-003b-4c17-8829-0a30f5261835"), Parse("c5d3030c-4a80-4292-adae-916c9d0e72c2"),
                11, WidgetType.TextButton, WidgetDataType.None, "10 ContentDescription", "SharedAppReviewButton", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.RateApp, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));

            models.Add(_widgetFactory.CreateWidgetModel(Parse("65e922d5-1f57-4db0-abba-525a46253ef8"), Parse("c5d3030c-4a80-4292-adae-916c9d0e72c2"),
                12, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "SharedStepFeedbackText4", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Empty, Empty,
                WidgetListType.None,0));

            // The text entry at ordinal 13 uses WidgetDataType.FeedbackText and passes
            // SharedMyFeedback in both the content slot and the next string slot. As the last Add,
            // it is the final model in the whole list returned by CreateStageWithChildren.
            models.Add(_widgetFactory.CreateWidgetModel(Parse("00b2c969-1d97-4c09-8aa9-e9f521848d1e"), Parse("c5d3030c-4a80-4292-adae-916c9d0e72c2"),
                13, WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry", "SharedMyFeedback", "SharedMyFeedback"));
            return models;
        }
    }
}
