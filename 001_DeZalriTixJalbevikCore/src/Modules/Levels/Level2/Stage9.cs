/*
 * Builds the flat list of models for one stage of a level: a level model, a stage model, and for
 * each step a step model followed by the widgets shown on it. All models come from one
 * WidgetFactory instance and are linked only through GUIDs. The stage names the level's ID, each
 * step names the stage's ID as its parent, and each widget names its step's ID.
 * CreateStageWithChildren calls the per-step builders in a fixed sequence and concatenates their
 * lists. List order therefore follows call order, with each parent placed ahead of its own
 * children.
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
        /// <summary>
        /// Shared by every builder method in the class and created once per Stage9 instance, so all
        /// models produced by one instance come from the same factory.
        /// </summary>
        readonly WidgetFactory _widgetFactory;

        public Stage9()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Appends each builder's output with AddRange in the order below, so the level and stage
        /// entries come first and each step's model is followed directly by its widgets. Reordering
        /// these calls changes the order in which steps appear in the returned list. Any exception
        /// from a builder, such as a FormatException from Guid.Parse on a malformed literal,
        /// propagates and no list is returned.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // A new list is allocated on every call, so callers can modify the result without
            // affecting later calls.
            var baseModel = new List<BaseModelGuid>();

            baseModel.AddRange(CreateLevelAndStageModel()); // Levelmodel + StageModel
            baseModel.AddRange(CreateStep365_Etappe9()); // Step365 Übungsprogramm_Level2_Etappe9_1 + Widgets
            baseModel.AddRange(CreateStep366_Etappe9()); // Step366 Übungsprogramm_Level2_Etappe9_2 + Widgets
            baseModel.AddRange(CreateStep367_Etappe9()); // Step367 Übungsprogramm_Level2_Etappe9_3 + Widgets
            // From here the step builders continue in ascending number, but the sequence jumps
            // from 368 to 372, so step numbers in the method names are not contiguous.
            baseModel.AddRange(CreateStep368_Etappe9());
            baseModel.AddRange(CreateStep372_Etappe9());
            baseModel.AddRange(CreateStep373_Etappe9());
            baseModel.AddRange(CreateStep374_Etappe9());
            baseModel.AddRange(CreateStep375_Etappe9());
            baseModel.AddRange(CreateStep376_Etappe9());
            baseModel.AddRange(CreateStep377_Etappe9());
            baseModel.AddRange(CreateStep378_Etappe9());
            baseModel.AddRange(CreateStep379_Etappe9());
            baseModel.AddRange(CreateStep380_Etappe9());
            baseModel.AddRange(CreateStep381_Etappe9());
            baseModel.AddRange(CreateStep382_Etappe9());
            baseModel.AddRange(CreateStep383_Etappe9());
            baseModel.AddRange(CreateStep384_Etappe9());
            baseModel.AddRange(CreateStep385_Etappe9());
            baseModel.AddRange(CreateStep386_Etappe9());
            baseModel.AddRange(CreateStep387_Etappe9());
            baseModel.AddRange(CreateStep388_Etappe9());
            baseModel.AddRange(CreateStep389_Etappe9());
            baseModel.AddRange(CreateStep390_Etappe9());
            baseModel.AddRange(CreateStep391_Etappe9());
            baseModel.AddRange(CreateStep392_Etappe9());

            // The returned list is flat; the hierarchy exists only in the levelID and parentId
            // values carried by each model.
            return baseModel;
        }

        /// <summary>
        /// Produces exactly two entries, level first and stage second. The level GUID is written
        /// twice, once as the level's levelID and once as the stage's levelID. Both literals must
        /// stay equal for the stage to point at this level. The stage GUID here is the parentId
        /// that every step builder repeats.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // totalSteps is 23, the same denominator that appears in each step's rawText and
            // StepCounter text, for example 1/23. progressValue is passed as 0 and workingTime as
            // the literal 14.
            return new List<BaseModelGuid>()
            {
                _widgetFactory.CreateLevelModel(levelID: Guid.Parse("D03D1B02-D0F1-4ad6-975C-1F84BD57D0F9")),
                _widgetFactory.CreateStageModel(
                    stageID: Guid.Parse("A2A435A3-AA23-4546-A6D9-8EA7D07F535C"),
                    levelID: Guid.Parse("D03D1B02-D0F1-4ad6-975C-1F84BD57D0F9"),
                    title: "Level2Etappe9Title",
                    primaryText: "Level2Etappe9Subtitle",
                    secondaryText: "EtappeOptimalWorkingTime",
                    imageSource: "Etappe2_9_Icon.png",
                    progressValue: 0,
                    workingTime: 14,
                    totalSteps: 23),
            };
        }

        /// <summary>
        /// Each step builder follows one pattern: a step model parented to the stage, then widget
        /// models parented to that step, all returned in one list. The step ID literal is repeated
        /// in every widget's parentId, so changing it means changing every copy within the method.
        /// </summary>
        private List<BaseModelGuid> CreateStep365_Etappe9()
        {
            var baseModel = new List<BaseModelGuid>();

            // hasContinueCheck is false and canContinueIfValuesMissing is true.
            // allowedFailedChecks is 2147483647, which is int.MaxValue, the largest value an int
            // can hold. The title string is reused as text1 of the ContentTitle widget below.
            baseModel.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("F657143A-F564-4f80-B6ED-08408E6FCB6D"),
                parentId: Guid.Parse("A2A435A3-AA23-4546-A6D9-8EA7D07F535C"),
                title: "Level2Etappe9Step1Headline",
                rawText: "365_Übungsprogramm_Level2_Etappe9_1/23",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: 2147483647));

            // The title and StepCounter widgets both use row 6, so two widgets share that row; the
            // rows of the following widgets then rise by one each (7, 8).
            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("9ddfff47-8810-4ec9-bd25-e5ee584240b3"),
                parentId: Guid.Parse("F657143A-F564-4f80-B6ED-08408E6FCB6D"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                text1: "Level2Etappe9Step1Headline",
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            // text1 holds the step's position over the stage total, 1 of 23. This is the same
            // fraction that ends the step's rawText.
            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("e461fd6c-947f-406c-8adf-60060493cf6e"),
                parentId: Guid.Parse("F657143A-F564-4f80-B6ED-08408E6FCB6D"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "1/23",
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            // The text key uses the same Step1 prefix as the headline, with Text in place of
            // Headline.
            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f72510c3-6362-473e-9816-bdcfdce07d50"),
                parentId: Guid.Parse("F657143A-F564-4f80-B6ED-08408E6FCB6D"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                text1: "Level2Etappe9Step1Text",
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            // Image widgets pass text1 as null and carry their content in imageOrIconSource1
            // instead.
            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("d238443a-5737-49e1-9934-2e0644e66c65"),
                parentId: Guid.Parse("F657143A-F564-4f80-B6ED-08408E6FCB6D"),
                row: 8,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentImage",
                text1: null,
                imageOrIconSource1: "a365_Weg.png",
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            // Five entries: the step model plus four widgets.
            return baseModel;
        }

        /// <summary>
        /// Uses the same layout as step 365 for rows 6 and 7, but row 8 holds a Steps widget in
        /// place of an image.
        /// </summary>
        private List<BaseModelGuid> CreateStep366_Etappe9()
        {
            var baseModel = new List<BaseModelGuid>();

            // rawText ends in 2/23, matching the StepCounter text of this step and the position of
            // the step in the sequence.
            baseModel.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("3DD3EBC6-1975-495F-A414-5FEF1F003D8D"),
                parentId: Guid.Parse("A2A435A3-AA23-4546-A6D9-8EA7D07F535C"),
                title: "Level2Etappe9Step2Headline",
                rawText: "366_Übungsprogramm_Level2_Etappe9_2/23",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: 2147483647));

            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("55e613b6-825a-43e6-87e2-099745128788"),
                parentId: Guid.Parse("3DD3EBC6-1975-495F-A414-5FEF1F003D8D"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                text1: "Level2Etappe9Step2Headline",
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("cc112834-bf12-4608-aa28-c567d876bc82"),
                parentId: Guid.Parse("3DD3EBC6-1975-495F-A414-5FEF1F003D8D"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "2/23",
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("a420086a-5cf5-4e8b-a9a6-1445cfd18243"),
                parentId: Guid.Parse("3DD3EBC6-1975-495F-A414-5FEF1F003D8D"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                text1: "Level2Etappe9Step2Text",
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            // The Steps widget receives no text and no image source, only its type, row and
            // parent.
            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("ea4c9e8f-e228-42f0-a312-7ced070fc9cb"),
                parentId: Guid.Parse("3DD3EBC6-1975-495F-A414-5FEF1F003D8D"),
                row: 8,
                widgetType: WidgetType.Steps,
                widgetDataType: WidgetDataType.None,
                name: "8 Steps",
                text1: null,
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            // Five entries, like step 365: the step model plus four widgets.
            return baseModel;
        }

        /// <summary>
        /// Extends the common layout with a second block. After the title and counter in row 6 and
        /// the description in row 7, rows 8 to 10 hold a second title, an image and a second
        /// description.
        /// </summary>
        private List<BaseModelGuid> CreateStep367_Etappe9()
        {
            var baseModel = new List<BaseModelGuid>();

            baseModel.Add(_widgetFactory.CreateStepModel(
                id: Guid.Parse("345A7919-EA13-4ccf-A5CF-367687E510A6"),
                parentId: Guid.Parse("A2A435A3-AA23-4546-A6D9-8EA7D07F535C"),
                title: "Level2Etappe9Step3Headline",
                rawText: "367_Übungsprogramm_Level2_Etappe9_3/23",
                hasContinueCheck: false,
                canContinueIfValuesMissing: true,
                allowedFailedChecks: 2147483647));

            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("67770819-5149-470c-95cd-a432a2a61cd3"),
                parentId: Guid.Parse("345A7919-EA13-4ccf-A5CF-367687E510A6"),
                row: 6,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle",
                text1: "Level2Etappe9Step3Headline",
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("aad1b296-1e1c-4d18-812f-dc9f5d61a59f"),
                parentId: Guid.Parse("345A7919-EA13-4ccf-A5CF-367687E510A6"),
                row: 6,
                widgetType: WidgetType.StepCounter,
                widgetDataType: WidgetDataType.None,
                name: "6 StepCounter",
                text1: "3/23",
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("f19723a7-66d8-4f55-956a-584d47f8fbc9"),
                parentId: Guid.Parse("345A7919-EA13-4ccf-A5CF-367687E510A6"),
                row: 7,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription",
                text1: "Level2Etappe9Step3Text",
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            // A second ContentTitle within the same step. Its key adds a 2 suffix, so it differs
            // from the step title used in row 6.
            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("7d1ced0a-460f-43a5-b29a-7af0b4044390"),
                parentId: Guid.Parse("345A7919-EA13-4ccf-A5CF-367687E510A6"),
                row: 8,
                widgetType: WidgetType.ContentTitle,
                widgetDataType: WidgetDataType.None,
                name: "8 ContentTitle",
                text1: "Level2Etappe9Step3Headline2",
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            // Follows the same convention as the image in step 365: null text1 and the file name
            // in imageOrIconSource1.
            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("bd09f9c9-8e73-4afc-8f81-195b29e2735b"),
                parentId: Guid.Parse("345A7919-EA13-4ccf-A5CF-367687E510A6"),
                row: 9,
                widgetType: WidgetType.ContentImage,
                widgetDataType: WidgetDataType.None,
                name: "9 ContentImage",
                text1: null,
                imageOrIconSource1: "Wissen_Etappe.png",
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            // Row 10 is the last row of this step. As with the other widgets, the name string
            // repeats the row number and widget type, here 10 ContentDescription.
            baseModel.Add(_widgetFactory.CreateWidgetModel(
                id: Guid.Parse("0ddb8c66-0070-41d7-8044-d13e7430feca"),
                parentId: Guid.Parse("345A7919-EA13-4ccf-A5CF-367687E510A6"),
                row: 10,
                widgetType: WidgetType.ContentDescription,
                widgetDataType: WidgetDataType.None,
                name: "10 ContentDescription",
                text1: "Level2Etappe9Step3Text2",
                actionType: ActionType.None,
                attitudesEnum: AttitudesEnum.None,
                characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None));

            // Seven entries: the step model plus six widgets.
            return baseModel;
        }
    }
}
