/*
 * Builds the content of three steps of one stage as flat lists of models, using only the shared
 * _widgetFactory. Each method first creates a step model under the stage Guid bb4300ab, then
 * creates widget models whose second Guid is that step's Guid, which ties each widget to its step.
 * Widgets are added in call order, and their integer argument rises from 6 to 10 within a step,
 * with the title and counter both using 6. Each list is returned to the caller, and the methods
 * share no state besides the factory.
 */
using System;
using System.Collections.Generic;

using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Initialization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level1
{
    public partial class Stage2 : ILoadableStage
    {
        /// <summary>
        /// Returns four models in this order: the step, its title, its counter and its description.
        /// Every widget repeats the step Guid 677d5a3a as its second argument, so changing the step
        /// Guid means changing all three widget references with it.
        /// </summary>
        List<BaseModelGuid> CreateStep36_8_25()
        {
            var listResult = new List<BaseModelGuid>();

            // The last three arguments (false, true, int.MaxValue) are the same as step 10's and
            // differ from step 9's (true, false, 0), so the step flags alternate across this
            // group.
            listResult.Add(_widgetFactory.CreateStepModel(Guid.Parse("677d5a3a-a949-48e6-8f8a-dab4afc882eb"), Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), "Level1Etappe2Step8Headline", "36_Übungsprogramm_Etappe2_8/25", false, true, int.MaxValue));


            listResult.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("470dd66f-2b97-4d10-a42a-c5a148c1ef4c"),
                Guid.Parse("677d5a3a-a949-48e6-8f8a-dab4afc882eb"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                "Level1Etappe2Step8Headline"
                ));

        // The counter text "8/25" is a literal, not a resource key, and the same numbers also
        // appear in the step's name string "36_…_8/25". If the steps are renumbered, both must be
        // changed together.
        listResult.Add(_widgetFactory.CreateWidgetModel(
            Guid.Parse("3dd90c2e-9ca3-49e6-9d48-8405cc97cb79"),
            Guid.Parse("677d5a3a-a949-48e6-8f8a-dab4afc882eb"),
            6,
            WidgetType.StepCounter,
            WidgetDataType.None,
            "6 StepCounter",
          "8/25"
            ));

        listResult.Add(_widgetFactory.CreateWidgetModel(
            Guid.Parse("ee6f2be2-868f-4fb5-bcff-b934c8b76807"),
            Guid.Parse("677d5a3a-a949-48e6-8f8a-dab4afc882eb"),
            7,
            WidgetType.ContentDescription,
            WidgetDataType.None,
            "7 ContentDescription",
           "Level1Etappe2Step8Text"
            ));
            // The list always has four entries, and the step model comes first.
            return listResult;
        }

        /// <summary>
        /// Returns six models: the step, then a title, counter, description, image, help button and
        /// entry list, all tied to the step Guid e6e167dc.
        /// </summary>
        List<BaseModelGuid> CreateStep37_9_25()
        {
            var listResult = new List<BaseModelGuid>();

            listResult.Add(_widgetFactory.CreateStepModel(Guid.Parse("e6e167dc-9bd0-4392-aba6-5cc0522de329"), Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), "Level1Etappe2Step9Headline", "37_Übungsprogramm_Etappe2_9/25", true, false, 0));


            listResult.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("dba29884-e315-43f0-bebf-c52bbddcace8"),
                Guid.Parse("e6e167dc-9bd0-4392-aba6-5cc0522de329"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                "Level1Etappe2Step9Headline"
                ));

        listResult.Add(_widgetFactory.CreateWidgetModel(
            Guid.Parse("36b964b1-2f17-4d13-a13e-004ea516ecd7"),
            Guid.Parse("e6e167dc-9bd0-4392-aba6-5cc0522de329"),
            6,
            WidgetType.StepCounter,
            WidgetDataType.None,
            "6 StepCounter",
          "9/25"
            ));

        listResult.Add(_widgetFactory.CreateWidgetModel(
            Guid.Parse("1d60118d-7036-40a1-a35f-7e478a401a56"),
            Guid.Parse("e6e167dc-9bd0-4392-aba6-5cc0522de329"),
            7,
            WidgetType.ContentDescription,
            WidgetDataType.None,
            "7 ContentDescription",
          "Level1Etappe2Step9Text1"
            ));

        // Passes no text key; the image shown comes from the data type ChosenJalbevikImage.
        listResult.Add(_widgetFactory.CreateWidgetModel(
            Guid.Parse("8ca2bc33-7464-425f-a049-b33658a1b91f"),
            Guid.Parse("e6e167dc-9bd0-4392-aba6-5cc0522de329"),
            8,
            WidgetType.ContentImage,
            WidgetDataType.ChosenJalbevikImage,
            "8 ContentImage"
            ));

        // Arguments are positional, so the nulls only keep the file name "questionmark.png" and
        // the two help keys in their slots. The doubles set to double.MinValue and the two false
        // flags pad the call up to ActionType.ShowScrollableOkDialog, so a miscounted null would
        // move every later value onto another parameter.
        listResult.Add(_widgetFactory.CreateWidgetModel(
            Guid.Parse("ea4cc9b8-d3db-4dfb-81fb-0613eea4ea77"),
            Guid.Parse("e6e167dc-9bd0-4392-aba6-5cc0522de329"),
            9,
            WidgetType.ImageButton,
            WidgetDataType.None,
            "9 ImageButton",
            null,
            null,
            null,
            null,
            null,
            "questionmark.png",
            null,
            null,
            null,
            double.MinValue,
            double.MinValue,
            false,
            false,
            "Level1Etappe2Step9HelpTitle",
            "Level1Etappe2Step9HelpText",
            ActionType.ShowScrollableOkDialog
            ));

        // This is the longest call. It passes a placeholder key and a second text key, then None
        // values for the action and the three UserData enums, and default(Guid) for two Guid
        // slots. All of these are needed to reach the final argument,
        // WidgetListType.IdeasAboutPicturesTextEntry, which selects the list's kind.
        listResult.Add(_widgetFactory.CreateWidgetModel(
            Guid.Parse("be396000-2921-42a1-987b-efb467c6f9c6"),
            Guid.Parse("e6e167dc-9bd0-4392-aba6-5cc0522de329"),
            10,
            WidgetType.List,
            WidgetDataType.None,
            "10 List",
            "Level1Etappe2Step9Placeholder",
            "Level1Etappe2Step9Text2",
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
            UserData.AttitudesEnum.None,
            UserData.CharacteristicsEnum.None,
            UserData.UsedHelpEnum.None,
            default(Guid),
            default(Guid),
            WidgetListType.IdeasAboutPicturesTextEntry
            ));

            // Six entries, in the order the widgets were added.
            return listResult;
        }

        /// <summary>
        /// Returns five models for step 10. The method's first number (40) does not follow step 9's
        /// (37), so the numbers in the method names and step names are not consecutive.
        /// </summary>
        List<BaseModelGuid> CreateStep40_10_25()
        {
            var listResult = new List<BaseModelGuid>();

            listResult.Add(_widgetFactory.CreateStepModel(Guid.Parse("fc9818d5-3bde-4205-85e6-7e4adc16e21a"), Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), "Level1Etappe2Step10Headline", "40_Übungsprogramm_Etappe2_10/25", false, true, int.MaxValue));


            listResult.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("3112ea0e-5c30-420a-8e69-72280be3d93a"),
                Guid.Parse("fc9818d5-3bde-4205-85e6-7e4adc16e21a"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                "Level1Etappe2Step10Headline"
                ));

        listResult.Add(_widgetFactory.CreateWidgetModel(
            Guid.Parse("2f8ccba1-fa0f-4d17-9a58-105d639ffb68"),
            Guid.Parse("fc9818d5-3bde-4205-85e6-7e4adc16e21a"),
            6,
            WidgetType.StepCounter,
            WidgetDataType.None,
            "6 StepCounter",
          "10/25"
            ));

        listResult.Add(_widgetFactory.CreateWidgetModel(
            Guid.Parse("b31447ee-296a-4606-99e8-0a9b7bcb0683"),
            Guid.Parse("fc9818d5-3bde-4205-85e6-7e4adc16e21a"),
            7,
            WidgetType.ContentDescription,
            WidgetDataType.None,
            "7 ContentDescription",
          "Level1Etappe2Step10Text"
            ));

        // This call has the same shape as step 9's list, but it passes no text keys. Only the
        // final WidgetListType.IdeasAboutPictureFromOthers sets it apart, so the list's content
        // depends on that type rather than on keys given here.
        listResult.Add(_widgetFactory.CreateWidgetModel(
            Guid.Parse("724cae43-2716-474f-89c4-5a409bbdd995"),
            Guid.Parse("fc9818d5-3bde-4205-85e6-7e4adc16e21a"),
            8,
            WidgetType.List,
            WidgetDataType.None,
            "8 TextItemBordered 1",
            null,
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
            ActionType.None,
            UserData.AttitudesEnum.None,
            UserData.CharacteristicsEnum.None,
            UserData.UsedHelpEnum.None,
            default(Guid),
            default(Guid),
            WidgetListType.IdeasAboutPictureFromOthers
            ));

            // Five entries: the step model followed by four widgets.
            return listResult;
        }
    }
}
