/*
 * Builds the models for the third screen of Stage9 in Level5: one step model, then widget models
 * that each point back to it through its identifier. Every model comes from the shared
 * _widgetFactory, so that field must hold a factory when CreateStep3 runs. The widgets carry
 * numbers from 6 to 15: a title, a step counter and a description, then eight attitude sliders,
 * each tied to its own AttitudesEnum value.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage9 : ILoadableStage
    {
        /// <summary>
        /// Each call returns a new list, with the step model first and the widgets in the order
        /// they are added.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            // The first identifier of this step model is passed as the second argument to every
            // widget below, which is how each widget names this step as its parent. Changing it
            // means changing all ten widget calls too.
            var step = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(new Guid("8d1fbf9d-7a07-4f0f-ac1a-f884d097b732"), new Guid("8d7e902f-3661-469b-a4e1-608eb6415a4a"), "Level5Etappe9Step3Headline", "Level_5 Etappe_9_Screen_3", true)
            };

            // The title and the step counter share the number 6, so the number does not have to be
            // unique within a step.
            step.Add(_widgetFactory.CreateWidgetModel(new Guid("791903d2-5b30-4fa2-9069-3e1381f2b553"),new Guid("8d1fbf9d-7a07-4f0f-ac1a-f884d097b732"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe9Step3Headline"));
            // The counter passes the literal text "3/21" where the other widgets pass a key-like
            // string. It has to be edited by hand if steps are added or removed.
            step.Add(_widgetFactory.CreateWidgetModel(new Guid("90ef634a-2b1a-45b6-8bec-f0a79f9795c0"),new Guid("8d1fbf9d-7a07-4f0f-ac1a-f884d097b732"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/21"));
            step.Add(_widgetFactory.CreateWidgetModel(new Guid("d258c0a0-eb34-4c1a-ade2-c4cbcb31a061"),new Guid("8d1fbf9d-7a07-4f0f-ac1a-f884d097b732"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe9Step3Text1"));
            // The eight sliders use consecutive numbers 8 to 15 and all pass Iteration: 2 and
            // CanContinueOnSliderChange. Their keys contain "Step3-4", unlike the Step3 keys of
            // the title and description.
            step.Add(_widgetFactory.CreateWidgetModel(new Guid("94962cae-48c4-4c49-a005-026d26ae4a90"),new Guid("8d1fbf9d-7a07-4f0f-ac1a-f884d097b732"), 8, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "8 TextItemNumericSlider 1 ", "Level5Etappe9Step3-4TextSlider1",actionType: ActionType.CanContinueOnSliderChange, attitudesEnum: AttitudesEnum.FrequentlyThinkAboutTinnitus, widgetListType: WidgetListType.None, Iteration: 2));
            // Each slider needs its own AttitudesEnum value. A new slider would need a fresh
            // identifier, the next free number (16) and an AttitudesEnum value not used here.
            step.Add(_widgetFactory.CreateWidgetModel(new Guid("8906d7d7-fd85-4bc8-979f-6b0b545ef8b0"),new Guid("8d1fbf9d-7a07-4f0f-ac1a-f884d097b732"), 9, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "9 TextItemNumericSlider 2 ", "Level5Etappe9Step3-4TextSlider2",actionType: ActionType.CanContinueOnSliderChange, attitudesEnum: AttitudesEnum.FightingAgainstTinnitus, widgetListType: WidgetListType.None, Iteration: 2));
            step.Add(_widgetFactory.CreateWidgetModel(new Guid("00fd114e-e144-47ea-bad5-68814bf5cbf1"),new Guid("8d1fbf9d-7a07-4f0f-ac1a-f884d097b732"), 10, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "10 TextItemNumericSlider 3 ", "Level5Etappe9Step3-4TextSlider3",actionType: ActionType.CanContinueOnSliderChange, attitudesEnum: AttitudesEnum.BeeingAVictim, widgetListType: WidgetListType.None, Iteration: 2));
            step.Add(_widgetFactory.CreateWidgetModel(new Guid("5abfcc09-3d89-4ec3-9bfa-7ed2350c261a"),new Guid("8d1fbf9d-7a07-4f0f-ac1a-f884d097b732"), 11, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "11 TextItemNumericSlider 4 ", "Level5Etappe9Step3-4TextSlider4",actionType: ActionType.CanContinueOnSliderChange, attitudesEnum: AttitudesEnum.DrowningMyTinnitus, widgetListType: WidgetListType.None, Iteration: 2));
            step.Add(_widgetFactory.CreateWidgetModel(new Guid("9e8c04a5-f494-4949-9e35-6098eeed394c"),new Guid("8d1fbf9d-7a07-4f0f-ac1a-f884d097b732"), 12, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "12 TextItemNumericSlider 5 ", "Level5Etappe9Step3-4TextSlider5",actionType: ActionType.CanContinueOnSliderChange, attitudesEnum: AttitudesEnum.CancelingMeetings, widgetListType: WidgetListType.None, Iteration: 2));
            step.Add(_widgetFactory.CreateWidgetModel(new Guid("581954cb-2e93-442b-9e65-f0ec51af8450"),new Guid("8d1fbf9d-7a07-4f0f-ac1a-f884d097b732"), 13, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "13 TextItemNumericSlider 6 ", "Level5Etappe9Step3-4TextSlider6",actionType: ActionType.CanContinueOnSliderChange, attitudesEnum: AttitudesEnum.DistractedFromTinnitus, widgetListType: WidgetListType.None, Iteration: 2));
            step.Add(_widgetFactory.CreateWidgetModel(new Guid("d519eb85-1126-4f9c-b064-adc15996fd80"),new Guid("8d1fbf9d-7a07-4f0f-ac1a-f884d097b732"), 14, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "14 TextItemNumericSlider 7 ", "Level5Etappe9Step3-4TextSlider7",actionType: ActionType.CanContinueOnSliderChange, attitudesEnum: AttitudesEnum.ListenToTinnitus, widgetListType: WidgetListType.None, Iteration: 2));
            step.Add(_widgetFactory.CreateWidgetModel(new Guid("cc813bd3-d268-4cad-9def-55ee1b536709"),new Guid("8d1fbf9d-7a07-4f0f-ac1a-f884d097b732"), 15, WidgetType.TextItemNumericSlider, WidgetDataType.AttitudeSlider, "15 TextItemNumericSlider 8 ", "Level5Etappe9Step3-4TextSlider8",actionType: ActionType.CanContinueOnSliderChange, attitudesEnum: AttitudesEnum.AcceptingTinnits, widgetListType: WidgetListType.None, Iteration: 2));

            // The caller gets the list as built here, with the step model first and the widgets
            // after it in the order they were added.
            return step;
        }
    }
}
