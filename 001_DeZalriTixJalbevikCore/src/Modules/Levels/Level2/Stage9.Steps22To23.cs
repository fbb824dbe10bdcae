/*
 * Builds the models for the steps numbered 22/23 and 23/23 as four lists, one per method, each
 * holding a step model from _widgetFactory followed by widget models whose parentId repeats that
 * step's id. All four step models share the parentId a2a435a3-aa23-4546-a6d9-8ea7d07f535c and pass
 * the same continue settings. The first two steps name the fourth step's id as customNextStepId,
 * which is the only link between the methods. The first three steps show a title, a counter, a
 * description and an image, while the fourth shows two star ratings and a text entry. Each method
 * builds a new list on every call and reads no state besides _widgetFactory, so the methods can be
 * called in any order.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
    public partial class Stage9 : ILoadableStage
    {
        #region Methods

        /// <summary>
        /// Builds the first of the three 22/23 variants, whose rawText ends in _1. Here the step
        /// model's title and the title widget's text1 are the same string, while the other two
        /// variants give their title widget a numbered headline.
        /// </summary>
        private List<BaseModelGuid> CreateStep389_Etappe9()
        {
            // The collection initializer puts the step model at index 0, and the widgets follow in
            // the order they are added. The combination hasContinueCheck false,
            // canContinueIfValuesMissing true and allowedFailedChecks int.MaxValue is passed by
            // every step in this file. customNextStepId ce2a8aa5-67b2-4899-a40e-e167b2373006 is
            // the id that CreateStep392_Etappe9 gives its own step model, so the two must change
            // together.
            var model389_Etappe2WoK1 = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    id: Guid.Parse("3df59f7b-8478-4334-8e5a-20ebb069d2bf"),
                    parentId: Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),
                    title: "Level2Etappe9Step22Headline",
                    rawText: "389_Übungsprogramm_Level2_Etappe9_22/23_1",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true,
                    allowedFailedChecks: int.MaxValue,
                    customNextStepId: Guid.Parse("ce2a8aa5-67b2-4899-a40e-e167b2373006"))
            };


            // The title and the step counter both use row 6, so row values are not unique within a
            // step. Each name string starts with the row number, as in "6 ContentTitle".
            model389_Etappe2WoK1.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("32ebfa62-c5c0-4a9a-94d4-94c5e9a4ca58"),
                    parentId: Guid.Parse("3df59f7b-8478-4334-8e5a-20ebb069d2bf"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level2Etappe9Step22Headline"
                    )
            );

            // The counter text is a literal rather than a computed value. Renumbering these steps
            // means editing "22/23" in all three variant methods.
            model389_Etappe2WoK1.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("4ad73e49-38c5-4124-9038-9ab91c6d4102"),
                    parentId: Guid.Parse("3df59f7b-8478-4334-8e5a-20ebb069d2bf"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "22/23"
                    )
            );

            // Every widget here repeats the step id 3df59f7b-8478-4334-8e5a-20ebb069d2bf as
            // parentId. Changing the step id therefore means editing it in five places.
            model389_Etappe2WoK1.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("6ad801df-7e72-4b0c-a799-31368a1be3ec"),
                    parentId: Guid.Parse("3df59f7b-8478-4334-8e5a-20ebb069d2bf"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level2Etappe9Step22Text"
                    )
            );

            // The image file name goes through imageOrIconSource1 instead of text1. Each widget
            // call sets only the optional arguments its widget type uses.
            model389_Etappe2WoK1.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("ec3ba8e1-dda2-4523-9550-1d4a134aba0d"),
                    parentId: Guid.Parse("3df59f7b-8478-4334-8e5a-20ebb069d2bf"),
                    row: 8,
                    widgetType: WidgetType.ContentImage,
                    widgetDataType: WidgetDataType.None,
                    name: "8 ContentImage",
                    imageOrIconSource1: "a343_Distanz_Akzeptanz.png"
                    )
            );

            // Returns five elements: the step model and its four widgets.
            return model389_Etappe2WoK1;
        }

        /// <summary>
        /// Builds the second 22/23 variant, whose rawText ends in _2, with the same layout as
        /// CreateStep389_Etappe9 but its own ids. Its customNextStepId also points at the id of the
        /// 23/23 step.
        /// </summary>
        private List<BaseModelGuid> CreateStep390_Etappe9()
        {
            // The step id 5723f858-fc85-4cb5-9128-a6943809fc47 is repeated as parentId in all four
            // widgets below. The step model keeps the Level2Etappe9Step22Headline title that all
            // three variants share.
            var model390_Etappe2WoK2 = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    id: Guid.Parse("5723f858-fc85-4cb5-9128-a6943809fc47"),
                    parentId: Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),
                    title: "Level2Etappe9Step22Headline",
                    rawText: "390_Übungsprogramm_Level2_Etappe9_22/23_2",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true,
                    allowedFailedChecks: int.MaxValue,
                    customNextStepId: Guid.Parse("ce2a8aa5-67b2-4899-a40e-e167b2373006")) };


            // The widget title uses Headline2, so it differs from the step model's title string.
            model390_Etappe2WoK2.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("8fff3094-15a1-4954-932d-ab6063038906"),
                    parentId: Guid.Parse("5723f858-fc85-4cb5-9128-a6943809fc47"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level2Etappe9Step22Headline2"
                    )
            );

            // Like the first variant, the counter shares row 6 with the title.
            model390_Etappe2WoK2.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("4f822e06-c10a-4f8a-98a7-036fcc7291c4"),
                    parentId: Guid.Parse("5723f858-fc85-4cb5-9128-a6943809fc47"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "22/23"
                    )
            );

            // Text2 pairs with Headline2, matching the numbering of the title widget.
            model390_Etappe2WoK2.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("1f2c83e0-d07c-4dc8-9563-f6dbb93c998d"),
                    parentId: Guid.Parse("5723f858-fc85-4cb5-9128-a6943809fc47"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level2Etappe9Step22Text2"
                    )
            );

            // Only the image file differs from the first variant's row-8 widget.
            model390_Etappe2WoK2.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("4813f6f5-e7af-4648-9ee1-9e06f44a6208"),
                    parentId: Guid.Parse("5723f858-fc85-4cb5-9128-a6943809fc47"),
                    row: 8,
                    widgetType: WidgetType.ContentImage,
                    widgetDataType: WidgetDataType.None,
                    name: "8 ContentImage",
                    imageOrIconSource1: "Hoerverarbeitung_Etappe.png"
                    )
            );

            // Returns five elements, with the step model at index 0.
            return model390_Etappe2WoK2;
        }

        /// <summary>
        /// Builds the third 22/23 variant, whose rawText ends in _3. Unlike the first two variants,
        /// it passes Guid.Empty as customNextStepId rather than a step id.
        /// </summary>
        private List<BaseModelGuid> CreateStep391_Etappe9()
        {
            // The list starts empty, and the step model is added first. This gives the same
            // element order as the initializer form used in the first two methods.
            var step391_Etappe2WoK3 = new List<BaseModelGuid>();

            // The four widget calls that follow all carry parentId
            // 2d1108e9-ebe5-4568-a2de-e5dd703adda0. They fill rows 6, 6, 7 and 8 with Headline3,
            // the "22/23" counter, Text3 and Arzt_Etappe.png.
            step391_Etappe2WoK3.Add(
                _widgetFactory.CreateStepModel(
                    id: Guid.Parse("2d1108e9-ebe5-4568-a2de-e5dd703adda0"),
                    parentId: Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),
                    title: "Level2Etappe9Step22Headline",
                    rawText: "391_Übungsprogramm_Level2_Etappe9_22/23_3",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true,
                    allowedFailedChecks: int.MaxValue,
                    customNextStepId: Guid.Empty)
                );

            //Headline
            step391_Etappe2WoK3.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("9839199e-63a2-455c-b35c-a4354f9c126c"),
                    parentId: Guid.Parse("2d1108e9-ebe5-4568-a2de-e5dd703adda0"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level2Etappe9Step22Headline3"
                    )
            );

            //Counter Left Side
            step391_Etappe2WoK3.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("1422aede-8f56-4743-9962-8bd2a95ed0e7"),
                    parentId: Guid.Parse("2d1108e9-ebe5-4568-a2de-e5dd703adda0"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "22/23")
            );

            //Description
            step391_Etappe2WoK3.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("e7e36f8c-ffe3-4c3d-81c9-9514155a73a9"),
                    parentId: Guid.Parse("2d1108e9-ebe5-4568-a2de-e5dd703adda0"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level2Etappe9Step22Text3"
                    )
            );

            //Image
            step391_Etappe2WoK3.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("48782b5c-9123-4311-86a4-97ce61972f33"),
                    parentId: Guid.Parse("2d1108e9-ebe5-4568-a2de-e5dd703adda0"),
                    row: 8,
                    widgetType: WidgetType.ContentImage,
                    widgetDataType: WidgetDataType.None,
                    name: "8 ContentImage",
                    imageOrIconSource1: "Arzt_Etappe.png")
            );

            // Returns five elements: the step model and its four widgets.
            return step391_Etappe2WoK3;
        }

        /// <summary>
        /// Builds the 23/23 step, whose id is the customNextStepId of the first two variants, so
        /// renaming it requires editing both of them. It is the only step here whose widgets have
        /// data types other than None or an actionType.
        /// </summary>
        private List<BaseModelGuid> CreateStep392_Etappe9()
        {
            // The list is filled in the same step-first order as the other methods.
            var step392_Etappe2WoK4 = new List<BaseModelGuid>();

            // The step title is Level2Etappe2Step4Headline, while the title widget below shows
            // SharedStepFeedbackHeadline. The widgets take rows 6, 6, 7, 8, 9, 10 and 11. The two
            // TextItemRating widgets are told apart only by FeedbackStarRating1 and
            // FeedbackStarRating2, and both use ActionType.SetRating. The TextEntry uses
            // FeedbackText and ends with a positional string after named arguments, which C#
            // accepts only when each earlier named argument sits at its own parameter position.
            step392_Etappe2WoK4.Add(
                _widgetFactory.CreateStepModel(
                    id: Guid.Parse("ce2a8aa5-67b2-4899-a40e-e167b2373006"),
                    parentId: Guid.Parse("a2a435a3-aa23-4546-a6d9-8ea7d07f535c"),
                    title: "Level2Etappe2Step4Headline",
                    rawText: "392_Übungsprogramm_Level2_Etappe9_23/23",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true,
                    allowedFailedChecks: int.MaxValue,
                    customNextStepId: Guid.Empty)
            );

            //Headline
            step392_Etappe2WoK4.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("8140672f-970c-4d33-8a2c-175f5eaa7c9f"),
                    parentId: Guid.Parse("ce2a8aa5-67b2-4899-a40e-e167b2373006"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "SharedStepFeedbackHeadline"
                    )
            );

            //Counter Left Side
            step392_Etappe2WoK4.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("819fd8d3-79a4-49ab-8a8a-ea663a55883c"),
                    parentId: Guid.Parse("ce2a8aa5-67b2-4899-a40e-e167b2373006"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "23/23")
            );

            //Description
            step392_Etappe2WoK4.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("3664b455-075d-46bd-b51c-85923e9073a2"),
                    parentId: Guid.Parse("ce2a8aa5-67b2-4899-a40e-e167b2373006"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "SharedStepFeedbackText1"
                    )
            );

            //Feedback1
            step392_Etappe2WoK4.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("98b20141-3b1f-4ac0-b53a-e7aa90060613"),
                    parentId: Guid.Parse("ce2a8aa5-67b2-4899-a40e-e167b2373006"),
                    row: 8,
                    widgetType: WidgetType.TextItemRating,
                    widgetDataType: WidgetDataType.FeedbackStarRating1,
                    name: "8 TextItemRating 1",
                    text1: "SharedStepFeedbackText2",
                    actionType: ActionType.SetRating
                    )
            );

            //Feedback2
            step392_Etappe2WoK4.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("1284a5de-0887-496d-8850-74402a4487bb"),
                    parentId: Guid.Parse("ce2a8aa5-67b2-4899-a40e-e167b2373006"),
                    row: 9,
                    widgetType: WidgetType.TextItemRating,
                    widgetDataType: WidgetDataType.FeedbackStarRating2,
                    name: "9 TextItemRating 2",
                    text1: "SharedStepFeedbackText3",
                    actionType: ActionType.SetRating
                    )
            );

            //Description1
            step392_Etappe2WoK4.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("44688e0b-72c3-4732-b73d-9d85cd89ad6d"),
                    parentId: Guid.Parse("ce2a8aa5-67b2-4899-a40e-e167b2373006"),
                    row: 10,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "10 ContentDescription",
                    text1: "SharedStepFeedbackText4"
                    )
            );

            //FeedbackText Eingabe
            step392_Etappe2WoK4.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("4c42d381-e744-4e9e-9158-f18cd912397c"),
                    parentId: Guid.Parse("ce2a8aa5-67b2-4899-a40e-e167b2373006"),
                    row: 11,
                    widgetType: WidgetType.TextEntry,
                    widgetDataType: WidgetDataType.FeedbackText,
                    name: "11 TextEntry",
                    text1: "SharedMyFeedback",
                    "SharedMyFeedback"
                    )
            );

            // Returns eight elements: the step model, title, counter, two descriptions, two
            // ratings and the text entry.
            return step392_Etappe2WoK4;
        }

        #endregion
    }
}
