/*
 * Builds the model lists for steps 22, 23 and 24 of this stage, with one private method per step.
 * Each method returns a new List<BaseModelGuid> whose first entry is the step model from
 * _widgetFactory.CreateStepModel and whose other entries are widget models from
 * _widgetFactory.CreateWidgetModel. All three step models carry the same second Guid, and each
 * widget passes its own step's Guid as its second argument, which is what links a widget to its
 * step. The methods share no state apart from _widgetFactory and can run in any order, and each
 * call yields a fresh list built from the same fixed Guids.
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
        #region private

        /// <summary>
        /// Step 22 returns five entries and ends in a list widget of type ContactIntentions. The
        /// step model and the title widget use the same headline key, Level5Etappe8Step22Headline.
        /// </summary>
        private List<BaseModelGuid> CreateStep22()
        {
            var list = new List<BaseModelGuid>();

            // The first Guid is this step's id, and it is repeated as the second argument of each
            // of the four widgets below. If it changes here, all four widget calls must change
            // with it, or they will name a step that is not in this list.
            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("a765c7e0-372c-4a6f-aed8-4a6bb40694a6"),
                Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                "Level5Etappe8Step22Headline",
                "Level_5 Etappe_8_Screen_22",
                false,
                true,
                int.MaxValue,
                default));

            // The title and the step counter both pass 6 as their third argument, and the
            // description and the list follow with 7 and 8. Each label string begins with that
            // same number.
            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e6090c10-db19-4e30-b522-d9eb440e5135"),
                Guid.Parse("a765c7e0-372c-4a6f-aed8-4a6bb40694a6"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                "Level5Etappe8Step22Headline",
                null,
                null,
                null,
                null,
                null));

            // The counter text is a literal fraction rather than a resource key, so "22/24" has to
            // be edited by hand if steps are added or removed.
            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("6c6f6147-5a65-4c26-a150-4f38e77f6d3f"),
                Guid.Parse("a765c7e0-372c-4a6f-aed8-4a6bb40694a6"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "22/24",
                null,
                null,
                null,
                null,
                null));

            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("d449aa6b-e3f6-4cdf-8ee2-3a60fe71c36d"),
                Guid.Parse("a765c7e0-372c-4a6f-aed8-4a6bb40694a6"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                "Level5Etappe8Step22Text1",
                null,
                null,
                null,
                null,
                null));

            // This call uses the longer argument list. After the placeholder and footer keys come
            // seven nulls, two double.MinValue values, two false flags, two nulls,
            // ActionType.None, the three None user-data enums and two defaults. Only the final
            // WidgetListType.ContactIntentions departs from those neutral values.
            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("70d216dc-1597-4f38-8bd2-52a5c0d0659b"),
                Guid.Parse("a765c7e0-372c-4a6f-aed8-4a6bb40694a6"),
                8,
                WidgetType.List,
                WidgetDataType.None,
                "8 List TextEntry",
                "Level5Etappe8Step22Placeholder",
                "Level5Etappe8Step22Footer",
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                double.MinValue,
                double.MinValue,
                false,
                false,
                null,
                null,
                ActionType.None,
                AttitudesEnum.None,
                CharacteristicsEnum.None,
                UsedHelpEnum.None,
                default,
                default,
                WidgetListType.ContactIntentions));
            
            return list;
        }        

        /// <summary>
        /// Step 23 returns five entries: title, counter, description and an image. It has no list,
        /// rating or text-entry widget.
        /// </summary>
        private List<BaseModelGuid> CreateStep23()
        {
            var list = new List<BaseModelGuid>();

            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("87fa6966-aaa2-45b9-bdd0-ffa80b1d5c02"),
                Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                "Level5Etappe8Step23Headline",
                "Level_5 Etappe_8_Screen_23",
                false,
                true,
                int.MaxValue,
                default));

            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("3606a067-a789-4db9-bbee-de20751f69a5"),
                Guid.Parse("87fa6966-aaa2-45b9-bdd0-ffa80b1d5c02"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                "Level5Etappe8Step23Headline",
                null,
                null,
                null,
                null,
                null));

            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("2f6868ae-b183-4077-9ebe-a20776fef8a8"),
                Guid.Parse("87fa6966-aaa2-45b9-bdd0-ffa80b1d5c02"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "23/24",
                null,
                null,
                null,
                null,
                null));

            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e239a260-6478-426d-8fbb-a7a6e6c6299a"),
                Guid.Parse("87fa6966-aaa2-45b9-bdd0-ffa80b1d5c02"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                "Level5Etappe8Step23Text1",
                null,
                null,
                null,
                null,
                null));

            // The image widget passes null as its text key and puts the file name in the twelfth
            // argument, after five nulls. Shifting the name by one slot would hand it to a
            // different parameter.
            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("0a8dcf33-af5d-4f4a-8042-d1ee81abeb6e"),
                Guid.Parse("87fa6966-aaa2-45b9-bdd0-ffa80b1d5c02"),
                8,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "8 ContentImage",
                null,
                null,
                null,
                null,
                null,
                "a99_Zielerreichen.png",
                null,
                null,
                null));
            
            return list;
        }

        /// <summary>
        /// Step 24 returns eight entries: the step model and seven widgets. The step model keeps
        /// the level-specific headline key, while all the widgets use the shared SharedStepFeedback
        /// and SharedMyFeedback resource keys.
        /// </summary>
        private List<BaseModelGuid> CreateStep24()
        {
            var list = new List<BaseModelGuid>();

            list.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("74efe162-edfc-4489-90bd-0696afb53bd6"),
                Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                "Level5Etappe8Step24Headline",
                "Level_5 Etappe_8_Screen_24",
                false,
                true,
                int.MaxValue,
                default));

            // Title
            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("80be48c8-27db-4e84-b233-17c908e77e76"),
                Guid.Parse("74efe162-edfc-4489-90bd-0696afb53bd6"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                "SharedStepFeedbackHeadline",
                null,
                null,
                null,
                null,
                null));

            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("5a829840-84fb-48d3-97d0-fceaaf9e6cb1"),
                Guid.Parse("74efe162-edfc-4489-90bd-0696afb53bd6"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "24/24",
                null,
                null,
                null,
                null,
                null));

            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("95eb53dc-b5b3-4b4f-84d0-5537462861f6"),
                Guid.Parse("74efe162-edfc-4489-90bd-0696afb53bd6"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                "SharedStepFeedbackText1",
                null,
                null,
                null,
                null,
                null));
                        
            // The two rating widgets differ only in their number, data type (FeedbackStarRating1
            // versus FeedbackStarRating2), label and text key. Both pass ActionType.SetRating, so
            // they need the longer argument list that reaches the action slot, with the earlier
            // slots filled by nulls, double.MinValue and false.
            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("8cc5a225-7c2d-4c72-97f3-9e0c8f857b01"),
                Guid.Parse("74efe162-edfc-4489-90bd-0696afb53bd6"),
                8,
                WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating1,
                "8 TextItemRating 1",
                "SharedStepFeedbackText2",
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                double.MinValue,
                double.MinValue,
                false,
                false,
                null,
                null,
                ActionType.SetRating));

            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("8ffea95f-c778-4469-ac6f-296003ff3f9c"),
                Guid.Parse("74efe162-edfc-4489-90bd-0696afb53bd6"),
                9,
                WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating2,
                "9 TextItemRating 2",
                "SharedStepFeedbackText3",
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                double.MinValue,
                double.MinValue,
                false,
                false,
                null,
                null,
                ActionType.SetRating));

            // After the two ratings, this description at number 10 shows SharedStepFeedbackText4,
            // placing it ahead of the text entry at 11.
            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e412c02c-efc5-441c-b7dd-48c1f10fae8b"),
                Guid.Parse("74efe162-edfc-4489-90bd-0696afb53bd6"),
                10,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "10 ContentDescription",
                "SharedStepFeedbackText4",
                null,
                null,
                null,
                null,
                null));

            // The text entry passes SharedMyFeedback in two consecutive slots and is tagged
            // WidgetDataType.FeedbackText. At 11, it is the highest-numbered widget on this step.
            list.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("261cb918-7d51-4b54-b5f9-cd2aa134789a"),
                Guid.Parse("74efe162-edfc-4489-90bd-0696afb53bd6"),
                11,
                WidgetType.TextEntry,
                WidgetDataType.FeedbackText,
                "11 TextEntry",
                "SharedMyFeedback",
                "SharedMyFeedback",
                null,
                null,
                null,
                null,
                null));

            // The counter "24/24" on this step matches the last of the three steps built here.
            return list;
        }

        #endregion
    }
}
