/*
 * Builds the model lists for four consecutive steps of Stage2, which the passed strings number 17
 * to 20 of 25. Each private method creates its own list and adds one step model through
 * _widgetFactory.CreateStepModel, whose parentId is the same Guid in all four methods. It then
 * adds widget models through CreateWidgetModel, each with a parentId that repeats that step's own
 * id. Row numbers order the widgets inside a step, and two widgets can share a row. No method
 * reads or writes another method's list, and each returns the list it built.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;


namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level1
{
    public partial class Stage2 : ILoadableStage
    {
        /// <summary>
        /// Yields five models for step 17/25: the step itself, then a title and a step counter that
        /// share row 6, a description on row 7 and an image on row 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep49_17_25()
        {
            // A new list is made on every call, so a caller that changes the returned list does
            // not affect the list from a later call.
            var models = new List<BaseModelGuid>();

            // The step model is added first, so it sits at index 0 ahead of its widgets. The
            // rawText joins the 49 in the method name with the 17/25 position, and the title key
            // reappears as the text of the ContentTitle widget below.
            models.Add(
                _widgetFactory.CreateStepModel(
                    id: Guid.Parse("f9909c84-fc79-4bf0-9d56-7910ab87eb4e"),
                    parentId: Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"),
                    title: "Level1Etappe2Step17Headline",
                    rawText: "49_Übungsprogramm_Etappe2_17/25",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true));
            
            // Every widget in this method copies the step id from the call above as its parentId.
            // If that step id is changed in one place only, these widgets are tied to a different
            // parent.
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("606d0bf3-fed8-4a49-93b1-c1741859f933"),
                    parentId: Guid.Parse("f9909c84-fc79-4bf0-9d56-7910ab87eb4e"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    "Level1Etappe2Step17Headline"));
            
            // The counter text is a fixed literal rather than a computed value, so renumbering the
            // steps means editing "17/25" by hand.
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("65e2240b-61bf-4cc2-91cb-8f04679039e1"),
                    parentId: Guid.Parse("f9909c84-fc79-4bf0-9d56-7910ab87eb4e"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    "17/25"));
            
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("9bcaf57a-73fc-4380-a918-c5625dda4781"),
                    parentId: Guid.Parse("f9909c84-fc79-4bf0-9d56-7910ab87eb4e"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    "Level1Etappe2Step17Text"));
            
            // This is the only widget here that passes its content through the named
            // imageOrIconSource1 argument rather than a positional string. The file name follows
            // the same 17_25 pattern as the step.
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("7d70bfc0-a9d7-4810-967d-a509cfacd9bc"),
                    parentId: Guid.Parse("f9909c84-fc79-4bf0-9d56-7910ab87eb4e"),
                    row: 8,
                    widgetType: WidgetType.ContentImage,
                    widgetDataType: WidgetDataType.None,
                    name: "8 ContentImage",
                    imageOrIconSource1: "Etappe2_17_25.png"));

            // Returns the step model followed by its four widgets.
            return models;
        }
        
        /// <summary>
        /// Same layout as step 17 without the image, so four models: the step, a title and counter
        /// on row 6, and a description on row 7.
        /// </summary>
        private List<BaseModelGuid> CreateStep50_18_25()
        {
            var models = new List<BaseModelGuid>();

            models.Add(
                _widgetFactory.CreateStepModel(
                    id: Guid.Parse("3dd431d0-a596-4227-a2e0-78e2df30fef4"),
                    parentId: Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"),
                    title: "Level1Etappe2Step18Headline",
                    rawText: "50_Übungsprogramm_Etappe2_18/25",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true));
            
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("6868a9a0-8ca5-4753-aaf8-8272df145dc5"),
                    parentId: Guid.Parse("3dd431d0-a596-4227-a2e0-78e2df30fef4"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    "Level1Etappe2Step18Headline"));
            
            // As in the other steps, the counter shares row 6 with the title, and its literal must
            // match the 18/25 in rawText above.
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("016dbbf6-c909-433b-bcf8-7d3dd26cfb6c"),
                    parentId: Guid.Parse("3dd431d0-a596-4227-a2e0-78e2df30fef4"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    "18/25"));
            
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("f1e8b92b-af61-4680-8289-112c71640174"),
                    parentId: Guid.Parse("3dd431d0-a596-4227-a2e0-78e2df30fef4"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    "Level1Etappe2Step18Text"));

            // Returns the step model followed by its three widgets.
            return models;
        }
        
        /// <summary>
        /// Step 19 adds two TextItemExample widgets on rows 8 and 9 after the usual title, counter
        /// and description, for six models in total.
        /// </summary>
        private List<BaseModelGuid> CreateStep51_19_25()
        {
            var models = new List<BaseModelGuid>();

            models.Add(
                _widgetFactory.CreateStepModel(
                    id: Guid.Parse("2f96df54-5436-4e19-872c-dd79941da894"),
                    parentId: Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"),
                    title: "Level1Etappe2Step19Headline",
                    rawText: "51_Übungsprogramm_Etappe2_19/25",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true));
            
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("dcfcd173-ddff-42bc-aba0-fe47c8872d8d"),
                    parentId: Guid.Parse("2f96df54-5436-4e19-872c-dd79941da894"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    "Level1Etappe2Step19Headline"));
            
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("577f818d-b178-406f-9c77-975a124dcd12"),
                    parentId: Guid.Parse("2f96df54-5436-4e19-872c-dd79941da894"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    "19/25"));

            // This description key ends in Text1, unlike the single Text key used by steps 17, 18
            // and 20.
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("db7369e7-8c65-4249-990f-9ec27ad4a1eb"),
                    parentId: Guid.Parse("2f96df54-5436-4e19-872c-dd79941da894"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    "Level1Etappe2Step19Text1"));
            
            // TextItemExample takes three positional strings after name: a subline key, a text key
            // and its example key, here Subline1, Text3 and Text3Example.
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("6a567307-97a2-4c69-94b7-1fd13d1a140a"),
                    parentId: Guid.Parse("2f96df54-5436-4e19-872c-dd79941da894"),
                    row: 8,
                    widgetType: WidgetType.TextItemExample,
                    widgetDataType: WidgetDataType.None,
                    name: "8 TextItemExample 1",
                    "Level1Etappe2Step19Subline1",
                    "Level1Etappe2Step19Text3",
                    "Level1Etappe2Step19Text3Example"));
            
            // The second example sits one row below the first and pairs Subline2 with Text4 and
            // Text4Example. Its name carries the row number and the index 2, as the first one's
            // name carries 8 and 1.
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("cc34396e-3682-4441-bb29-cd3e3398e430"),
                    parentId: Guid.Parse("2f96df54-5436-4e19-872c-dd79941da894"),
                    row: 9,
                    widgetType: WidgetType.TextItemExample,
                    widgetDataType: WidgetDataType.None,
                    name: "9 TextItemExample 2",
                    "Level1Etappe2Step19Subline2",
                    "Level1Etappe2Step19Text4",
                    "Level1Etappe2Step19Text4Example"));

            // Returns the step model followed by its five widgets.
            return models;
        }
        
        /// <summary>
        /// Step 20 ends with a Meditation widget on row 8 where step 17 has an image, for five
        /// models in total.
        /// </summary>
        private List<BaseModelGuid> CreateStep52_20_25()
        {
            var models = new List<BaseModelGuid>();

            models.Add(
                _widgetFactory.CreateStepModel(
                    id: Guid.Parse("a29bbbdf-409d-4e7a-8378-fcd1e05d143f"),
                    parentId: Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"),
                    title: "Level1Etappe2Step20Headline",
                    rawText: "52_Übungsprogramm_Etappe2_20/25",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true));
            
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("cffa6b23-1a88-4a09-8ef2-1cdc7a79eaeb"),
                    parentId: Guid.Parse("a29bbbdf-409d-4e7a-8378-fcd1e05d143f"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    "Level1Etappe2Step20Headline"));
            
            // The counter literal must stay in step with the 20/25 in the rawText of the step
            // model above.
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("f7946ded-a8d7-4e99-8156-eb6becbeea32"),
                    parentId: Guid.Parse("a29bbbdf-409d-4e7a-8378-fcd1e05d143f"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    "20/25"));
            
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("1e12d0d8-aa1a-45e0-bd8f-d37bf7c95d46"),
                    parentId: Guid.Parse("a29bbbdf-409d-4e7a-8378-fcd1e05d143f"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    "Level1Etappe2Step20Text"));
            
            // This is the only widget in these four steps that passes a number, numberValue1 set
            // to 3, instead of text keys or an image file name.
            models.Add(
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("3724b428-bac9-45ed-9ea4-3bedda4f461f"),
                    parentId: Guid.Parse("a29bbbdf-409d-4e7a-8378-fcd1e05d143f"),
                    row: 8,
                    widgetType: WidgetType.Meditation,
                    widgetDataType: WidgetDataType.None,
                    name: "8 Meditation",
                    numberValue1: 3));

            // Returns the step model followed by its four widgets.
            return models;
        }
        
    }
}
