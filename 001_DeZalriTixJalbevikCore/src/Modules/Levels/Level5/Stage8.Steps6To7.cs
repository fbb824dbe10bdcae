/*
 * Builds the content of screens 6 and 7 of this stage as flat lists of models made by the shared
 * widget factory. Each list starts with a step model, linked by a parent guid that both steps
 * share. The widgets that follow point back to their step through the step's own guid. In step 6
 * the user ticks three checkboxes beside a bordered text bound to MySocialMotiveWish. Step 7 shows
 * that same data type again next to ImportantMotive and then collects text through a list widget
 * and a text entry bound to MySocialMotiveGoal.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage8 : ILoadableStage
    {
        /// <summary>
        /// Returns ten models: the step model first, then nine widgets in display order. Widgets
        /// are tied to the step only by repeating its guid as their second argument, so changing
        /// the step guid means changing it in every widget below as well. The integer after the
        /// parent guid sets the position: ContentTitle and StepCounter both use 6, and the rest
        /// climb from 7 to 13. The step counter text "6/24" is a fixed literal, so it does not
        /// follow if steps are added or reordered. Unlike step 7, the step model here gets a
        /// trailing argument of 1.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            // The three CheckboxTextItem widgets at positions 10 to 12 differ only in guid,
            // position and text key. Each uses ActionType.SwitchCheckbox and bool1 set to true.
            // The bordered item at position 8 carries no text key, so its content comes from the
            // MySocialMotiveWish data type.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("ad2f9081-a328-444f-9816-5323eab02fd8"),
                    Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"), "Level5Etappe8Step6Headline",
                    $"Level_5 Etappe_8_Screen_6", true, false, 1),
                _widgetFactory.CreateWidgetModel(Guid.Parse("f842180d-27cf-4329-b91e-6ed8a255a93e"),
                    Guid.Parse("ad2f9081-a328-444f-9816-5323eab02fd8"), 6, WidgetType.ContentTitle,
                    WidgetDataType.None, "6 ContentTitle ", "Level5Etappe8Step6Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("f6f87712-d5bb-41ce-9e2c-8a5b3425657a"),
                    Guid.Parse("ad2f9081-a328-444f-9816-5323eab02fd8"), 6, WidgetType.StepCounter,
                    WidgetDataType.None, "6 StepCounter", "6/24"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("74f94d90-6e00-4261-b212-39df38a20830"),
                    Guid.Parse("ad2f9081-a328-444f-9816-5323eab02fd8"), 7, WidgetType.ContentDescription,
                    WidgetDataType.None, "7 ContentDescription ", "Level5Etappe8Step6Text1"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("0bf337d1-f622-4f3a-9067-2f3284fb311c"),
                    Guid.Parse("ad2f9081-a328-444f-9816-5323eab02fd8"), 8, WidgetType.TextItemBordered,
                    WidgetDataType.MySocialMotiveWish, "8 TextItemBordered"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("67240412-0ab8-4312-b463-fd2afdbe7e9c"),
                    Guid.Parse("ad2f9081-a328-444f-9816-5323eab02fd8"), 9, WidgetType.ContentDescription,
                    WidgetDataType.None, "9 ContentDescription ", "Level5Etappe8Step6Text2"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("6ff38b18-ad56-492a-b962-a3b00a71e61c"),
                    Guid.Parse("ad2f9081-a328-444f-9816-5323eab02fd8"), 10,
                    WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem, "10 CheckboxTextItem 1 ",
                    "Level5Etappe8Step6CheckboxText1", actionType: ActionType.SwitchCheckbox,
                    bool1: true),
                _widgetFactory.CreateWidgetModel(Guid.Parse("4d932f33-0502-4511-93af-f54be0e7cd0c"),
                    Guid.Parse("ad2f9081-a328-444f-9816-5323eab02fd8"), 11,
                    WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem, "11 CheckboxTextItem 2 ",
                    "Level5Etappe8Step6CheckboxText2", actionType: ActionType.SwitchCheckbox,
                    bool1: true),
                _widgetFactory.CreateWidgetModel(Guid.Parse("f5910bfd-d20b-49d9-b09d-352ba9104dab"),
                    Guid.Parse("ad2f9081-a328-444f-9816-5323eab02fd8"), 12,
                    WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem, "12 CheckboxTextItem 3 ",
                    "Level5Etappe8Step6CheckboxText3", actionType: ActionType.SwitchCheckbox,
                    bool1: true),
                _widgetFactory.CreateWidgetModel(Guid.Parse("78486457-c883-4314-ad8e-399be6f234cc"),
                    Guid.Parse("ad2f9081-a328-444f-9816-5323eab02fd8"), 13, WidgetType.ContentDescription,
                    WidgetDataType.None, "13 ContentDescription ", "Level5Etappe8Step6Text3"),
            };
        }

        /// <summary>
        /// Built like step 6, with the same parent guid and its own step guid c390c8d0 repeated in
        /// every widget, and a literal "7/24" counter. The ImportantMotive widget at position 8
        /// fills every positional parameter up to the widget list type so that the final value 1
        /// can be passed by position. Those spelled-out values include double.MinValue twice, the
        /// None enum members and default guids. The other widgets use named arguments instead.
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            // The List widget at position 11 uses WidgetListType.SocialMotiveGoalIdeas with a
            // placeholder and footer key but no data type. The TextEntry at position 13 is the
            // only widget in this list bound to MySocialMotiveGoal, and it has its own placeholder
            // and footer keys.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("c390c8d0-d092-4511-bef3-4f001a94c0a1"),
                    Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"), "Level5Etappe8Step7Headline",
                    $"Level_5 Etappe_8_Screen_7", true, false),
                _widgetFactory.CreateWidgetModel(Guid.Parse("35ed7d8e-1cd0-4413-9d50-87fc670ad7d1"),
                    Guid.Parse("c390c8d0-d092-4511-bef3-4f001a94c0a1"), 6, WidgetType.ContentTitle,
                    WidgetDataType.None, "6 ContentTitle", "Level5Etappe8Step7Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("46173e09-73c7-4799-9cfb-5d7d3b886ed8"),
                    Guid.Parse("c390c8d0-d092-4511-bef3-4f001a94c0a1"), 6, WidgetType.StepCounter,
                    WidgetDataType.None, "6 StepCounter", "7/24"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("31c308a4-175f-4ac9-875c-a04dedc9786d"),
                    Guid.Parse("c390c8d0-d092-4511-bef3-4f001a94c0a1"), 7, WidgetType.ContentDescription,
                    WidgetDataType.None, "7 ContentDescription", "Level5Etappe8Step7Text1"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("465f6c25-698a-47f3-9425-947c5f10967c"),
                    Guid.Parse("c390c8d0-d092-4511-bef3-4f001a94c0a1"), 8, WidgetType.TextItemBordered,
                    WidgetDataType.ImportantMotive, "8 TextItemBordered", null, null, null, null, null,
                    null, null, null, null, double.MinValue, double.MinValue, false, false, null, null,
                    ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                    default(Guid), default(Guid), WidgetListType.None, 1),
                _widgetFactory.CreateWidgetModel(Guid.Parse("4d0a57bf-6701-4c60-8727-0c1f1e0fb327"),
                    Guid.Parse("c390c8d0-d092-4511-bef3-4f001a94c0a1"), 9, WidgetType.TextItemBordered,
                    WidgetDataType.MySocialMotiveWish, "9 TextItemBordered"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("295b61a8-d77a-4a0c-86c6-90496db9c265"),
                    Guid.Parse("c390c8d0-d092-4511-bef3-4f001a94c0a1"), 10, WidgetType.ContentDescription,
                    WidgetDataType.None, "10 ContentDescription", "Level5Etappe8Step7Text2"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("b1c5c61e-1854-4eba-be07-6212d5ab1940"),
                    Guid.Parse("c390c8d0-d092-4511-bef3-4f001a94c0a1"), 11, WidgetType.List, WidgetDataType.None,
                    "11 List TextEntry", "Level5Etappe8Step7Placeholder1",
                    "Level5Etappe8Step7Footer1", widgetListType: WidgetListType.SocialMotiveGoalIdeas),
                _widgetFactory.CreateWidgetModel(Guid.Parse("2e3aa5d1-7621-4821-bb6a-94312e89f6cd"),
                    Guid.Parse("c390c8d0-d092-4511-bef3-4f001a94c0a1"), 12, WidgetType.ContentDescription,
                    WidgetDataType.None, "12 ContentDescription ", "Level5Etappe8Step7Text3"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("bd2d4610-cb23-4113-bcb3-6a693887dc24"),
                    Guid.Parse("c390c8d0-d092-4511-bef3-4f001a94c0a1"), 13, WidgetType.TextEntry,
                    WidgetDataType.MySocialMotiveGoal, "13 TextEntry", "Level5Etappe8Step7Placeholder2",
                    "Level5Etappe8Step7Footer2"),
            };
        }
    }
}
