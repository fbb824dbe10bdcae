/*
 * Builds the widget models for steps 8, 9 and 10 of this stage, each as a new flat list of
 * BaseModelGuid objects. Every method makes one step model and three widget models through the
 * _widgetFactory field. The widgets are a content title and a step counter in row 6, and a content
 * description in row 7. Parent and child are linked only by GUID: each widget's parentId repeats
 * its step model's own id, and all three step models pass the same second GUID. The methods share
 * no state, so they can run in any order, and each call returns its own list.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage9 : ILoadableStage
    {
        /// <summary>
        /// Returns four entries in a fixed order: the step model at index 0, then its title,
        /// counter and description widgets.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            // A fresh list per call, so a caller that adds to or removes from it changes nothing
            // in the other steps' results.
            var widgetModels = new List<BaseModelGuid>();
            // The first GUID here is repeated as parentId on all three widgets below. If one copy
            // is edited without the others, those widgets point at an id that no step in this list
            // carries. The third argument is the same resource key the title widget shows as
            // text1. The fourth ends in Screen_8, matching the method's step number.
            widgetModels.Add(_widgetFactory.CreateStepModel(Guid.Parse("663f7b31-d046-4f99-bf7e-5838c1dee527"), Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"), "Level5Etappe9Step8Headline", "Level_5 Etappe_9_Screen_8", false, true, int.MaxValue));
            // Only id, parentId, row, widgetType, name and text1 differ between the widgets in
            // this file. Every other argument is the same in all nine calls, so a new widget
            // copied from one of them usually needs only those six changed. Each name starts with
            // its row value, here 6.
            widgetModels.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("98e007f3-25f4-4340-84d5-bf356cbf2e25"),parentId: Guid.Parse("663f7b31-d046-4f99-bf7e-5838c1dee527"),row: 6,widgetType: WidgetType.ContentTitle,widgetDataType: WidgetDataType.None,name: "6 ContentTitle ",text1: "Level5Etappe9Step8Headline",text2: null,text3: null,text4: null,text5: null,imageOrIconSource1: null,imageOrIconSource2: null,videoSource: null,audioSource: null,numberValue1: Double.MinValue,numberValue2: Double.MinValue,bool1: false,bool2: false,popupTitle: null,popupMessage: null,actionType: ActionType.None,attitudesEnum: Shared.Models.UserData.AttitudesEnum.None,characteristicsEnum: Shared.Models.UserData.CharacteristicsEnum.None,usedHelpEnum: Shared.Models.UserData.UsedHelpEnum.None,switchPageNavigationOption1: default,switchPageNavigationOption2: default,widgetListType: WidgetListType.None,Iteration: 0));
            // The title and the counter share row 6. text1 is the literal "8/21", not a resource
            // key, and nothing computes it from the step number. Renumbering or adding steps means
            // editing each counter string by hand.
            widgetModels.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("7ae96b3e-6fab-4e1b-b4b5-4aafe96041ed"),parentId: Guid.Parse("663f7b31-d046-4f99-bf7e-5838c1dee527"),row: 6,widgetType: WidgetType.StepCounter,widgetDataType: WidgetDataType.None,name: "6 StepCounter",text1: "8/21",text2: null,text3: null,text4: null,text5: null,imageOrIconSource1: null,imageOrIconSource2: null,videoSource: null,audioSource: null,numberValue1: Double.MinValue,numberValue2: Double.MinValue,bool1: false,bool2: false,popupTitle: null,popupMessage: null,actionType: ActionType.None,attitudesEnum: Shared.Models.UserData.AttitudesEnum.None,characteristicsEnum: Shared.Models.UserData.CharacteristicsEnum.None,usedHelpEnum: Shared.Models.UserData.UsedHelpEnum.None,switchPageNavigationOption1: default,switchPageNavigationOption2: default,widgetListType: WidgetListType.None,Iteration: 0));
            // The description sits alone in row 7. Its key follows the headline pattern with the
            // step number embedded, Step8 here, and ends in Text1.
            widgetModels.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("32a9fc53-0372-4bf5-9815-50f98df2ac0a"),parentId: Guid.Parse("663f7b31-d046-4f99-bf7e-5838c1dee527"),row: 7,widgetType: WidgetType.ContentDescription,widgetDataType: WidgetDataType.None,name: "7 ContentDescription ",text1: "Level5Etappe9Step8Text1",text2: null,text3: null,text4: null,text5: null,imageOrIconSource1: null,imageOrIconSource2: null,videoSource: null,audioSource: null,numberValue1: Double.MinValue,numberValue2: Double.MinValue,bool1: false,bool2: false,popupTitle: null,popupMessage: null,actionType: ActionType.None,attitudesEnum: Shared.Models.UserData.AttitudesEnum.None,characteristicsEnum: Shared.Models.UserData.CharacteristicsEnum.None,usedHelpEnum: Shared.Models.UserData.UsedHelpEnum.None,switchPageNavigationOption1: default,switchPageNavigationOption2: default,widgetListType: WidgetListType.None,Iteration: 0));
            // The caller receives the list with the step model first.
            return widgetModels;
        }

        /// <summary>
        /// Same shape as CreateStep8. Only the GUIDs, the step number inside the keys and screen
        /// name, and the counter text differ.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            var widgetModels = new List<BaseModelGuid>();
            // Same second GUID as steps 8 and 10. The own id here must match the parentId of the
            // three widgets that follow.
            widgetModels.Add(_widgetFactory.CreateStepModel(Guid.Parse("d9c53ae8-646f-44e5-936c-a112955e267d"), Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"), "Level5Etappe9Step9Headline", "Level_5 Etappe_9_Screen_9", false, true, int.MaxValue));
            // The title text1 equals the headline key passed to the step model above,
            // Level5Etappe9Step9Headline.
            widgetModels.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("798c1705-ae20-427e-8c8b-0b442bf4c8a2"),parentId: Guid.Parse("d9c53ae8-646f-44e5-936c-a112955e267d"),row: 6,widgetType: WidgetType.ContentTitle,widgetDataType: WidgetDataType.None,name: "6 ContentTitle ",text1: "Level5Etappe9Step9Headline",text2: null,text3: null,text4: null,text5: null,imageOrIconSource1: null,imageOrIconSource2: null,videoSource: null,audioSource: null,numberValue1: Double.MinValue,numberValue2: Double.MinValue,bool1: false,bool2: false,popupTitle: null,popupMessage: null,actionType: ActionType.None,attitudesEnum: Shared.Models.UserData.AttitudesEnum.None,characteristicsEnum: Shared.Models.UserData.CharacteristicsEnum.None,usedHelpEnum: Shared.Models.UserData.UsedHelpEnum.None,switchPageNavigationOption1: default,switchPageNavigationOption2: default,widgetListType: WidgetListType.None,Iteration: 0));
            // The counter shows the literal "9/21", one higher than in CreateStep8. It has to stay
            // in step with the method's position by hand.
            widgetModels.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("fdcad87e-e6c7-44de-96d5-9e1485789aaa"),parentId: Guid.Parse("d9c53ae8-646f-44e5-936c-a112955e267d"),row: 6,widgetType: WidgetType.StepCounter,widgetDataType: WidgetDataType.None,name: "6 StepCounter",text1: "9/21",text2: null,text3: null,text4: null,text5: null,imageOrIconSource1: null,imageOrIconSource2: null,videoSource: null,audioSource: null,numberValue1: Double.MinValue,numberValue2: Double.MinValue,bool1: false,bool2: false,popupTitle: null,popupMessage: null,actionType: ActionType.None,attitudesEnum: Shared.Models.UserData.AttitudesEnum.None,characteristicsEnum: Shared.Models.UserData.CharacteristicsEnum.None,usedHelpEnum: Shared.Models.UserData.UsedHelpEnum.None,switchPageNavigationOption1: default,switchPageNavigationOption2: default,widgetListType: WidgetListType.None,Iteration: 0));
            // The row 7 description uses the Step9 key with the same Text1 suffix.
            widgetModels.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("8b266157-ba75-4264-bbf5-6e6ce24879ab"),parentId: Guid.Parse("d9c53ae8-646f-44e5-936c-a112955e267d"),row: 7,widgetType: WidgetType.ContentDescription,widgetDataType: WidgetDataType.None,name: "7 ContentDescription ",text1: "Level5Etappe9Step9Text1",text2: null,text3: null,text4: null,text5: null,imageOrIconSource1: null,imageOrIconSource2: null,videoSource: null,audioSource: null,numberValue1: Double.MinValue,numberValue2: Double.MinValue,bool1: false,bool2: false,popupTitle: null,popupMessage: null,actionType: ActionType.None,attitudesEnum: Shared.Models.UserData.AttitudesEnum.None,characteristicsEnum: Shared.Models.UserData.CharacteristicsEnum.None,usedHelpEnum: Shared.Models.UserData.UsedHelpEnum.None,switchPageNavigationOption1: default,switchPageNavigationOption2: default,widgetListType: WidgetListType.None,Iteration: 0));
            // Four entries again, in the same order as the other two methods.
            return widgetModels;
        }

        /// <summary>
        /// Last of the three builders. Its layout is identical to the two above.
        /// </summary>
        private List<BaseModelGuid> CreateStep10()
        {
            // A new list, independent of the lists from CreateStep8 and CreateStep9.
            var widgetModels = new List<BaseModelGuid>();
            // The own GUID feeds the parentId of the next three calls. The second GUID is the one
            // shared by all three step models, and the screen name now ends in Screen_10.
            widgetModels.Add(_widgetFactory.CreateStepModel(Guid.Parse("fd219d97-ab67-40d8-816c-053f8a643fb0"), Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"), "Level5Etappe9Step10Headline", "Level_5 Etappe_9_Screen_10", false, true, int.MaxValue));
            // Row 6 title whose text1 repeats the step model's headline key.
            widgetModels.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("39418d14-2f76-4155-9e2b-5ee03489cf6d"),parentId: Guid.Parse("fd219d97-ab67-40d8-816c-053f8a643fb0"),row: 6,widgetType: WidgetType.ContentTitle,widgetDataType: WidgetDataType.None,name: "6 ContentTitle ",text1: "Level5Etappe9Step10Headline",text2: null,text3: null,text4: null,text5: null,imageOrIconSource1: null,imageOrIconSource2: null,videoSource: null,audioSource: null,numberValue1: Double.MinValue,numberValue2: Double.MinValue,bool1: false,bool2: false,popupTitle: null,popupMessage: null,actionType: ActionType.None,attitudesEnum: Shared.Models.UserData.AttitudesEnum.None,characteristicsEnum: Shared.Models.UserData.CharacteristicsEnum.None,usedHelpEnum: Shared.Models.UserData.UsedHelpEnum.None,switchPageNavigationOption1: default,switchPageNavigationOption2: default,widgetListType: WidgetListType.None,Iteration: 0));
            // The literal "10/21" keeps the 21 used by the other two counters. If the total
            // changes, every counter string has to be updated.
            widgetModels.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("79c9d16c-7f66-45ba-a36a-6adbefa32a28"),parentId: Guid.Parse("fd219d97-ab67-40d8-816c-053f8a643fb0"),row: 6,widgetType: WidgetType.StepCounter,widgetDataType: WidgetDataType.None,name: "6 StepCounter",text1: "10/21",text2: null,text3: null,text4: null,text5: null,imageOrIconSource1: null,imageOrIconSource2: null,videoSource: null,audioSource: null,numberValue1: Double.MinValue,numberValue2: Double.MinValue,bool1: false,bool2: false,popupTitle: null,popupMessage: null,actionType: ActionType.None,attitudesEnum: Shared.Models.UserData.AttitudesEnum.None,characteristicsEnum: Shared.Models.UserData.CharacteristicsEnum.None,usedHelpEnum: Shared.Models.UserData.UsedHelpEnum.None,switchPageNavigationOption1: default,switchPageNavigationOption2: default,widgetListType: WidgetListType.None,Iteration: 0));
            // The row 7 description uses the Step10 key, following the pattern in the two methods
            // above.
            widgetModels.Add(_widgetFactory.CreateWidgetModel(id: Guid.Parse("7b875039-109b-4b49-87ab-dee8338e7894"),parentId: Guid.Parse("fd219d97-ab67-40d8-816c-053f8a643fb0"),row: 7,widgetType: WidgetType.ContentDescription,widgetDataType: WidgetDataType.None,name: "7 ContentDescription ",text1: "Level5Etappe9Step10Text1",text2: null,text3: null,text4: null,text5: null,imageOrIconSource1: null,imageOrIconSource2: null,videoSource: null,audioSource: null,numberValue1: Double.MinValue,numberValue2: Double.MinValue,bool1: false,bool2: false,popupTitle: null,popupMessage: null,actionType: ActionType.None,attitudesEnum: Shared.Models.UserData.AttitudesEnum.None,characteristicsEnum: Shared.Models.UserData.CharacteristicsEnum.None,usedHelpEnum: Shared.Models.UserData.UsedHelpEnum.None,switchPageNavigationOption1: default,switchPageNavigationOption2: default,widgetListType: WidgetListType.None,Iteration: 0));
            // Returns the step model at index 0 followed by its three widgets.
            return widgetModels;
        }
    }
}
