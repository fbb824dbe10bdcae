/*
 * Builds, for two screens of one staged flow, flat lists of models that begin with a step model
 * and go on with widget models tied to it by its GUID. Each method starts a new list, adds the
 * step model from `_widgetFactory.CreateStepModel`, and then adds widgets from
 * `_widgetFactory.CreateWidgetModel`, each passing the step GUID as its second argument. Both step
 * models pass the same second GUID, so the two screens share that parent. Every widget gets an
 * integer that rises through its list, a `WidgetType`, `WidgetDataType.None`, a label string and a
 * text key, and some also get an image file name.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage9 : ILoadableStage
    {
        /// <summary>
        /// Returns 13 models: the step model, a title and a step counter that both pass 6, a
        /// description (7), seven icon items (8 to 14), a second description (15) and an image
        /// (16). The counter text is the literal "11/21", so adding or removing a step in this flow
        /// means editing that literal by hand.
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            // A new list is built on every call, so each caller gets its own list and nothing is
            // shared between calls.
            List<BaseModelGuid> widgets = new List<BaseModelGuid>();
            // The step's own GUID, "3aba81f3-…", is repeated as the second argument of every
            // widget below. If it changes here, each of those arguments must change too, or the
            // widgets stop pointing at this step.
            widgets.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse("3aba81f3-23aa-4df8-9a71-0f7ef51a7a92"),
                    Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"), "Level5Etappe9Step11Headline",
                    "Level_5 Etappe_9_Screen_11", false, true)
            );

            // The title passes the same text key as the step model's headline argument, so the
            // step and its title widget show the same key.
            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("5c0f52a6-8888-4ec1-a723-918dac27c272"),
                    Guid.Parse("3aba81f3-23aa-4df8-9a71-0f7ef51a7a92"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle",
                    "Level5Etappe9Step11Headline")
            );

            /*StepCounter*/
            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("51ee210e-7e42-40bf-8877-a96f81bade71"),
                    Guid.Parse("3aba81f3-23aa-4df8-9a71-0f7ef51a7a92"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "11/21")
            );

            // The description takes 7, one above the 6 shared by the title and the counter. The
            // integers rise in the same order as the calls to `Add`.
            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("8cf12fa0-9c88-4ed9-842c-f7b8ff876724"),
                    Guid.Parse("3aba81f3-23aa-4df8-9a71-0f7ef51a7a92"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription",
                    "Level5Etappe9Step11Text1")

            );
            // First of seven `LargeIconTextItem` widgets, numbered 8 to 14, that all follow one
            // shape: a text key, four nulls, then an image file name. The nulls fill the
            // positional parameters that come before the image, so the image name must stay in
            // that sixth slot after the label.
            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("8791e348-b22d-440f-9fb0-a7f29bae0a69"),
                    Guid.Parse("3aba81f3-23aa-4df8-9a71-0f7ef51a7a92"),
                    8,
                    WidgetType.LargeIconTextItem,
                    WidgetDataType.None,
                    "8 LargeIconTextItem ",
                    "MyHelpMyImages", null, null, null, null,
                    "Bilder.png"
                    )

            );
            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("8bdc1e76-1518-40f9-a870-134acdfb1a0f"),
                    Guid.Parse("3aba81f3-23aa-4df8-9a71-0f7ef51a7a92"),
                    9,
                    WidgetType.LargeIconTextItem,
                    WidgetDataType.None,
                    "9 LargeIconTextItem ",
                    "MyHelpMyWishes", null, null, null, null,
                    "Wuensche.png"
                    )

            );

            // This item's text key has a different prefix from its neighbours. The code passes it
            // through like any other key, so that key has to exist wherever the other keys are
            // resolved.
            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("e7e4fe80-ffc4-40b3-9771-a3d04b57776f"),
                    Guid.Parse("3aba81f3-23aa-4df8-9a71-0f7ef51a7a92"),
                    10,
                    WidgetType.LargeIconTextItem,
                    WidgetDataType.None,
                    "10 LargeIconTextItem ",
                    "MyGoalsDetailsPopupAttitudesTitle", null, null, null, null,
                    "Haltungen.png"
                    )

            );

            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("af0be2fa-def2-4d15-a6de-47e5bc73a2f6"),
                    Guid.Parse("3aba81f3-23aa-4df8-9a71-0f7ef51a7a92"),
                    11,
                    WidgetType.LargeIconTextItem,
                    WidgetDataType.None,
                    "11 LargeIconTextItem ",
                    "MyHelpMyStrengths", null, null, null, null,
                    "Staerken.png"
                    )

            );

            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("1018402c-88d0-440d-ae0a-bb667debef0c"),
                    Guid.Parse("3aba81f3-23aa-4df8-9a71-0f7ef51a7a92"),
                    12,
                    WidgetType.LargeIconTextItem,
                    WidgetDataType.None,
                    "12 LargeIconTextItem ",
                    "MyHelpMySuccessesTitel", null, null, null, null,
                    "Erfolge.png"
                    )

            );

            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("195105d2-5f86-4d6f-ae90-9e6066d8abc0"),
                    Guid.Parse("3aba81f3-23aa-4df8-9a71-0f7ef51a7a92"),
                    13,
                    WidgetType.LargeIconTextItem,
                    WidgetDataType.None,
                    "13 LargeIconTextItem ",
                    "MyHelpMyPrimer", null, null, null, null,
                    "Primer.png"
                    )

            );

            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("e40cdd60-b140-44e9-966a-ff0423c2a6dd"),
                    Guid.Parse("3aba81f3-23aa-4df8-9a71-0f7ef51a7a92"),
                    14,
                    WidgetType.LargeIconTextItem,
                    WidgetDataType.None,
                    "14 LargeIconTextItem ",
                    "MyHelpMyMovementHabits", null, null, null, null,
                    "Bewegungsmuster.png"
                    )

            );

            // A second description follows the icon items at 15. Its key ends in `Text2`, the
            // counterpart of the `Text1` key passed at 7.
            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("e924ced7-47a0-4911-9810-a8cddd81984a"),
                    Guid.Parse("3aba81f3-23aa-4df8-9a71-0f7ef51a7a92"),
                    15,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "15 ContentDescription ",
                    "Level5Etappe9Step11Text2")

            );

            // The image widget passes null as its text key, so only the file name given after the
            // four nulls carries content.
            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("8e3ad3e7-2a0d-4036-bbbb-19980742bcf2"),
                    Guid.Parse("3aba81f3-23aa-4df8-9a71-0f7ef51a7a92"),
                    16,
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "16 ContentImage ",
                    null,
                    null, null, null, null,
                    "Registrierung_4_8.png")

            );

            // The list is returned in insertion order, with the step model at index 0 and then the
            // widgets from 6 up to 16.
            return widgets;
        }

        /// <summary>
        /// Builds step 12 the same way, but with only four widgets: a title and a counter at 6, a
        /// description at 7 and an image at 8. Its counter literal is "12/21".
        /// </summary>
        private List<BaseModelGuid> CreateStep12()
        {
            // This list is also created fresh on each call and shares nothing with the list from
            // step 11.
            List<BaseModelGuid> widgets = new List<BaseModelGuid>();
            // The step passes the same second GUID, "8d7e902f-…", as step 11, which puts both
            // screens under one parent. Its own GUID, "50b8798b-…", is the one every widget below
            // must repeat.
            widgets.Add(
                _widgetFactory.CreateStepModel(
                    Guid.Parse("50b8798b-7a4a-4024-94ea-4bdba7cace59"),
                    Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"), "Level5Etappe9Step12Headline",
                    "Level_5 Etappe_9_Screen_12", false, true)
            );

            // As in step 11, the title reuses the step's headline key, and it shares the integer 6
            // with the counter that follows.
            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("dd0e840e-579c-430c-9c35-56d726aeaa55"),
                    Guid.Parse("50b8798b-7a4a-4024-94ea-4bdba7cace59"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle",
                    "Level5Etappe9Step12Headline")
            );

            /*StepCounter*/
            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("e19195e0-1547-486d-a225-d502b20e2642"),
                    Guid.Parse("50b8798b-7a4a-4024-94ea-4bdba7cace59"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "12/21")
            );

            // The description key follows the pattern of step 11 with the step number changed, and
            // it takes 7.
            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("8e139734-492f-416a-8872-d60ab3d98b5b"),
                    Guid.Parse("50b8798b-7a4a-4024-94ea-4bdba7cace59"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription",
                    "Level5Etappe9Step12Text1")

            );

            // The image passes a null text key and gives its file name after four nulls, the same
            // pattern as the image in step 11.
            widgets.Add(
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("871079e1-a3ed-4c59-ad3e-2cc0564fc329"),
                    Guid.Parse("50b8798b-7a4a-4024-94ea-4bdba7cace59"),
                    8,
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "8 ContentImage",
                    null,
                    null, null, null, null,
                    "a199_MeineZiele.png")

            );


            // The list returned has five entries: the step model and then the four widgets in the
            // order they were added.
            return widgets;
        }
    }

}
