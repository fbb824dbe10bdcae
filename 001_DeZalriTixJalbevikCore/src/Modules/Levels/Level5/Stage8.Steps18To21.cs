/*
 * Builds the model lists for steps 18 to 21 of Stage8, one method per step. Each method returns a
 * flat list whose first entry is a step model, followed by widget models that point back to that
 * step through its Guid. All four step models name the same parent Guid, so they sit side by side
 * under one node. The methods only read the shared _widgetFactory field, and each list keeps the
 * order of its Add calls.
 */
#region

using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

#endregion

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage8 : ILoadableStage
    {
        /// <summary>
        /// Builds step 18: a title, a step counter, a first text, a list button that opens a date
        /// picker for MySocialMotiveGoal data, and a second text placed after the button.
        /// </summary>
        private List<BaseModelGuid> CreateStep18()
        {
            // A new list is created on every call, so callers never share one list between steps.
            var listChildren = new List<BaseModelGuid>();

            // The step model is added first. Its own Guid is repeated as the parent Guid of each
            // widget below, which is how those widgets are tied to this step. The trailing false,
            // true and int.MaxValue are the same for all four steps.
            listChildren.Add(_widgetFactory.CreateStepModel(Guid.Parse("ea6fb9b8-ab0f-4cc4-ad96-6d4a6f4857b9"),
                Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"), "Level5Etappe8Step18Headline",
                "Level_5 Etappe_8_Screen_18", false, true, int.MaxValue));
            // The title and the step counter both pass 6, while the later widgets pass 7, 8 and 9
            // in the order they are added.
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7af1faef-be0b-4e0b-a4e7-93a7e7b84f42"),
                Guid.Parse("ea6fb9b8-ab0f-4cc4-ad96-6d4a6f4857b9"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle ", "Level5Etappe8Step18Headline"));
            // The counter text "18/24" is a literal and is not derived from the step's position.
            // If steps are added or removed, each counter string has to be edited by hand.
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2cae6bf9-697b-47c1-9928-db0f8fa49795"),
                Guid.Parse("ea6fb9b8-ab0f-4cc4-ad96-6d4a6f4857b9"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "18/24"));
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cb10703a-ef21-424c-84e9-586ec7d95fa2"),
                Guid.Parse("ea6fb9b8-ab0f-4cc4-ad96-6d4a6f4857b9"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level5Etappe8Step18Text1"));
            // This is the only widget in these steps with a data type other than None and an
            // explicit action type. The named actionType argument sets ShowDatePicker, and every
            // parameter not passed keeps its default.
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("dbd6bdd0-d09b-42a9-ba11-142043729ae3"),
                Guid.Parse("ea6fb9b8-ab0f-4cc4-ad96-6d4a6f4857b9"), 8, WidgetType.ListButton,
                WidgetDataType.MySocialMotiveGoal,
                "8 ListButton", "SharedReminderDater", "SharedChoose",
                actionType: ActionType.ShowDatePicker));
            // The second description follows the button and passes 9, one above the button's 8.
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("27b82349-1d16-4cd2-a715-4e0f14d9ecdc"),
                Guid.Parse("ea6fb9b8-ab0f-4cc4-ad96-6d4a6f4857b9"), 9, WidgetType.ContentDescription,
                WidgetDataType.None, "9 ContentDescription ", "Level5Etappe8Step18Text2"));

            return listChildren;
        }

        /// <summary>
        /// Builds step 19 with the same title, counter and text layout as step 18, but it ends with
        /// an image instead of the button and second text.
        /// </summary>
        private List<BaseModelGuid> CreateStep19()
        {
            var listChildren = new List<BaseModelGuid>();

            listChildren.Add(_widgetFactory.CreateStepModel(Guid.Parse("bc3f8fff-f932-4743-9877-cc23999c6d1a"),
                Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"), "Level5Etappe8Step19Headline",
                "Level_5 Etappe_8_Screen_19", false, true, int.MaxValue));
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d6693554-5fe9-4739-ba69-3b5688bfd73e"),
                Guid.Parse("bc3f8fff-f932-4743-9877-cc23999c6d1a"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle ", "Level5Etappe8Step19Headline"));
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fbc9e71e-8a67-4d40-a00c-1c54f917ac7b"),
                Guid.Parse("bc3f8fff-f932-4743-9877-cc23999c6d1a"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "19/24"));
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("76755809-45bf-4e10-9388-dbb33e28f516"),
                Guid.Parse("bc3f8fff-f932-4743-9877-cc23999c6d1a"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level5Etappe8Step19Text1"));
            // The image is chosen by file name through the named parameter imageOrIconSource1. The
            // empty positional slots that other widgets fill with resource keys are skipped here.
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("76e50680-50cf-4694-a06b-26e2164f7acf"),
                Guid.Parse("bc3f8fff-f932-4743-9877-cc23999c6d1a"), 8, WidgetType.ContentImage,
                WidgetDataType.None, "8 ContentImage ", imageOrIconSource1: "haltungsarbeit.png"));

            return listChildren;
        }

        /// <summary>
        /// Builds step 20 with the same shape as step 19. Only its Guids, resource keys, counter
        /// text and image file differ.
        /// </summary>
        private List<BaseModelGuid> CreateStep20()
        {
            var listChildren = new List<BaseModelGuid>();

            listChildren.Add(_widgetFactory.CreateStepModel(Guid.Parse("482229fe-b151-4bc3-b7ce-572b90970ccd"),
                Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"), "Level5Etappe8Step20Headline",
                "Level_5 Etappe_8_Screen_20", false, true, int.MaxValue));
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("128ac63b-03f2-42a8-8867-7f3035c8f5dd"),
                Guid.Parse("482229fe-b151-4bc3-b7ce-572b90970ccd"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle ", "Level5Etappe8Step20Headline"));
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9fc6d96f-82dc-48af-835f-39956cb01f30"),
                Guid.Parse("482229fe-b151-4bc3-b7ce-572b90970ccd"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "20/24"));
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9662f245-b6af-4fac-a08a-5d55f609e937"),
                Guid.Parse("482229fe-b151-4bc3-b7ce-572b90970ccd"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level5Etappe8Step20Text1"));
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2716f15d-f3b6-4497-a2fe-04e199a3cad8"),
                Guid.Parse("482229fe-b151-4bc3-b7ce-572b90970ccd"), 8, WidgetType.ContentImage,
                WidgetDataType.None, "8 ContentImage ", imageOrIconSource1: "selbsthilfe.png"));

            return listChildren;
        }

        /// <summary>
        /// Builds step 21, which ends in a list widget of the SocialSupport kind instead of an
        /// image.
        /// </summary>
        private List<BaseModelGuid> CreateStep21()
        {
            var listChildren = new List<BaseModelGuid>();

            listChildren.Add(_widgetFactory.CreateStepModel(Guid.Parse("964dc3fa-de91-4dd1-8a70-30f6a1a074d6"),
                Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"), "Level5Etappe8Step21Headline",
                "Level_5 Etappe_8_Screen_21", false, true, int.MaxValue));
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3093d791-8ef5-46a3-8d6d-2ac671b5e5ac"),
                Guid.Parse("964dc3fa-de91-4dd1-8a70-30f6a1a074d6"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle", "Level5Etappe8Step21Headline"));
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("003d7122-7c59-4b5a-a2dc-c215b53d8bb4"),
                Guid.Parse("964dc3fa-de91-4dd1-8a70-30f6a1a074d6"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "21/24"));
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b9a6e3a5-6340-4156-9427-8dc78c778c2f"),
                Guid.Parse("964dc3fa-de91-4dd1-8a70-30f6a1a074d6"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription", "Level5Etappe8Step21Text1"));
            // Every argument is passed by position up to the final list type. The nulls, the pair
            // of double.MinValue values, the two false flags and the enum None values must
            // therefore line up exactly with the factory's parameter order. Neighbouring slots of
            // the same type would take swapped values without a compile error. The placeholder and
            // footer resource keys fill the two text slots, and WidgetListType.SocialSupport in
            // the last position selects the list kind.
            listChildren.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6f8bcf8d-cfef-49cd-b36c-a3c7631cea76"),
                Guid.Parse("964dc3fa-de91-4dd1-8a70-30f6a1a074d6"), 8, WidgetType.List,
                WidgetDataType.None, "8 List TextEntry", "Level5Etappe8Step21Placeholder", "Level5Etappe8Step21Footer",
                null, null, null, null, null, null, null, double.MinValue, double.MinValue, false,
                false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None,
                UsedHelpEnum.None, default, default, WidgetListType.SocialSupport));

            return listChildren;
        }
    }
}
