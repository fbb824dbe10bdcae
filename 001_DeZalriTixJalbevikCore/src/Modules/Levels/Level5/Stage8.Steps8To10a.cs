/*
 * Builds the model lists for steps 8, 9 and 10a of Stage8. Each method returns one step model
 * followed by the widget models shown on that step. Every model is created through _widgetFactory
 * from GUIDs parsed from literals, so repeated calls yield the same identifiers. All three step
 * models share the same second GUID, and each widget's second GUID repeats the GUID of its own
 * step, which is how widgets are tied to their step. Step 9's percent slider ends with a GUID
 * equal to step 10a's step GUID, which links those two lists.
 */
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage8 : ILoadableStage
    {
        #region Private Methods
        /// <summary>
        /// The widgets are numbered 6 to 10, with the title and step counter both at 6, and each
        /// label string repeats that number and the widget type. The counter text "8/24" is a
        /// literal, so it has to be edited in each step if the step total changes.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            // The last widget passes four keys, for positive and negative percentages and
            // feelings, positionally into CreateWidgetModel, followed by null placeholders, two
            // double.MinValue values and true. Inserting or dropping any argument moves every
            // later value into a different parameter.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("ff9b7fe2-30bc-4a6a-b432-c242efcebc88"),
                    Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"), "Level5Etappe8Step8Headline",
                    "Level_5 Etappe_8_Screen_8"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("1512e982-657c-4d69-97c5-e9858d486117"), Guid.Parse("ff9b7fe2-30bc-4a6a-b432-c242efcebc88"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level5Etappe8Step8Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("f268de2a-9677-4f49-ac78-bd52b3058d78"), Guid.Parse("ff9b7fe2-30bc-4a6a-b432-c242efcebc88"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "8/24"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("92c65121-8976-4800-919e-0556c4caa913"), Guid.Parse("ff9b7fe2-30bc-4a6a-b432-c242efcebc88"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe8Step8Text1"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("58162f64-7fd7-431f-bb06-cefdf2d09100"), Guid.Parse("ff9b7fe2-30bc-4a6a-b432-c242efcebc88"), 8, WidgetType.TextItemBordered, WidgetDataType.MySocialMotiveGoal, "8 TextItemBordered"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("73399290-b8eb-4d51-9ec0-940813c961c3"), Guid.Parse("ff9b7fe2-30bc-4a6a-b432-c242efcebc88"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ","Level5Etappe8Step8Text2"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("128456a5-0229-43d2-a7c6-42be125a2e9d"), Guid.Parse("ff9b7fe2-30bc-4a6a-b432-c242efcebc88"), 10, WidgetType.TextItemSliderPositiveNegative, WidgetDataType.MySocialMotiveGoal, "10 TextItemSliderPositiveNegative", null,
                    "CreateGoalPositiveFeelingsPercentage", "CreateGoalNegativeFeelingsPercentage", "CreateGoalPositiveFeelings", "CreateGoalNegativeFeelings", null, null, null, null, double.MinValue, double.MinValue, true)
            };
        }
        /// <summary>
        /// Same layout as step 8, with a title, counter "9/24", two descriptions and a bordered
        /// text item at orders 6 to 9. Order 10 holds a percent slider instead of the
        /// positive/negative slider.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            // The slider's positional list passes None for the action, attitudes, characteristics
            // and used-help enums before two trailing GUIDs. The second GUID is the step GUID
            // created in CreateStep10a, so changing either one breaks that link.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("2d6d2838-d994-4eed-8ba3-9074f79bcedd"),
                    Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"), "Level5Etappe8Step9Headline",
                    "Level_5 Etappe_8_Screen_9"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("9854fa51-66a6-4397-a703-0250de92c040"), Guid.Parse("2d6d2838-d994-4eed-8ba3-9074f79bcedd"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level5Etappe8Step9Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("bbb14668-8c39-40ff-8bac-d4ef35f7ebde"), Guid.Parse("2d6d2838-d994-4eed-8ba3-9074f79bcedd"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "9/24"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("9d10696d-ac61-4654-8f65-48373e812545"), Guid.Parse("2d6d2838-d994-4eed-8ba3-9074f79bcedd"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe8Step9Text1"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("364d0cf9-c49f-4411-936f-a1a6d243f845"), Guid.Parse("2d6d2838-d994-4eed-8ba3-9074f79bcedd"), 8, WidgetType.TextItemBordered, WidgetDataType.MySocialMotiveGoal, "8 TextItemBordered"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("27d4d1ba-962f-48be-af8b-454de2314833"), Guid.Parse("2d6d2838-d994-4eed-8ba3-9074f79bcedd"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level5Etappe8Step9Text2"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("072c90c6-d8d5-49ab-89fc-8131c382c7ed"), Guid.Parse("2d6d2838-d994-4eed-8ba3-9074f79bcedd"), 10, WidgetType.TextItemSliderPercent, WidgetDataType.MySocialMotiveGoal, "10 TextItemSliderPercent",
                    null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, Shared.Models.UserData.AttitudesEnum.None, Shared.Models.UserData.CharacteristicsEnum.None, Shared.Models.UserData.UsedHelpEnum.None, Guid.Parse("7d0e9d62-97c9-4e5c-b235-a91d2ea4d5a3"), Guid.Parse("76936c89-fedc-42d6-86bc-5c805e983ef9"))
            };
        }
        /// <summary>
        /// This is the only step model in this set that is called with the extra arguments false,
        /// true, Int32.MaxValue and a further GUID. Its screen name ends in "negativ", and its
        /// headline and text keys use the suffix 10a.
        /// </summary>
        private List<BaseModelGuid> CreateStep10a()
        {
            // Unlike steps 8 and 9, two colored bordered text items sit at orders 7 and 8. Only
            // the first of them passes the trailing pair of double.MinValue values and true. A
            // plain description at order 9 is the last widget on the step.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("76936c89-fedc-42d6-86bc-5c805e983ef9"),Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                    "Level5Etappe8Step10aHeadline", "Level_5 Etappe_8_Screen_10a_negativ", false, true, Int32.MaxValue, Guid.Parse("a2f3753f-b776-4f0d-8615-dc175daa535b")),
                _widgetFactory.CreateWidgetModel(Guid.Parse("598d495d-cbc4-45bc-83a6-8f323d6137e5"), Guid.Parse("76936c89-fedc-42d6-86bc-5c805e983ef9"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level5Etappe8Step10aHeadline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("cc5f1dee-cc02-48b8-a939-291c1e975b3e"), Guid.Parse("76936c89-fedc-42d6-86bc-5c805e983ef9"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "10/24"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("a00ca63b-fdf3-4c47-b6ae-5859b700f6aa"), Guid.Parse("76936c89-fedc-42d6-86bc-5c805e983ef9"), 7, WidgetType.TextItemBorderedColored, WidgetDataType.MySocialMotiveGoal, "7 TextItemBorderedColored","Level5Etappe8Step10aTextItem1", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue,true),
                _widgetFactory.CreateWidgetModel(Guid.Parse("b926e2f2-60b9-4e1e-8a46-ab062df26e1a"), Guid.Parse("76936c89-fedc-42d6-86bc-5c805e983ef9"), 8, WidgetType.TextItemBorderedColored, WidgetDataType.MySocialMotiveGoal, "8 TextItemBorderedColored","Level5Etappe8Step10aTextItem2"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("cb83df04-f698-4fc7-a734-247cfda11676"), Guid.Parse("76936c89-fedc-42d6-86bc-5c805e983ef9"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level5Etappe8Step10aText1")
            };
        }
        #endregion Private Methods
    }
}
