/*
 * Builds the widget models for two screens of Stage9, each returned as a flat list of
 * BaseModelGuid objects produced by _widgetFactory. CreateStep4 and CreateStep5 follow one
 * pattern: a step model is created first with its own Guid and a second Guid that both steps
 * share, then every widget passes that step Guid as its second argument, which ties it to the
 * step. Neither method touches any state other than calling the factory, so each call yields a new
 * list and the two can be called in any order.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage9 : ILoadableStage
    {
        /// <summary>
        /// Returns twelve models in Add order: the step, a title, a step counter, a description and
        /// eight attitude sliders.
        /// </summary>
        private List<BaseModelGuid> CreateStep4()
        {
            List<BaseModelGuid> widgets = new List<BaseModelGuid>();

            // The first Guid parsed here is repeated as the second argument of every widget below;
            // changing it here without changing them leaves those widgets carrying a Guid that no
            // step in this list has. The second Guid is the same one CreateStep5 passes to its
            // step.
            widgets.Add(_widgetFactory.CreateStepModel(Guid.Parse("54024752-e90b-4c13-96f5-d9050270b7f2"), Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"), "Level5Etappe9Step4Headline", "Level_5 Etappe_9_Screen_4", false, true, Int32.MaxValue, new Guid()));

            // Title and counter both pass 6 as the third argument, and each label starts with that
            // same number, as every widget label in this file does.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8ffa48c7-2312-4556-888b-f7ce79ed3e29"), Guid.Parse("54024752-e90b-4c13-96f5-d9050270b7f2"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe9Step4Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 0));
            // The counter text "4/21" is a fixed string, not computed, so it has to be edited by
            // hand if steps are added, removed or renumbered.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0126ebc8-6608-4055-bed5-6fd8a9ab8701"), Guid.Parse("54024752-e90b-4c13-96f5-d9050270b7f2"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/21", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 0));
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3013ec8a-4dff-4b9d-96a9-4b1c4fc9bea2"), Guid.Parse("54024752-e90b-4c13-96f5-d9050270b7f2"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe9Step4Text1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 0));


            // Eight sliders follow with one shape: the third argument counts up from 8 to 15 with
            // the label number, the data type is WidgetDataType.AttitudeSlider, each passes a
            // different AttitudesEnum value, and the last argument is 2 where the title, counter
            // and description pass 0. Their text keys are named Step3-4 rather than Step4 alone.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("340c11b6-86a1-46b1-9fd1-62a830735a51"), Guid.Parse("54024752-e90b-4c13-96f5-d9050270b7f2"), 8, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "8 TextItemCompareNumericSlider 1 ", "Level5Etappe9Step3-4TextSlider1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.FrequentlyThinkAboutTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 2));
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fd0c2d4c-90d6-43be-a02b-6287c712ce6f"), Guid.Parse("54024752-e90b-4c13-96f5-d9050270b7f2"), 9, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "9 TextItemCompareNumericSlider 2 ", "Level5Etappe9Step3-4TextSlider2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.FightingAgainstTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 2));
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("89749f79-f47e-4c16-9ae6-2681115618e4"), Guid.Parse("54024752-e90b-4c13-96f5-d9050270b7f2"), 10, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "10 TextItemCompareNumericSlider 3 ", "Level5Etappe9Step3-4TextSlider3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.BeeingAVictim, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 2));
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e14959e3-2cfa-47b4-bbce-4eb43415b692"), Guid.Parse("54024752-e90b-4c13-96f5-d9050270b7f2"), 11, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "11 TextItemCompareNumericSlider 4 ", "Level5Etappe9Step3-4TextSlider4", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.DrowningMyTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 2));
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f0e254f6-244b-4ab7-8c66-30e20beb196a"), Guid.Parse("54024752-e90b-4c13-96f5-d9050270b7f2"), 12, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "12 TextItemCompareNumericSlider 5 ", "Level5Etappe9Step3-4TextSlider5", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.CancelingMeetings, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 2));
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3d52c322-2de9-4b86-bf60-e4b56a36716b"), Guid.Parse("54024752-e90b-4c13-96f5-d9050270b7f2"), 13, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "13 TextItemCompareNumericSlider 6 ", "Level5Etappe9Step3-4TextSlider6", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.DistractedFromTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 2));
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3bd8592b-e1fb-4e19-8bd8-0d28d7b4e28e"), Guid.Parse("54024752-e90b-4c13-96f5-d9050270b7f2"), 14, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "14 TextItemCompareNumericSlider 7 ", "Level5Etappe9Step3-4TextSlider7", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.ListenToTinnitus, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 2));
            // The eighth and last slider; its label ends in 8 and its third argument is 15,
            // matching the count from 8 above.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a09c1c7e-b2de-4eaf-8158-666b4c963b61"), Guid.Parse("54024752-e90b-4c13-96f5-d9050270b7f2"), 15, WidgetType.TextItemCompareNumericSlider, WidgetDataType.AttitudeSlider, "15 TextItemCompareNumericSlider 8 ", "Level5Etappe9Step3-4TextSlider8", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.AcceptingTinnits, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 2));

            // The list holds the step model first and the widgets after it, in the order the Add
            // calls ran.
            return widgets;
        }

        /// <summary>
        /// Returns eight models in Add order: the step, a title, a step counter, a description, a
        /// read-only slider, a second description, a description without a text key, and an
        /// editable slider.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            List<BaseModelGuid> widgets = new List<BaseModelGuid>();

            // The second Guid matches the one CreateStep4 passes, so both steps share it; the
            // first Guid is repeated as the second argument of each widget below and must change
            // with them.
            widgets.Add(_widgetFactory.CreateStepModel(Guid.Parse("2e4be22c-2d1e-4d35-a41f-bd41663207f8"), Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"), "Level5Etappe9Step5Headline", "Level_5 Etappe_9_Screen_5", false, true, Int32.MaxValue, new Guid()));

            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("46136edf-3d95-4bb0-bd92-0242b51e7223"), Guid.Parse("2e4be22c-2d1e-4d35-a41f-bd41663207f8"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe9Step5Headline", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 0));
            // Like the "4/21" counter, "5/21" is a fixed string and has to be kept in step with
            // the screen's position by hand.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7776a9d2-8dcd-43e0-9821-8c8e67709712"), Guid.Parse("2e4be22c-2d1e-4d35-a41f-bd41663207f8"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/21", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 0));
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a47ef8ff-724f-4445-9673-a04f80b853f5"), Guid.Parse("2e4be22c-2d1e-4d35-a41f-bd41663207f8"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe9Step5Text1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 0));

            // Display-only slider bound to WidgetDataType.TinitusBurdenValue with a last argument
            // of 5; the editable slider at the end uses the same data type, the same text key
            // OnboardingPage6SliderMiddleText and the same last argument.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cde44889-58ad-4f45-b1c9-c660c52a5514"), Guid.Parse("2e4be22c-2d1e-4d35-a41f-bd41663207f8"), 8, WidgetType.TextItemSliderDisplayOnly, WidgetDataType.TinitusBurdenValue, "8 TextItemSliderDisplayOnly", "OnboardingPage6SliderMiddleText", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 5));
            // Its third argument 9 continues the count after the read-only slider at 8, between it
            // and the two widgets that close the step.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e937d19f-680d-4663-853e-870bdb7f17de"), Guid.Parse("2e4be22c-2d1e-4d35-a41f-bd41663207f8"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level5Etappe9Step5Text2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 0));

            // This is the only widget in either method that passes null in the slot where the
            // others pass a text key such as Level5Etappe9Step5Text2.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("bedf2981-8319-4382-a9c3-e5ef15dac47d"), Guid.Parse("2e4be22c-2d1e-4d35-a41f-bd41663207f8"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, new Guid(), new Guid(), WidgetListType.None, 0));
            // The only widget in the file that passes parsed Guids in the two slots just before
            // WidgetListType.None, where every other widget passes new Guid(); those two values
            // come from nowhere else in this file.
            widgets.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5c3387b4-00cd-4c34-b8dc-4ee781bd1d13"), Guid.Parse("2e4be22c-2d1e-4d35-a41f-bd41663207f8"), 11, WidgetType.TextItemSlider, WidgetDataType.TinitusBurdenValue, "11 TextItemSlider", "OnboardingPage6SliderMiddleText", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Parse("d1b090a2-57b0-4c48-9e30-6ff3aef160c3"), Guid.Parse("1e8e9d53-a888-4f5c-8ef7-6072aed750f2"), WidgetListType.None, 5));

            // As in CreateStep4, the step model comes first in the returned list, followed by its
            // widgets in Add order.
            return widgets;
        }
    }
}
