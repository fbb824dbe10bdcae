/*
 * Builds the flat list of model objects that make up one stage of level 2: a level model, a stage
 * model, thirteen step models and the widgets that belong to each step. CreateStageWithChildren is
 * the only public entry point. It calls the private builders in a fixed order and concatenates
 * their lists, so each step model is followed directly by its own widgets. The objects are linked
 * only through GUID literals: the stage names the level GUID, every step names the stage GUID, and
 * every widget names its step GUID as the second GUID argument. Navigation options and
 * customNextStepId point at the GUIDs of other steps. All models come from the single
 * WidgetFactory instance held in the readonly field.
 */
using System;
using System.Collections.Generic;
using DynamicData;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Enums;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
    /// <summary>
    /// Übungen für Stufe 2, Etappe 5.
    /// </summary>
    public class Stage5 : ILoadableStage
    {
        /// <summary>
        /// Widget Factory
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public Stage5()
        {
            // The factory is created once per Stage5 instance and is never reassigned. Every
            // builder method reuses it, so all models produced by one CreateStageWithChildren call
            // come from the same factory object.
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Erstellt IDs zum Erstellen
        /// </summary>
        /// <returns>fertige List</returns>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // The list starts empty and grows only by concatenation. Each builder creates and
            // returns its own new list, so two calls to CreateStageWithChildren give two separate
            // lists that carry the same GUID values.
            var createBaseModel = new List<BaseModelGuid>();
            // The level and stage models go first. The GUIDs that every step refers to therefore
            // belong to objects that appear earlier in the result than the steps that name them.
            createBaseModel.AddRange(CreateLevelAndStageModel());
            // The steps are appended in the numeric order of their method names. Both 291 and 292
            // are included, because step 290 can navigate to either one, and the result must
            // contain whichever the user picks.
            createBaseModel.AddRange(CreateStep290_Etappe5());
            createBaseModel.AddRange(CreateStep291_Etappe5());
            createBaseModel.AddRange(CreateStep292_Etappe5());
            createBaseModel.AddRange(CreateStep293_Etappe5());
            createBaseModel.AddRange(CreateStep294_Etappe5());
            createBaseModel.AddRange(CreateStep295_Etappe5());
            createBaseModel.AddRange(CreateStep296_Etappe5());
            // The number in a method name is not the step's position. After 296 (counter 6/12)
            // comes 299, whose counter reads 7/12. The StepCounter text is what shows the
            // position, not the method name.
            createBaseModel.AddRange(CreateStep299_Etappe5());
            createBaseModel.AddRange(CreateStep303_Etappe5());
            createBaseModel.AddRange(CreateStep304_Etappe5());
            createBaseModel.AddRange(CreateStep305_Etappe5());
            createBaseModel.AddRange(CreateStep306_Etappe5());
            createBaseModel.AddRange(CreateStep307_Etappe5());

            // The result holds 84 objects: 2 for the level and stage, plus 13 step models, plus 69
            // widgets. For example, step 295 alone contributes 15 (1 step, title, counter,
            // description and eleven checkmarks), and step 307 contributes 8.
            return createBaseModel;
        }

        /// <summary>
        /// Erstellt Widgets für Level und Stufe
        /// </summary>
        /// <returns></returns>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The second GUID given to CreateStageModel is the level GUID passed to
            // CreateLevelModel just above, which ties the stage to its level. totalSteps is 12
            // although the class builds 13 step models, because 291 and 292 both show "2/12" as
            // alternatives for the same position. The float 0f and workingTime 3 are passed as
            // fixed values.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9")),
                _widgetFactory.CreateStageModel(Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                    Guid.Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9"),
                    "Level2Etappe5Title",
                    "Level2Etappe5Subtitle",
                    "EtappeOptimalWorkingTime",
                    "Etappe2_5_Icon.png",
                    0f,
                    workingTime: 3,
                    totalSteps: 12)
            };
        }

        /// <summary>
        /// Erstellt Widgets "290_Übungsprogramm_Level2_Etappe5_1/12" !ID 1944cadc-e7ef-456b-afc0-8cf8fe5c189e
        /// </summary>        
        private List<BaseModelGuid> CreateStep290_Etappe5()
        {
            // The step model is added first and its widgets after it, so within this list the step
            // precedes everything that names its GUID.
            var createBaseModel = new List<BaseModelGuid>();

            // The second GUID is the stage GUID, and the same literal is repeated in all thirteen
            // step methods. Changing the stage GUID therefore means editing every step call plus
            // CreateLevelAndStageModel. Steps 290, 296 and 299 pass the positional pattern true,
            // false and a number. The other ten pass false, true and a named allowedFailedChecks.
            createBaseModel.Add(_widgetFactory.CreateStepModel(Guid.Parse("1944cadc-e7ef-456b-afc0-8cf8fe5c189e"),
                Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                "Level2Etappe5Step1Headline",
                "290_Übungsprogramm_Level2_Etappe5_1/12",
                true,
                false,
                1));

            // The title and the step counter share the number 6. Every step in this class puts its
            // title and counter at 6 and its first ContentDescription at 7, so any further widgets
            // start at 8.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8e927dff-08ae-43c7-9894-b0cdb19bf830"),
                Guid.Parse("1944cadc-e7ef-456b-afc0-8cf8fe5c189e"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                text1: "Level2Etappe5Step1Headline"));

            // The counter text is a literal string, not computed from totalSteps or from the
            // position in the list. Inserting or removing a step means hand-editing every "n/12"
            // text and the totalSteps value in CreateLevelAndStageModel.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ad65d1e3-8d95-48c4-84ec-c7e2d56f9000"),
                Guid.Parse("1944cadc-e7ef-456b-afc0-8cf8fe5c189e"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                text1: "1/12"));

            // The description carries only a text1 key. Its number, 7, places it directly after
            // the title and counter pair.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c3f88cd0-0d4b-46ff-82dd-9f8c73f59e80"),
                Guid.Parse("1944cadc-e7ef-456b-afc0-8cf8fe5c189e"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                text1: "Level2Etappe5Step1Text"));

            // Two ImageButtons share the number 8 and form a branch. This button's
            // switchPageNavigationOption1 is the GUID of step 291, so choosing it leads to the
            // first of the two 2/12 pages. The GUID must match the literal in
            // CreateStep291_Etappe5 exactly, or the navigation has no target among the returned
            // models.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7facafd1-e77d-429d-a3e7-6f1fde7238c2"),
                Guid.Parse("1944cadc-e7ef-456b-afc0-8cf8fe5c189e"),
                8,
                WidgetType.ImageButton,
                WidgetDataType.None,
                "8 ImageButton 1",
                actionType: ActionType.SwitchForPageNavigation,
                imageOrIconSource1: "Daumenhoch_button_select.png",
                switchPageNavigationOption1: Guid.Parse("b5199aa8-1bd5-44f2-9c69-562a847320b9")));

            // The second button of the branch targets the GUID of step 292, the alternative 2/12
            // page. Apart from the GUID, the label suffix, the image name and this navigation
            // GUID, it is configured the same as the first button.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a95fb288-8e51-4deb-ae74-f7643e0d256d"),
                Guid.Parse("1944cadc-e7ef-456b-afc0-8cf8fe5c189e"),
                8,
                WidgetType.ImageButton,
                WidgetDataType.None,
                "8 ImageButton 2",
                actionType: ActionType.SwitchForPageNavigation,
                imageOrIconSource1: "Daumenrunter_button_select.png",
                switchPageNavigationOption1: Guid.Parse("155abab1-1278-476e-b6fb-91b8e924e959")));

            // Each builder returns only its own step and widgets. CreateStageWithChildren does the
            // concatenation.
            return createBaseModel;
        }

        /// <summary>
        /// Erstellt Widgets "291_Übungsprogramm_Level2_Etappe5_2/12_ja" !ID b5199aa8-1bd5-44f2-9c69-562a847320b9
        /// </summary>
        private List<BaseModelGuid> CreateStep291_Etappe5()
        {
            // This method fills the list with a collection initializer rather than a separate Add,
            // which gives the same list. customNextStepId is the GUID of step 293, so this branch
            // continues at position 3/12. allowedFailedChecks is set to int.MaxValue, the largest
            // value an int can hold.
            var createBaseModel = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("b5199aa8-1bd5-44f2-9c69-562a847320b9"),
                Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                "Level2Etappe5Step2Headline",
                "291_Übungsprogramm_Level2_Etappe5_2/12_ja",
                false,
                true,
                allowedFailedChecks: int.MaxValue,
                customNextStepId: Guid.Parse("2642c11b-48e7-407a-96f0-203ccbcb35b3"))
            };

            // The title reuses the headline key that was passed to the step model above.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("273c8b13-b306-4f29-a533-0c326efe9c69"),
                Guid.Parse("b5199aa8-1bd5-44f2-9c69-562a847320b9"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                text1: "Level2Etappe5Step2Headline"));

            // This step shows "2/12", like step 292. Both pages fill position 2, which is why the
            // stage's totalSteps of 12 accounts for thirteen step models.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("327191f0-2389-4105-82ce-cc4549bfbf18"),
                Guid.Parse("b5199aa8-1bd5-44f2-9c69-562a847320b9"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                text1: "2/12"));

            // The description key carries the Step2 suffix with no trailing 2. That distinguishes
            // it from the alternative page 292, which uses the "...Text2" variants.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fb96053a-318f-4c3b-8382-f415209f5b7a"),
                Guid.Parse("b5199aa8-1bd5-44f2-9c69-562a847320b9"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                text1: "Level2Etappe5Step2Text"));

            // The ContentImage is given only an image source, with no text key, and sits at 8
            // below the description.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("480e750f-9176-4551-82b4-fd78e3805295"),
                Guid.Parse("b5199aa8-1bd5-44f2-9c69-562a847320b9"),
                8,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "8 ContentImage",
                imageOrIconSource1: "Etappe4_Staerken.png"));

            // The list holds five entries: the step model and four widgets.
            return createBaseModel;
        }

        /// <summary>
        /// Erstellt Widgets "292_Übungsprogramm_Level2_Etappe5_2/12_nein" !ID 155abab1-1278-476e-b6fb-91b8e924e959
        /// </summary>
        private List<BaseModelGuid> CreateStep292_Etappe5()
        {
            // Empty list, filled step first and then widgets, as in the other builders.
            var createBaseModel = new List<BaseModelGuid>();

            // Step 292 is reached from the second button of step 290. Unlike step 291, it passes
            // no customNextStepId, so whatever comes after it is left to the defaults of
            // CreateStepModel and the code that uses these models. Its headline argument matches
            // step 291's, even though its title widget below uses a different key.
            createBaseModel.Add(_widgetFactory.CreateStepModel(Guid.Parse("155abab1-1278-476e-b6fb-91b8e924e959"),
                Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                "Level2Etappe5Step2Headline",
                "292_Übungsprogramm_Level2_Etappe5_2/12_nein",
                false,
                true,
                allowedFailedChecks: int.MaxValue));

            // Widgets
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("dd85afaf-ab9a-45d6-aba5-afb5e2e56c2a"),
                Guid.Parse("155abab1-1278-476e-b6fb-91b8e924e959"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                text1: "Level2Etappe5Step2Headline2"));

            // Repeats "2/12" from step 291, because the two pages are alternatives for the same
            // position. Editing one counter without the other would make the two branches show
            // different positions.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("645ad0c1-44ae-47e4-8d82-ab08c30c920f"),
                Guid.Parse("155abab1-1278-476e-b6fb-91b8e924e959"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                text1: "2/12"));

            // The description uses the "...Step2Text2" key, pairing with the "...Step2Headline2"
            // title above. Those two keys are what make this page's visible text differ from step
            // 291's.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("31ee53a7-444c-4acf-8977-3a5a82f6f7d5"),
                Guid.Parse("155abab1-1278-476e-b6fb-91b8e924e959"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                text1: "Level2Etappe5Step2Text2"));

            // Four entries are returned: the step model and three widgets, with no image or
            // interactive widget.
            return createBaseModel;
        }

        /// <summary>
        /// Erstellt Widgets "293_Übungsprogramm_Level2_Etappe5_3/12" !ID 2642c11b-48e7-407a-96f0-203ccbcb35b3
        /// </summary>
        private List<BaseModelGuid> CreateStep293_Etappe5()
        {
            var createBaseModel = new List<BaseModelGuid>();

            // This GUID is the customNextStepId target named in step 291. Both literals have to
            // stay identical, or step 291 points at a step that is not in the returned list.
            createBaseModel.Add(_widgetFactory.CreateStepModel(Guid.Parse("2642c11b-48e7-407a-96f0-203ccbcb35b3"),
                Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                "Level2Etappe5Step3Headline",
                "293_Übungsprogramm_Level2_Etappe5_3/12",
                false,
                true,
                allowedFailedChecks: int.MaxValue));

            // Widgets
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7e07f1dc-7e6f-480a-9f03-cebacf4933e0"),
                Guid.Parse("2642c11b-48e7-407a-96f0-203ccbcb35b3"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                text1: "Level2Etappe5Step3Headline"));

            // Position 3/12 follows the shared position 2, whichever branch was taken.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e773029c-73cf-48a3-a67a-01f3b6309c0c"),
                Guid.Parse("2642c11b-48e7-407a-96f0-203ccbcb35b3"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                text1: "3/12"));

            // Only a description follows the title and counter here, so this page holds nothing
            // but text.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e541e80e-da47-44fc-82b7-1195c1b7754e"),
                Guid.Parse("2642c11b-48e7-407a-96f0-203ccbcb35b3"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                text1: "Level2Etappe5Step3Text"));

            return createBaseModel;
        }

        /// <summary>
        /// Erstellt Widgets "294_Übungsprogramm_Level2_Etappe5_4/12" !ID 49ab6c90-3db3-46be-8933-0f23003eb373
        /// </summary>        
        private List<BaseModelGuid> CreateStep294_Etappe5()
        {
            var createBaseModel = new List<BaseModelGuid>();

            // Step 294 follows the common pattern of false, true and allowedFailedChecks
            // int.MaxValue. Its widgets differ from the plain text steps in adding two List
            // widgets.
            createBaseModel.Add(_widgetFactory.CreateStepModel(Guid.Parse("49ab6c90-3db3-46be-8933-0f23003eb373"),
                Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                "Level2Etappe5Step4Headline",
                "294_Übungsprogramm_Level2_Etappe5_4/12",
                false,
                true,
                allowedFailedChecks: int.MaxValue));

            // Widgets
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("db178a7f-c799-4ebd-bbed-d1aa5103b489"),
                Guid.Parse("49ab6c90-3db3-46be-8933-0f23003eb373"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                text1: "Level2Etappe5Step4Headline"));

            // Counter 4/12, again a hand-written literal.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("addf5295-6329-417b-b1c8-56320b5eaaab"),
                Guid.Parse("49ab6c90-3db3-46be-8933-0f23003eb373"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                text1: "4/12"));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("23cff30d-0c66-41aa-82bd-9f607898f132"),
                Guid.Parse("49ab6c90-3db3-46be-8933-0f23003eb373"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                text1: "Level2Etappe5Step4Text"));

            // The two List widgets differ by widgetListType: MyStrengthsViewer sits at 8 and
            // MyStrengthsSetter at 9. Both use WidgetDataType.None, so which list the user sees or
            // edits is chosen through widgetListType alone.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("89c9cfba-a3ec-4a1e-ac66-c5045ac098dd"),
                Guid.Parse("49ab6c90-3db3-46be-8933-0f23003eb373"),
                8,
                WidgetType.List,
                WidgetDataType.None,
                "8 List",
                widgetListType: WidgetListType.MyStrengthsViewer));

            // Only the setter list receives a text1 key. The viewer above it is created without
            // any text.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0ff0d268-6ab9-45da-8c63-f47bb720e0bd"),
                Guid.Parse("49ab6c90-3db3-46be-8933-0f23003eb373"),
                9,
                WidgetType.List,
                WidgetDataType.None,
                "9 List",
                text1: "Level1Etappe5Step4TextPlaceholder",
                widgetListType: WidgetListType.MyStrengthsSetter));

            return createBaseModel;
        }

        /// <summary>
        /// Erstellt Widgets "295_Übungsprogramm_Level2_Etappe5_5/12" !ID e4e89205-4a75-48d9-8453-c5ea8664a8aa
        /// </summary>        
        private List<BaseModelGuid> CreateStep295_Etappe5()
        {
            var createBaseModel = new List<BaseModelGuid>();

            // Step 295 holds the longest widget list in the class: title, counter, description and
            // eleven checkmark items, fifteen entries in all including the step model.
            createBaseModel.Add(_widgetFactory.CreateStepModel(Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                "Level2Etappe5Step5Headline",
                "295_Übungsprogramm_Level2_Etappe5_5/12",
                false,
                true,
                allowedFailedChecks: int.MaxValue));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e1ba5b39-01ef-4b26-8d27-54e4cd80a59e"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                text1: "Level2Etappe5Step5Headline"));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("619f06bf-efb5-4af1-8d95-0d9ec24d5735"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                text1: "5/12"));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("71942c3b-e6c0-4cc9-b55c-2b0c6d7ef7f6"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                text1: "Level2Etappe5Step5Text"));

            // This is the first of eleven TextItemBorderedCheckmark widgets, numbered 8 through
            // 18. All eleven share WidgetDataType.AddStrength and ActionType.SwitchCheckbox and
            // differ only in GUID, number, label and key suffix 1 to 11. The key is passed as the
            // seventh positional argument rather than as the named text1 used by the other
            // widgets.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("88247fb6-f94c-41be-b9c7-03fd30a2d201"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                8,
                WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.AddStrength,
                "8 TextItemBorderedCheckmark 1",
                "Level2Etappe5Step5BorderedCheckmark1",
                actionType: ActionType.SwitchCheckbox));

            // Checkmark 2 at number 9. The number in the label and the key suffix stay in step
            // with each other, number = suffix + 7.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fa99c50e-6be2-46e4-8567-9c6fab9017a8"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                9,
                WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.AddStrength,
                "9 TextItemBorderedCheckmark 2",
                "Level2Etappe5Step5BorderedCheckmark2",
                actionType: ActionType.SwitchCheckbox));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("645701a9-2715-4fbb-9d93-f479d6f2650b"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                10,
                WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.AddStrength,
                "10 TextItemBorderedCheckmark 3",
                "Level2Etappe5Step5BorderedCheckmark3",
                actionType: ActionType.SwitchCheckbox));
            
            // Checkmark 4 at number 11 (4 + 7), following the same rule as the entries above and
            // below.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3c6f6735-7c0a-4de3-9dcf-e43d4e0eb324"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                11,
                WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.AddStrength,
                "11 TextItemBorderedCheckmark 4",
                "Level2Etappe5Step5BorderedCheckmark4",
                actionType: ActionType.SwitchCheckbox));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9dd1caf0-0e07-427d-90bf-d6b4b98319b3"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                12,
                WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.AddStrength,
                "12 TextItemBorderedCheckmark 5",
                "Level2Etappe5Step5BorderedCheckmark5",
                actionType: ActionType.SwitchCheckbox));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8b84163b-a81f-4cac-9556-5d9c946111b5"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                13,
                WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.AddStrength,
                "13 TextItemBorderedCheckmark 6",
                "Level2Etappe5Step5BorderedCheckmark6",
                actionType: ActionType.SwitchCheckbox));

            // Checkmark 7 at number 14 (7 + 7), same type, data type and action as the other ten.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b3335cc6-e3e8-46bb-8efd-78634f5c940e"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                14,
                WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.AddStrength,
                "14 TextItemBorderedCheckmark 7",
                "Level2Etappe5Step5BorderedCheckmark7",
                actionType: ActionType.SwitchCheckbox));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3159d7c7-24d7-482e-837a-f0109179e47c"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                15,
                WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.AddStrength,
                "15 TextItemBorderedCheckmark 8",
                "Level2Etappe5Step5BorderedCheckmark8",
                actionType: ActionType.SwitchCheckbox));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("69971e3b-7998-4677-ba49-3ad477235233"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                16,
                WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.AddStrength,
                "16 TextItemBorderedCheckmark 9",
                "Level2Etappe5Step5BorderedCheckmark9",
                actionType: ActionType.SwitchCheckbox));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b2642dc2-cd1d-4159-8350-fea6a446eefc"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                17,
                WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.AddStrength,
                "17 TextItemBorderedCheckmark 10",
                "Level2Etappe5Step5BorderedCheckmark10",
                actionType: ActionType.SwitchCheckbox));

            // This is the last checkmark, suffix 11 at number 18. Adding a twelfth would need a
            // new GUID, number 19 and a "...BorderedCheckmark12" key, and the control stays in
            // step 295.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8953d753-9dbc-4dd7-be91-a6d2c202dc4e"),
                Guid.Parse("e4e89205-4a75-48d9-8453-c5ea8664a8aa"),
                18,
                WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.AddStrength,
                "18 TextItemBorderedCheckmark 11",
                "Level2Etappe5Step5BorderedCheckmark11",
                actionType: ActionType.SwitchCheckbox));

            // Returns the step model and fourteen widgets, fifteen entries in all.
            return createBaseModel;
        }

        /// <summary>
        /// Erstellt Widgets "296_Übungsprogramm_Level2_Etappe5_6/12" !ID b1fbb480-ed44-4b5d-95e0-c7e24755ab0d
        /// </summary>
        private List<BaseModelGuid> CreateStep296_Etappe5()
        {
            var createBaseModel = new List<BaseModelGuid>();

            // Step 296 passes true, false, 0, whereas step 290 passes true, false, 1 for the same
            // three positional parameters. Steps 296 and 299 are the only steps besides 290 that
            // leave out allowedFailedChecks.
            createBaseModel.Add(_widgetFactory.CreateStepModel(Guid.Parse("b1fbb480-ed44-4b5d-95e0-c7e24755ab0d"),
                    Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                    "Level2Etappe5Step6Headline",
                    "296_Übungsprogramm_Level2_Etappe5_6/12",
                    true,
                    false,
                    0));

            // The title at 6 again carries the step's own headline key, the same key passed to the
            // step model.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7631c80b-b592-475f-9bf4-0af93a89a4b5"),
                Guid.Parse("b1fbb480-ed44-4b5d-95e0-c7e24755ab0d"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                text1: "Level2Etappe5Step6Headline"));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a7379dca-24b7-46d1-a474-fb5b3ce90d6d"),
                Guid.Parse("b1fbb480-ed44-4b5d-95e0-c7e24755ab0d"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                text1: "6/12"));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("51623770-f428-4c1d-a689-be6107fbdbf9"),
                Guid.Parse("b1fbb480-ed44-4b5d-95e0-c7e24755ab0d"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                text1: "Level2Etappe5Step6Text"));

            // This is the first of three TextItemIconSelect widgets at 8, 9 and 10. All three use
            // WidgetDataType.GetTop3Strength and ActionType.SetIcon, and numberValue1 1, 2 and 3
            // is the only data value that sets them apart. This one receives 1.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("31dbc0df-359c-437d-b6a3-ea58721f658d"),
                Guid.Parse("b1fbb480-ed44-4b5d-95e0-c7e24755ab0d"),
                8,
                WidgetType.TextItemIconSelect,
                WidgetDataType.GetTop3Strength,
                "8 TextItemIconSelect",
                actionType: ActionType.SetIcon,
                numberValue1: 1));

            // The second icon selector, with numberValue1 2. Its label text is the same as the
            // first one's, so the label does not identify it; the GUID and numberValue1 do.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d842151e-5ce0-4cb8-8349-c00cd075fd82"),
                   Guid.Parse("b1fbb480-ed44-4b5d-95e0-c7e24755ab0d"),
                   9,
                   WidgetType.TextItemIconSelect,
                   WidgetDataType.GetTop3Strength,
                   "8 TextItemIconSelect",
                   actionType: ActionType.SetIcon,
                   numberValue1: 2));

            // The third icon selector, numberValue1 3, at 10. Together with the two above, this
            // covers the values 1 to 3 that the GetTop3Strength data type is paired with.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9d41c53c-51e1-4b55-86ea-6e4094312f6c"),
                   Guid.Parse("b1fbb480-ed44-4b5d-95e0-c7e24755ab0d"),
                   10,
                   WidgetType.TextItemIconSelect,
                   WidgetDataType.GetTop3Strength,
                   "8 TextItemIconSelect",
                   actionType: ActionType.SetIcon,
                   numberValue1: 3));

            return createBaseModel;
        }

        /// <summary>
        /// Erstellt Widgets "299_Übungsprogramm_Level2_Etappe5_7/12" !ID bbf83ea1-594c-4225-815f-2be54c0a1416
        /// </summary>
        private List<BaseModelGuid> CreateStep299_Etappe5()
        {
            var createBaseModel = new List<BaseModelGuid>();

            // Step 299 continues at position 7/12 directly after step 296. Like 296, it passes
            // true, false, 0 positionally.
            createBaseModel.Add(_widgetFactory.CreateStepModel(Guid.Parse("bbf83ea1-594c-4225-815f-2be54c0a1416"),
                Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                "Level2Etappe5Step7Headline",
                "299_Übungsprogramm_Level2_Etappe5_7/12",
                true,
                false,
                0));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cf3af497-640c-44cf-a926-8fcb01f877f6"),
                Guid.Parse("bbf83ea1-594c-4225-815f-2be54c0a1416"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                text1: "Level2Etappe5Step7Headline"));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("43f51a76-f68d-433b-a7be-ce3e58b3ecb2"),
                Guid.Parse("bbf83ea1-594c-4225-815f-2be54c0a1416"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                text1: "7/12"));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6baf5936-d4d7-4387-8c91-ca04a1981102"),
                Guid.Parse("bbf83ea1-594c-4225-815f-2be54c0a1416"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                text1: "Level2Etappe5Step7Text"));

            // Three ImageButtons share number 8 and pair GetTop3Strength with numberValue1 1 to 3,
            // as in step 296, but use ActionType.ShowStrengthsIconBodyScheme instead of SetIcon.
            // Unlike step 290's buttons, they carry no switchPageNavigationOption1 and no image
            // source.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7efd4f26-6606-4366-b8e3-0217628bfe8e"),
                Guid.Parse("bbf83ea1-594c-4225-815f-2be54c0a1416"),
                8,
                WidgetType.ImageButton,
                WidgetDataType.GetTop3Strength,
                "8 ImageButton 1",
                actionType: ActionType.ShowStrengthsIconBodyScheme,
                numberValue1: 1));

            // The second button, numberValue1 2. It has the same number, 8, as its neighbours, so
            // they can be told apart only by GUID and numberValue1.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("339e517b-1cb6-4870-8f8b-6b94a4a87235"),
                Guid.Parse("bbf83ea1-594c-4225-815f-2be54c0a1416"),
                8,
                WidgetType.ImageButton,
                WidgetDataType.GetTop3Strength,
                "8 ImageButton 2",
                actionType: ActionType.ShowStrengthsIconBodyScheme,
                numberValue1: 2));

            // The third button, numberValue1 3, completing the set of three.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4913fa6e-b158-47c1-964e-47f0443842dc"),
                Guid.Parse("bbf83ea1-594c-4225-815f-2be54c0a1416"),
                8,
                WidgetType.ImageButton,
                WidgetDataType.GetTop3Strength,
                "8 ImageButton 3",
                actionType: ActionType.ShowStrengthsIconBodyScheme,
                numberValue1: 3));

            // Seven entries: the step model, the title, counter and description, and three
            // buttons.
            return createBaseModel;
        }

        /// <summary>
        /// Erstellt Widgets "303_Übungsprogramm_Level2_Etappe5_8/12" !ID 4e151447-2480-4300-98a5-4136f573b438
        /// </summary>
        private List<BaseModelGuid> CreateStep303_Etappe5()
        {
            var createBaseModel = new List<BaseModelGuid>();

            // Steps 303 to 307 all return to the false, true, allowedFailedChecks int.MaxValue
            // pattern used by most steps.
            createBaseModel.Add(_widgetFactory.CreateStepModel(Guid.Parse("4e151447-2480-4300-98a5-4136f573b438"),
                Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                "Level2Etappe5Step8Headline",
                "303_Übungsprogramm_Level2_Etappe5_8/12",
                false,
                true,
                allowedFailedChecks: int.MaxValue));

            // Widgets
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ef944abb-b662-46e6-b2dd-0dce4b00bfae"),
                Guid.Parse("4e151447-2480-4300-98a5-4136f573b438"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                text1: "Level2Etappe5Step8Headline"));

            // Position 8/12, although the method is numbered 303.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f28576bd-c498-43d7-9c56-5a9e636ca23e"),
                Guid.Parse("4e151447-2480-4300-98a5-4136f573b438"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                text1: "8/12"));

            // This page ends with the description and has no interactive widget.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ad055298-dcba-4c12-87ee-e80fa639d8ab"),
                Guid.Parse("4e151447-2480-4300-98a5-4136f573b438"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                text1: "Level2Etappe5Step8Text"));

            return createBaseModel;
        }

        /// <summary>
        /// Erstellt Widgets "304_Übungsprogramm_Level2_Etappe5_9/12" !ID 54a8a72a-54e1-401a-bb00-3fe4741d189b
        /// </summary>
        private List<BaseModelGuid> CreateStep304_Etappe5()
        {
            var createBaseModel = new List<BaseModelGuid>();

            // Step 304, position 9/12, built with the common false, true, int.MaxValue arguments.
            createBaseModel.Add(_widgetFactory.CreateStepModel(Guid.Parse("54a8a72a-54e1-401a-bb00-3fe4741d189b"),
                Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                "Level2Etappe5Step9Headline",
                "304_Übungsprogramm_Level2_Etappe5_9/12",
                false,
                true,
                allowedFailedChecks: int.MaxValue));

            // Widgets
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b678770b-718e-4ce5-a12d-09ff2d7bd843"),
                Guid.Parse("54a8a72a-54e1-401a-bb00-3fe4741d189b"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                text1: "Level2Etappe5Step9Headline"));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f28837b9-58f3-4dbf-b842-e90d28e5a1e6"),
                Guid.Parse("54a8a72a-54e1-401a-bb00-3fe4741d189b"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                text1: "9/12"));

            // The description at 7 is followed by a Meditation widget at 8. Its only extra
            // argument is numberValue1 1, and it gets no text key or image.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("042434a9-14f8-4264-ba34-afd1468385aa"),
                Guid.Parse("54a8a72a-54e1-401a-bb00-3fe4741d189b"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                text1: "Level2Etappe5Step9Text"));

            // Form
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("914e219b-a23d-49a9-875c-7d99144d7c87"),
                Guid.Parse("54a8a72a-54e1-401a-bb00-3fe4741d189b"),
                8,
                WidgetType.Meditation,
                WidgetDataType.None,
                "8 Meditation",
                numberValue1: 1));

            // Five entries: the step model, title, counter, description and meditation.
            return createBaseModel;
        }

        /// <summary>
        /// Erstellt Widgets "305_Übungsprogramm_Level2_Etappe5_10/12" !ID cf41e498-afb1-4fd1-8163-3dc471d1679d
        /// </summary>
        private List<BaseModelGuid> CreateStep305_Etappe5()
        {
            var createBaseModel = new List<BaseModelGuid>();

            // Step 305, position 10/12. It is laid out like step 291: title, counter, description
            // and one image.
            createBaseModel.Add(_widgetFactory.CreateStepModel(Guid.Parse("cf41e498-afb1-4fd1-8163-3dc471d1679d"),
                Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                "Level2Etappe5Step10Headline",
                "305_Übungsprogramm_Level2_Etappe5_10/12",
                false,
                true,
                allowedFailedChecks: int.MaxValue));

            // Widgets
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("380feeb0-3e9f-4cfe-ab89-2f64fd8e3689"),
                Guid.Parse("cf41e498-afb1-4fd1-8163-3dc471d1679d"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                text1: "Level2Etappe5Step10Headline"));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e530267b-f19c-4a35-b923-d48d4b4315ab"),
                Guid.Parse("cf41e498-afb1-4fd1-8163-3dc471d1679d"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                text1: "10/12"));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("de041a37-27db-466b-9cdb-edf2a5278019"),
                Guid.Parse("cf41e498-afb1-4fd1-8163-3dc471d1679d"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                text1: "Level2Etappe5Step10Text"));

            // The ContentImage at 8 is given only an image file name.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("738a0a92-16b8-452f-b1ed-4eba38918300"),
                Guid.Parse("cf41e498-afb1-4fd1-8163-3dc471d1679d"),
                8,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "8 ContentImage",
                imageOrIconSource1: "Staerken_Info1.png"));


            return createBaseModel;
        }

        /// <summary>
        /// Erstellt Widgets "306_Übungsprogramm_Level2_Etappe5_11/12" !ID 7d573315-7a77-4a13-8f22-0233908159cb
        /// </summary>
        private List<BaseModelGuid> CreateStep306_Etappe5()
        {
            var createBaseModel = new List<BaseModelGuid>();

            // Step 306, position 11/12.
            createBaseModel.Add(_widgetFactory.CreateStepModel(Guid.Parse("7d573315-7a77-4a13-8f22-0233908159cb"),
                Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                "Level2Etappe5Step11Headline",
                "306_Übungsprogramm_Level2_Etappe5_11/12",
                false,
                true,
                allowedFailedChecks: int.MaxValue));

            // Widgets
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("beda6fdc-e93d-4b76-b939-b063a57e5e6a"),
                Guid.Parse("7d573315-7a77-4a13-8f22-0233908159cb"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                text1: "Level2Etappe5Step11Headline"));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2a2aaae0-0dab-4cc0-aff2-ffe6b4421e43"),
                Guid.Parse("7d573315-7a77-4a13-8f22-0233908159cb"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                text1: "11/12"));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3ddc1a5e-5cfa-4eca-84ba-323e1f5a2a99"),
                Guid.Parse("7d573315-7a77-4a13-8f22-0233908159cb"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                text1: "Level2Etappe5Step11Text"));

            // The image sits at 8, between two descriptions.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a36dd3d0-3d2e-4fcc-96d8-e989663769b7"),
                Guid.Parse("7d573315-7a77-4a13-8f22-0233908159cb"),
                8,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "8 ContentImage",
                imageOrIconSource1: "a306_Helfer.png"));

            // A second ContentDescription at 9 after the image. A step can hold more than one
            // description as long as each has its own GUID; they are told apart by number and key.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0dbfbbae-82c5-4225-a80f-eadf6b7d7a03"),
                Guid.Parse("7d573315-7a77-4a13-8f22-0233908159cb"),
                9,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "9 ContentDescription",
                text1: "Level2Etappe5Step11Text2"));
          

            return createBaseModel;
        }

        /// <summary>
        /// Erstellt Widgets "307_Übungsprogramm_Level2_Etappe5_12/12" !ID 28a48e9d-0b99-4c38-bd27-be23f7444720
        /// </summary>
        private List<BaseModelGuid> CreateStep307_Etappe5()
        {
            var createBaseModel = new List<BaseModelGuid>();

            // Step 307, the final position 12/12. Its title, description and input widgets use
            // "Shared..." keys instead of keys specific to this stage.
            createBaseModel.Add(_widgetFactory.CreateStepModel(Guid.Parse("28a48e9d-0b99-4c38-bd27-be23f7444720"),
                Guid.Parse("2bdffdac-dde3-40d7-af6b-8a39165b8c0d"),
                "Level2Etappe5Step12Headline",
                "307_Übungsprogramm_Level2_Etappe5_12/12",
                false,
                true,
                allowedFailedChecks: int.MaxValue));

            // Widgets
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("06d21a82-3801-4ee7-9fef-37029f6e7066"),
                Guid.Parse("28a48e9d-0b99-4c38-bd27-be23f7444720"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                text1: "SharedStepFeedbackHeadline"));

            // The counter reads "12/12", which matches the stage's totalSteps of 12.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("86ade454-8446-4577-aec7-48dc0105af64"),
                Guid.Parse("28a48e9d-0b99-4c38-bd27-be23f7444720"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                text1: "12/12"));

            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5ef47ab6-ab3d-4b75-a78e-f98ac1ebcceb"),
                Guid.Parse("28a48e9d-0b99-4c38-bd27-be23f7444720"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                text1: "SharedStepFeedbackText1"));

            // The first of two TextItemRating widgets with ActionType.SetRating. They differ by
            // data type, FeedbackStarRating1 and FeedbackStarRating2, and by the key passed
            // positionally after the label.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("24ca1c34-ddbd-4db0-a1d6-54085126e66d"),
                Guid.Parse("28a48e9d-0b99-4c38-bd27-be23f7444720"),
                8,
                WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating1,
                "8 TextItemRating 1",
                "SharedStepFeedbackText2",
                actionType: ActionType.SetRating));

            // The second rating, at 9, bound to FeedbackStarRating2 with key
            // "SharedStepFeedbackText3".
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d19632be-d63a-4664-a9a5-eeb29fcb16f8"),
                Guid.Parse("28a48e9d-0b99-4c38-bd27-be23f7444720"),
                9,
                WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating2,
                "9 TextItemRating 2",
                "SharedStepFeedbackText3",
                actionType: ActionType.SetRating));

            // A description at 10 introduces the free-text input that follows.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0c5ec163-2492-449c-8639-780784870913"),
                Guid.Parse("28a48e9d-0b99-4c38-bd27-be23f7444720"),
                10,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "10 ContentDescription",
                text1: "SharedStepFeedbackText4"));

            // The TextEntry at 11 is bound to WidgetDataType.FeedbackText and gets
            // "SharedMyFeedback" twice, as the two positional strings after the label.
            createBaseModel.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("64672068-e987-4a67-a52a-7b5a4da6a19e"),
                Guid.Parse("28a48e9d-0b99-4c38-bd27-be23f7444720"),
                11,
                WidgetType.TextEntry,
                WidgetDataType.FeedbackText,
                "11 TextEntry",
                "SharedMyFeedback",
                "SharedMyFeedback"));

            // Eight entries: the step model, title, counter, description, two ratings, description
            // and text entry.
            return createBaseModel;
        }
    }
}
