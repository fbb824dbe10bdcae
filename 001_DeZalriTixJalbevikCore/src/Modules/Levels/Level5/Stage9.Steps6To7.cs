/*
 * Builds the model lists for four screens of this stage (6a, 6b, 6c and 7), each made through the
 * shared _widgetFactory. Every method first puts a step model at the head of its list, then reuses
 * that step's id as containerId, so each widget model it adds names that step as its container,
 * followed by an ordering number. Screens 6a, 6b and 6c share one layout: a title, a step counter,
 * a description, a numeric comparison slider bound to WidgetDataType.TinitusBurdenValue, and a
 * second description. Screen 7 replaces the slider and the second text with an image. None of the
 * methods touches any field except _widgetFactory.
 */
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
        /// Returns the step model for screen 6a followed by its five widget models; the list always
        /// has six entries, and the step model is at index 0.
        /// </summary>
        private List<Base.Model.BaseModelGuid> CreateStep6a()
        {
            // The final argument is the same id that CreateStep7 gives its own step model, so 6a
            // carries a reference to screen 7's step; 6c and 7 call the overload without it. The
            // second Guid is the same in all four methods.
            List<Base.Model.BaseModelGuid> result = new List<Base.Model.BaseModelGuid>()
            {
                 _widgetFactory.CreateStepModel(
                Guid.Parse("6e4a286e-574e-402e-9804-1eeafbaa5704"),
                Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"),
                "Level5Etappe9Step6aHeadline",
                "Level_5 Etappe_9_Screen_6a",
                false,
                true,
                int.MaxValue,
                Guid.Parse("ab509da8-fd19-4dc4-83c9-240ffc826cd6")
                )
            };

            //Headline

            Guid containerId = Guid.Parse("6e4a286e-574e-402e-9804-1eeafbaa5704");
            #region Text
            // The value after containerId is the widget's ordering number; here the title and the
            // step counter both use 6, while later widgets count up from 7 to 9.
            result.Add(_widgetFactory.CreateWidgetModel(
                        Guid.Parse("2dd4ddf3-14e3-4b5b-988d-92614cb86004"),
                        containerId,
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level5Etappe9Step6aHeadline"));
            #endregion
            #region Step x/x

            // The counter text is a literal, not computed, so "6/21" must be edited by hand if
            // steps are added or renumbered; all three 6x screens show the same 6.
            result.Add(_widgetFactory.CreateWidgetModel(
                        Guid.Parse("15dd24cd-89a9-4faa-8320-5f9afb26e61e"),
                        containerId,
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "6/21"));
            #endregion



            #region Text 1

            // The last argument is a text key in the same naming scheme as the headline key
            // ("Level5Etappe9Step6a" plus a suffix), not the displayed text itself.
            result.Add(_widgetFactory.CreateWidgetModel(
                       Guid.Parse("f9e80f50-6555-4bbb-8afc-03760e564ec3"),
                       containerId,
                       7,
                       WidgetType.ContentDescription,
                       WidgetDataType.None,
                       "7 ContentDescription ",
                       "Level5Etappe9Step6aText1"));
            #endregion




            #region TitleCompareQuestion2
            // This overload takes every optional slot explicitly: nine nulls, two double.MinValue
            // values, two false flags, two more nulls, the None members of the four enums, two
            // empty Guids, WidgetListType.None and finally 5. Only the data type, the widget type
            // and that trailing 5 differ from what a plain widget gets; any change to the
            // factory's parameter order would shift these positional values silently.
            result.Add(_widgetFactory.CreateWidgetModel(
                     Guid.Parse("904b0541-f44c-4f92-984a-bf7618eb2261"),
                      containerId,
                     8,
                     WidgetType.TextItemCompareNumericSlider,
                     WidgetDataType.TinitusBurdenValue,
                     "8 TextItemCompareNumericSlider",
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
                     AttitudesEnum.None,
                     CharacteristicsEnum.None,
                     UsedHelpEnum.None,
                     default(Guid),
                     default(Guid),
                     WidgetListType.None,
                     5
                     ));
            #endregion

            #region Text 2

            // Closing description at ordering number 9, after the slider at 8, keeping the numbers
            // strictly rising after the shared 6.
            result.Add(_widgetFactory.CreateWidgetModel(
                        Guid.Parse("d4d6f73a-859c-4c17-8dc4-237aee61f6bd"),
                        containerId,
                        9,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "9 ContentDescription ",
                        "Level5Etappe9Step6aText2"));
            #endregion

            // Guid.Parse runs on every call, so a malformed literal in any entry would throw
            // FormatException here at build time rather than at compile time.
            return result;
        }

        /// <summary>
        /// Same shape as CreateStep6a with its own step id, widget ids and text keys; the slider
        /// again binds to WidgetDataType.TinitusBurdenValue with the same trailing 5.
        /// </summary>
        private List<Base.Model.BaseModelGuid> CreateStep6b()
        {
            // Like 6a, this passes the id of screen 7's step as the extra final argument.
            List<Base.Model.BaseModelGuid> result = new List<Base.Model.BaseModelGuid>()
            {
                 _widgetFactory.CreateStepModel(
                Guid.Parse("d1b090a2-57b0-4c48-9e30-6ff3aef160c3"),
                Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"),
                "Level5Etappe9Step6bHeadline",
                "Level_5 Etappe_9_Screen_6b",
                false,
                true,
                int.MaxValue,
                Guid.Parse("ab509da8-fd19-4dc4-83c9-240ffc826cd6")
                )
            };

            //Headline

            Guid containerId = Guid.Parse("d1b090a2-57b0-4c48-9e30-6ff3aef160c3");
            #region Text
            result.Add(_widgetFactory.CreateWidgetModel(
                        Guid.Parse("a77043be-ebdb-4033-9be9-6bd7ac6bace7"),
                        containerId,
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level5Etappe9Step6bHeadline"));
            #endregion
            #region Step x/x

            // Shares the "6/21" counter with 6a and 6c, since all three are variants of step 6.
            result.Add(_widgetFactory.CreateWidgetModel(
                        Guid.Parse("31c9195a-5976-467c-bdb4-331920cd8036"),
                        containerId,
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "6/21"));
            #endregion



            #region Text 1

            result.Add(_widgetFactory.CreateWidgetModel(
                       Guid.Parse("f1afa402-e969-4742-83f6-b078cdbf64ce"),
                       containerId,
                       7,
                       WidgetType.ContentDescription,
                       WidgetDataType.None,
                       "7 ContentDescription ",
                       "Level5Etappe9Step6bText1"));
            #endregion




            #region TitleCompareQuestion2
            // A separate widget id from the sliders in 6a and 6c, but with the identical data type
            // and argument list, so the three sliders differ only by id and container.
            result.Add(_widgetFactory.CreateWidgetModel(
                     Guid.Parse("79a43e51-dab2-4571-a1bc-ebd79bee3321"),
                      containerId,
                     8,
                     WidgetType.TextItemCompareNumericSlider,
                     WidgetDataType.TinitusBurdenValue,
                     "8 TextItemCompareNumericSlider",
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
                     AttitudesEnum.None,
                     CharacteristicsEnum.None,
                     UsedHelpEnum.None,
                     default(Guid),
                     default(Guid),
                     WidgetListType.None,
                     5
                     ));
            #endregion

            #region Text 2

            result.Add(_widgetFactory.CreateWidgetModel(
                        Guid.Parse("a31369dd-480f-4c3f-ab39-fb00717e4340"),
                        containerId,
                        9,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "9 ContentDescription ",
                        "Level5Etappe9Step6bText2"));
            #endregion

            return result;
        }

        /// <summary>
        /// Builds screen 6c with the same widgets as 6a and 6b, but adds the step model with a
        /// separate Add call instead of a collection initializer, which yields the same list order.
        /// </summary>
        private List<Base.Model.BaseModelGuid> CreateStep6c()
        {
            // Starts empty; the step model added next becomes index 0, matching the other methods.
            List<Base.Model.BaseModelGuid> result = new List<Base.Model.BaseModelGuid>();

            //Headline

            result.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("1e8e9d53-a888-4f5c-8ef7-6072aed750f2"),
                Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"),
                "Level5Etappe9Step6cHeadline",
                "Level_5 Etappe_9_Screen_6c",
                false,
                true,
                int.MaxValue));

            // Must equal the step model's id above; if only one of them were changed, every widget
            // below would point at a container that this list does not contain.
            Guid containerId = Guid.Parse("1e8e9d53-a888-4f5c-8ef7-6072aed750f2");
            #region Text
            result.Add(_widgetFactory.CreateWidgetModel(
                        Guid.Parse("5495dc01-42e6-43cf-8dcd-40686f0f72b4"),
                        containerId,
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level5Etappe9Step6cHeadline"));
            #endregion
            #region Step x/x

            result.Add(_widgetFactory.CreateWidgetModel(
                        Guid.Parse("35d9b894-ac3b-43ed-9b39-f03b8daef0c7"),
                        containerId,
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "6/21"));
            #endregion



            #region Text 1

            result.Add(_widgetFactory.CreateWidgetModel(
                       Guid.Parse("2241458d-8eee-412f-8078-c4e562aaf8fd"),
                       containerId,
                       7,
                       WidgetType.ContentDescription,
                       WidgetDataType.None,
                       "7 ContentDescription ",
                       "Level5Etappe9Step6cText1"));
            #endregion




            #region TitleCompareQuestion2
            // The third copy of the slider widget; its argument list matches the ones in 6a and 6b
            // exactly, including the trailing 5.
            result.Add(_widgetFactory.CreateWidgetModel(
                     Guid.Parse("cb8a9f40-5b46-49d1-ad60-f13f4e8c56ad"),
                      containerId,
                     8,
                     WidgetType.TextItemCompareNumericSlider,
                     WidgetDataType.TinitusBurdenValue,
                     "8 TextItemCompareNumericSlider",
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
                     AttitudesEnum.None,
                     CharacteristicsEnum.None,
                     UsedHelpEnum.None,
                     default(Guid),
                     default(Guid),
                     WidgetListType.None,
                     5
                     ));
            #endregion

            #region Text 2

            // Text key ends in "Text2", matching the pattern of the 6a and 6b lists so each
            // variant resolves its own second paragraph.
            result.Add(_widgetFactory.CreateWidgetModel(
                        Guid.Parse("8ec96aee-cd23-4c10-9881-f8e597e2c6dc"),
                        containerId,
                        9,
                        WidgetType.ContentDescription,
                        WidgetDataType.None,
                        "9 ContentDescription ",
                        "Level5Etappe9Step6cText2"));
            #endregion

            return result;
        }

        /// <summary>
        /// Builds screen 7: step model, title, counter, one description and an image, five entries
        /// in all. Its step id is the Guid that 6a and 6b pass as their last argument.
        /// </summary>
        private List<Base.Model.BaseModelGuid> CreateStep7()
        {
            // Built with separate Add calls like 6c; the step model still lands at index 0.
            List<Base.Model.BaseModelGuid> result = new List<Base.Model.BaseModelGuid>();

            //Headline

            result.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("ab509da8-fd19-4dc4-83c9-240ffc826cd6"),
                Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"),
                "Level5Etappe9Step7Headline",
                "Level_5 Etappe_9_Screen_7",
                false,
                true,
                int.MaxValue));

            // Equal to the step id used by CreateStepModel above and to the extra argument of 6a
            // and 6b, so a change here must be made in all three places.
            Guid containerId = Guid.Parse("ab509da8-fd19-4dc4-83c9-240ffc826cd6");
            #region Text
            result.Add(_widgetFactory.CreateWidgetModel(
                        Guid.Parse("adf8951a-42e4-4fe1-a041-2301ba607ce5"),
                        containerId,
                        6,
                        WidgetType.ContentTitle,
                        WidgetDataType.None,
                        "6 ContentTitle ",
                        "Level5Etappe9Step7Headline"));
            #endregion
            #region Step x/x

            // The counter moves to "7/21"; it is the only list in this part whose counter differs
            // from the 6x screens.
            result.Add(_widgetFactory.CreateWidgetModel(
                        Guid.Parse("92f53161-02e9-4acd-89f3-1e4c2bbdda70"),
                        containerId,
                        6,
                        WidgetType.StepCounter,
                        WidgetDataType.None,
                        "6 StepCounter",
                        "7/21"));
            #endregion


            #region Text 1

            result.Add(_widgetFactory.CreateWidgetModel(
                       Guid.Parse("3cd8419c-e9d9-423f-b729-b29fae0dce96"),
                       containerId,
                       7,
                       WidgetType.ContentDescription,
                       WidgetDataType.None,
                       "7 ContentDescription ",
                       "Level5Etappe9Step7Text1"));
            #endregion



            #region ContentImage
            // Uses a named argument to reach the image parameter, skipping the positional nulls
            // that the slider calls spell out; the image is given by file name only.
            result.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("5f9788f7-4aec-48fc-b8ab-a8183ec2c65b"),
                 containerId,
                8,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "8 ContentImage ",
                imageOrIconSource1: "fotoalbum.png"
                ));
            #endregion
            // The image at ordering number 8 is the last widget here; screen 7 has no slider and
            // no second description.
            return result;
        }
    }
}
