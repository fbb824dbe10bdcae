/*
 * Builds the content of one stage of a level as a flat list of BaseModelGuid objects, all produced
 * through a single WidgetFactory. CreateStageWithChildren is the entry point. It first adds a
 * level model and a stage model, then appends the output of sixteen private step methods in a
 * fixed sequence. Each step method returns its step model first, followed by the widgets of that
 * step. Parent and child are linked only through hard-coded GUIDs: the stage names the level's
 * GUID, every step names the stage's GUID, and every widget names its own step's GUID, so the list
 * itself carries no nesting.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
    /// <summary>
    /// Implements ILoadableStage. The class keeps no state besides the factory, so the list it
    /// returns depends only on the literals written in the methods below.
    /// </summary>
    public class Stage6 : ILoadableStage
    {
        /// <summary>
        /// One factory is used by every Create method of this instance. It is assigned once in the
        /// constructor and, being readonly, cannot be replaced afterwards.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;
        
        /// <summary>
        /// Each Stage6 builds its own WidgetFactory instead of receiving one from a caller. Nothing
        /// has to be set up before CreateStageWithChildren is called.
        /// </summary>
        public Stage6()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Assembles the whole stage in one pass and returns a new list on every call. Every
        /// identifier is a literal passed to Guid.Parse, so two calls produce models with identical
        /// GUIDs. This keeps the links between level, stage, step and widget stable from run to
        /// run. A malformed literal anywhere would make Guid.Parse throw FormatException, and no
        /// partial list would be returned.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            var allItems = new List<BaseModelGuid>();
            // The level and stage models go in before any step. The resulting order is level,
            // stage, then each step model followed directly by its widgets.
            allItems.AddRange(CreateLevelAndStageModel());

            #region Steps

            // The step methods are called in ascending order, 310 to 325. Their count, sixteen,
            // matches the totalSteps value given to the stage model and the denominator in every
            // StepCounter text. Adding or removing a step means updating both of those by hand.
            allItems.AddRange(CreateStep310_Etappe6());
            allItems.AddRange(CreateStep311_Etappe6());
            allItems.AddRange(CreateStep312_Etappe6());
            allItems.AddRange(CreateStep313_Etappe6());
            allItems.AddRange(CreateStep314_Etappe6());
            allItems.AddRange(CreateStep315_Etappe6());
            allItems.AddRange(CreateStep316_Etappe6());
            allItems.AddRange(CreateStep317_Etappe6());
            allItems.AddRange(CreateStep318_Etappe6());
            allItems.AddRange(CreateStep319_Etappe6());
            allItems.AddRange(CreateStep320_Etappe6());
            allItems.AddRange(CreateStep321_Etappe6());
            allItems.AddRange(CreateStep322_Etappe6());
            allItems.AddRange(CreateStep323_Etappe6());
            allItems.AddRange(CreateStep324_Etappe6());
            allItems.AddRange(CreateStep325_Etappe6());

            #endregion

            // The list holds 89 models: the level and stage models plus 87 from the step methods.
            // Those 87 are 16 step models and 71 widgets; for example, step 310 contributes 5,
            // step 323 contributes 10 and step 325 contributes 8.
            return allItems;
        }

        /// <summary>
        /// Creates the two top-level models. The level GUID literal appears twice, once as the
        /// level's own id and once as the stage's parent, so both must change together. The stage
        /// GUID here reappears as the parent argument of all sixteen step models.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The stage model receives its own GUID, the level GUID as parent, title and subtitle
            // identifiers, a working-time identifier and an icon file name. These are followed by
            // a positional 0, workingTime 7 and totalSteps 16. totalSteps agrees with the sixteen
            // step methods called in CreateStageWithChildren.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9")),
                _widgetFactory.CreateStageModel(Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), Guid.Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9"), "Level2Etappe6Title", "Level2Etappe6Subtitle","EtappeOptimalWorkingTime", "Etappe9_Icon.png", 0, workingTime: 7, totalSteps: 16)
            };
        }

        #region Steps

        /// <summary>
        /// Step 1 of 16: a step model under the stage, then title, counter, description and one
        /// image. Each widget points at this step's GUID, giving five models.
        /// </summary>
        private List<BaseModelGuid> CreateStep310_Etappe6()
        {
            // Each step method fills its own local list, so the steps share nothing except the
            // factory and the stage GUID literal.
            var result = new List<BaseModelGuid>();

            // Here hasContinueCheck is false and canContinueIfValuesMissing is true, the
            // combination used by every step in this stage except 317. The second string is passed
            // to the factory unchanged.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("46652c5c-ecb9-4a51-a1fe-1d662c3870fc"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step1Headline", "310_Übungsprogramm_Level2_Etappe6_1/16", hasContinueCheck: false, canContinueIfValuesMissing:true));
            // The title and the StepCounter both receive the integer 6. The title's text1 repeats
            // the headline identifier given to the step model just above.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a537408e-5132-458f-aebf-55468c6b81be"), Guid.Parse("46652c5c-ecb9-4a51-a1fe-1d662c3870fc"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step1Headline"));
            // The counter text is a literal, not computed. It reads 1/16 here and rises by one per
            // step, up to 16/16 in CreateStep325_Etappe6.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c7edb077-0001-4ea3-bc97-ba67d1b7a5f5"), Guid.Parse("46652c5c-ecb9-4a51-a1fe-1d662c3870fc"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "1/16"));
            // The description gets 7, following the title and counter. The text arguments
            // throughout are identifiers such as Level2Etappe6Step1Text rather than sentences, and
            // this class passes them through as written.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e99489ce-4516-44d7-99d3-281e5a03ce0f"), Guid.Parse("46652c5c-ecb9-4a51-a1fe-1d662c3870fc"), 7, WidgetType.ContentDescription, name: "7 ContentDescription",text1: "Level2Etappe6Step1Text"));
            // Image widgets carry the file name in imageOrIconSource1 instead of text1, and
            // receive 8 after the description.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c7ee2dca-7ff0-433e-b52a-21959d1d056f"), Guid.Parse("46652c5c-ecb9-4a51-a1fe-1d662c3870fc"), 8, WidgetType.ContentImage, name: "8 ContentImage", imageOrIconSource1: "a310_Staerken.png"));

            return result;
        }

        /// <summary>
        /// Step 2 follows the step 310 pattern without an image: step model plus title, counter and
        /// description, four models in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep311_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            // Only the step's own GUID and headline identifier vary between step models. The
            // parent stays the stage GUID in every step.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("627a096f-6ecc-4c9c-8d29-2052840d463b"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step2Headline", "311_Übungsprogramm_Level2_Etappe6_2/16", hasContinueCheck: false, canContinueIfValuesMissing:true));
            // The widget GUIDs must be distinct from one another and from the step GUID. Each
            // widget's second argument is this step's GUID, which ties it to this step rather than
            // to any other.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2aaa5f06-c030-4760-9967-40216a0bb533"), Guid.Parse("627a096f-6ecc-4c9c-8d29-2052840d463b"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step2Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f30d8800-5f43-4e4b-96b2-4d8f10727b60"), Guid.Parse("627a096f-6ecc-4c9c-8d29-2052840d463b"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "2/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4bccd08d-c5d7-4958-ae8b-09da87181272"), Guid.Parse("627a096f-6ecc-4c9c-8d29-2052840d463b"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step2Text"));

            return result;
        }


        /// <summary>
        /// Step 3: title, counter 3/16, description and an image, giving five models.
        /// </summary>
        private List<BaseModelGuid> CreateStep312_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("db57ca6a-5cce-4322-93fa-fca7294b783d"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step3Headline", "312_Übungsprogramm_Level2_Etappe6_3/16", hasContinueCheck: false, canContinueIfValuesMissing:true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6ab76de4-25cd-49a0-a596-36ead49908fd"), Guid.Parse("db57ca6a-5cce-4322-93fa-fca7294b783d"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step3Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f68362fb-50e1-4278-875a-07c333aa3c40"), Guid.Parse("db57ca6a-5cce-4322-93fa-fca7294b783d"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "3/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3bbdf2a4-043f-4289-876d-fa85ce7ba70a"), Guid.Parse("db57ca6a-5cce-4322-93fa-fca7294b783d"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step3Text"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("40844390-ce4a-4876-80a5-f89a493d6d8b"), Guid.Parse("db57ca6a-5cce-4322-93fa-fca7294b783d"), 8, WidgetType.ContentImage, name: "8 ContentImage", imageOrIconSource1: "a312_Kalender.png"));

            return result;
        }

        /// <summary>
        /// Step 4 uses the same five-model layout as step 312, with a different image file.
        /// </summary>
        private List<BaseModelGuid> CreateStep313_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("e179120c-a623-4936-9880-740fcb217ba5"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step4Headline", "313_Übungsprogramm_Level2_Etappe6_4/16", hasContinueCheck: false, canContinueIfValuesMissing:true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2a2980bc-1c3e-4e32-b03b-927ca0e012d1"), Guid.Parse("e179120c-a623-4936-9880-740fcb217ba5"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step4Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d710ca42-45de-459f-a7ec-61a0b8d3c7de"), Guid.Parse("e179120c-a623-4936-9880-740fcb217ba5"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "4/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("60d313bd-b43d-42a7-82fb-f7ad3d383284"), Guid.Parse("e179120c-a623-4936-9880-740fcb217ba5"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step4Text"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("333674a7-4102-489e-9feb-afb5d9735c1a"), Guid.Parse("e179120c-a623-4936-9880-740fcb217ba5"), 8, WidgetType.ContentImage, name: "8 ContentImage", imageOrIconSource1: "Haengematte.png"));

            return result;
        }

        /// <summary>
        /// Step 5 is text only: step model, title, counter 5/16 and description, four models.
        /// </summary>
        private List<BaseModelGuid> CreateStep314_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("7d4757a5-1b34-4ae7-9f2f-e4b5f0a3ae1a"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step5Headline", "314_Übungsprogramm_Level2_Etappe6_5/12", hasContinueCheck: false, canContinueIfValuesMissing: true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8c7443cb-0a55-4870-a15c-08f3c64cfde8"), Guid.Parse("7d4757a5-1b34-4ae7-9f2f-e4b5f0a3ae1a"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step5Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2eb90236-3c4f-46d2-8c4b-398165c0f05e"), Guid.Parse("7d4757a5-1b34-4ae7-9f2f-e4b5f0a3ae1a"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "5/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("698ab866-41a4-41e1-943b-f3cbfcab7b65"), Guid.Parse("7d4757a5-1b34-4ae7-9f2f-e4b5f0a3ae1a"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step5Text"));

            return result;
        }

        /// <summary>
        /// Step 6 has five models, ending with an image widget at 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep315_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("e6b0c96d-75e2-4f65-be3f-06d70f4f95fc"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step6Headline", "315_Übungsprogramm_Level2_Etappe6_6/12", hasContinueCheck: false, canContinueIfValuesMissing:true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e643eea9-227a-474b-868e-068d7142d0d4"), Guid.Parse("e6b0c96d-75e2-4f65-be3f-06d70f4f95fc"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step6Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("73b224ac-bb4c-425c-99c4-f31bc14e4135"), Guid.Parse("e6b0c96d-75e2-4f65-be3f-06d70f4f95fc"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "6/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1f6a814e-c746-40d1-9b68-0616afb742d9"), Guid.Parse("e6b0c96d-75e2-4f65-be3f-06d70f4f95fc"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step6Text"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("65e3464e-69be-41ad-abbf-9267131c0320"), Guid.Parse("e6b0c96d-75e2-4f65-be3f-06d70f4f95fc"), 8, WidgetType.ContentImage, name: "8 ContentImage", imageOrIconSource1: "a25_Uebungsprogramm_Schlafstoerung_Einschlaf_2.png"));

            return result;
        }

        /// <summary>
        /// Step 7 has five models, ending with an image widget at 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep316_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("920e0843-f523-4d7f-9473-9b327112dfbd"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step7Headline", "316_Übungsprogramm_Level2_Etappe6_7/12", hasContinueCheck: false, canContinueIfValuesMissing:true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f860ac00-3f7a-428c-9246-4ff676a56e09"), Guid.Parse("920e0843-f523-4d7f-9473-9b327112dfbd"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step7Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3ce576b8-37e1-4bf6-b684-53c7634c3477"), Guid.Parse("920e0843-f523-4d7f-9473-9b327112dfbd"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "7/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("19338ad7-2115-4cc4-8e39-4970a291e426"), Guid.Parse("920e0843-f523-4d7f-9473-9b327112dfbd"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step7Text"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c2976846-2d75-494b-af2a-414bafd33a75"), Guid.Parse("920e0843-f523-4d7f-9473-9b327112dfbd"), 8, WidgetType.ContentImage, name: "8 ContentImage", imageOrIconSource1: "a316_Foxi_Sessel.png"));

            return result;
        }

        /// <summary>
        /// Step 8 is the only step in this stage whose step model sets hasContinueCheck to true. It
        /// is also where the user types a value bound to WidgetDataType.PlaceOfRetreat. Six models
        /// in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep317_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            // canContinueIfValuesMissing is not passed here. The step therefore gets whatever
            // value CreateStepModel uses when that argument is omitted, not the explicit true used
            // by the other steps.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("e22c5990-478e-4a55-923e-8e8b987983f5"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step8Headline", "317_Übungsprogramm_Level2_Etappe6_8/12", hasContinueCheck: true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f42bb96d-ec19-40bb-a941-51711d0295a2"), Guid.Parse("e22c5990-478e-4a55-923e-8e8b987983f5"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step8Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("711804b4-d81f-49e9-bf23-1e2fc346b5b6"), Guid.Parse("e22c5990-478e-4a55-923e-8e8b987983f5"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "8/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("507a24e1-61df-425e-8c35-89a1e2ec86f8"), Guid.Parse("e22c5990-478e-4a55-923e-8e8b987983f5"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step8Text"));
            // This TextEntry is the only widget in this step given a WidgetDataType, passed
            // positionally right after the widget type. text1 and text2 hold the placeholder and
            // footer identifiers.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("16a08d37-463f-4fed-9415-79bad393faac"), Guid.Parse("e22c5990-478e-4a55-923e-8e8b987983f5"), 8, WidgetType.TextEntry, WidgetDataType.PlaceOfRetreat, name: "8 TextEntry", text1: "Level2Etappe6Step8EntryPlaceholder", text2:"Level2Etappe6Step8EntryFooter"));
            // A second description follows the entry with the integer 9 and its own Text2
            // identifier. It is the last widget added for this step.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("06d3835e-3887-4391-ad1a-758923cbdbc0"), Guid.Parse("e22c5990-478e-4a55-923e-8e8b987983f5"), 9, WidgetType.ContentDescription, name: "9 ContentDescription", text1: "Level2Etappe6Step8Text2"));

            return result;
        }

        /// <summary>
        /// Step 9 is text only: step model, title, counter 9/16 and description, four models.
        /// </summary>
        private List<BaseModelGuid> CreateStep318_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("0c8ebcda-8f7d-453c-bf4c-303902bfe4d3"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step9Headline", "318_Übungsprogramm_Level2_Etappe6_9/12", hasContinueCheck: false, canContinueIfValuesMissing:true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("db4b2d45-93c3-4dda-a62a-1235b60a09d3"), Guid.Parse("0c8ebcda-8f7d-453c-bf4c-303902bfe4d3"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step9Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6da7d964-3eaf-4bfa-bed5-1e3fbd8780a7"), Guid.Parse("0c8ebcda-8f7d-453c-bf4c-303902bfe4d3"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "9/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d22dda4c-73ef-4645-8dfc-0aba12876dda"), Guid.Parse("0c8ebcda-8f7d-453c-bf4c-303902bfe4d3"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step9Text"));

            return result;
        }

        /// <summary>
        /// Step 10 adds a TextItemBordered bound to WidgetDataType.MyRelaxationGoal after the usual
        /// title, counter and description, five models in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep319_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("bdd6d67e-8202-44ee-b239-cfa8ac9efb88"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step10Headline", "319_Übungsprogramm_Level2_Etappe6_10/12", hasContinueCheck: false, canContinueIfValuesMissing:true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c24e4890-0228-4246-982b-cdf2aeabec0a"), Guid.Parse("bdd6d67e-8202-44ee-b239-cfa8ac9efb88"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step10Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c30392c9-4ccd-490b-8002-5807688e6485"), Guid.Parse("bdd6d67e-8202-44ee-b239-cfa8ac9efb88"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "10/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6fecdfc7-3af8-4aea-b042-2baca760fd96"), Guid.Parse("bdd6d67e-8202-44ee-b239-cfa8ac9efb88"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step10Text"));
            // No text1 or image source is passed to this widget. Its only content-related argument
            // is widgetDataType MyRelaxationGoal, given by name, unlike the positional data type
            // in step 317.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e866805b-32ec-4956-8431-8e62fa8cd965"), Guid.Parse("bdd6d67e-8202-44ee-b239-cfa8ac9efb88"), 8, WidgetType.TextItemBordered, widgetDataType: WidgetDataType.MyRelaxationGoal, name: "8 List"));

            return result;
        }

        /// <summary>
        /// Step 11 is text only: step model, title, counter 11/16 and description, four models.
        /// </summary>
        private List<BaseModelGuid> CreateStep320_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("73d5b401-0524-4e2f-addf-2a17a59f071c"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step11Headline", "320_Übungsprogramm_Level2_Etappe6_11/12", hasContinueCheck: false, canContinueIfValuesMissing:true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e2ff4578-774f-4767-8d1b-24a2fc93adce"), Guid.Parse("73d5b401-0524-4e2f-addf-2a17a59f071c"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step11Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("716595b0-be71-48c5-8796-b59bc5aaa524"), Guid.Parse("73d5b401-0524-4e2f-addf-2a17a59f071c"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "11/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b66377e1-3b8b-4f88-a29f-aec39e6d496d"), Guid.Parse("73d5b401-0524-4e2f-addf-2a17a59f071c"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step11Text"));

            return result;
        }

        /// <summary>
        /// Step 12 has two description and image pairs, using the integers 7 through 10, for seven
        /// models in total.
        /// </summary>
        private List<BaseModelGuid> CreateStep321_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("c3560e72-62d8-4f6a-b5d7-00cb3c3bf4aa"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step12Headline", "321_Übungsprogramm_Level2_Etappe6_12/16", hasContinueCheck: false, canContinueIfValuesMissing:true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("28506c7f-a13e-44f5-b6ae-6620a51559cd"), Guid.Parse("c3560e72-62d8-4f6a-b5d7-00cb3c3bf4aa"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step12Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3b35846e-80b9-402d-9eeb-cf6afe10aca3"), Guid.Parse("c3560e72-62d8-4f6a-b5d7-00cb3c3bf4aa"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "12/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c571192b-48f5-4525-a0c3-ea59c6403176"), Guid.Parse("c3560e72-62d8-4f6a-b5d7-00cb3c3bf4aa"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step12Text"));
            // The first image takes 8, between the two descriptions. The second description and
            // its image take 9 and 10, so the integers run in the order the widgets are added.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a8756d2c-04ed-4950-a76c-629627b5cb62"), Guid.Parse("c3560e72-62d8-4f6a-b5d7-00cb3c3bf4aa"), 8, WidgetType.ContentImage, name: "8 ContentImage", imageOrIconSource1: "Hoerverarbeitung_Etappe.png"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("af3bd060-9ab5-4da2-90bb-71bcbbbbf2a5"), Guid.Parse("c3560e72-62d8-4f6a-b5d7-00cb3c3bf4aa"), 9, WidgetType.ContentDescription, name: "9 ContentDescription", text1: "Level2Etappe6Step12Text2"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fc9d0ad7-0a9f-4d3e-9d8e-bcf74760a58d"), Guid.Parse("c3560e72-62d8-4f6a-b5d7-00cb3c3bf4aa"), 10, WidgetType.ContentImage, name: "10 ContentImage", imageOrIconSource1: "a321_Laufen.png"));

            return result;
        }

        /// <summary>
        /// Step 13 has five models, ending with an image widget at 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep322_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("db9a0f0e-bb23-42f8-966f-635a422d5217"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step13Headline", "322_Übungsprogramm_Level2_Etappe6_13/16", hasContinueCheck: false, canContinueIfValuesMissing:true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("20cdaf91-0a6a-49f8-8408-dd0599cd2276"), Guid.Parse("db9a0f0e-bb23-42f8-966f-635a422d5217"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step13Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("967eb7ef-6403-4aad-90e5-691276ab0b33"), Guid.Parse("db9a0f0e-bb23-42f8-966f-635a422d5217"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "13/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fdc5bfb1-68fe-4171-9516-3f2853eba845"), Guid.Parse("db9a0f0e-bb23-42f8-966f-635a422d5217"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step13Text"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d14fdb9c-78d5-45bb-9787-271c4f1c3236"), Guid.Parse("db9a0f0e-bb23-42f8-966f-635a422d5217"), 8, WidgetType.ContentImage, name: "8 ContentImage", imageOrIconSource1: "a322_Laufband.png"));

            return result;
        }

        /// <summary>
        /// Step 14 adds six TextItemCheckmark widgets after the usual title, counter and
        /// description, for ten models in total.
        /// </summary>
        private List<BaseModelGuid> CreateStep323_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("70b52131-7e1c-4885-b0fb-07ae818ef767"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step14Headline", "323_Übungsprogramm_Level2_Etappe6_14/16", hasContinueCheck: false, canContinueIfValuesMissing:true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b27f41f5-9bc3-4285-873a-61be8e4ee035"), Guid.Parse("70b52131-7e1c-4885-b0fb-07ae818ef767"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step14Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("bb8b2aa6-1bd8-4217-87ca-008091e3ca7e"), Guid.Parse("70b52131-7e1c-4885-b0fb-07ae818ef767"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "14/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7f310795-5bbd-4ce2-af12-f3821e28d7c8"), Guid.Parse("70b52131-7e1c-4885-b0fb-07ae818ef767"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step14Text"));
            // The checkmark widgets take the integers 8 to 13 in order, each with its own
            // Checkmark identifier and bool1 set to true. A seventh would follow with 14, a new
            // GUID and this step's GUID as parent.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3eb423fd-5054-4fb0-9161-3627809cdecd"), Guid.Parse("70b52131-7e1c-4885-b0fb-07ae818ef767"), 8, WidgetType.TextItemCheckmark, name: "9 TextItemCheckmark 1", text1: "Level2Etappe6Step14Checkmark1", bool1: true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("731301a3-954f-4676-afc5-ed77df20a4fc"), Guid.Parse("70b52131-7e1c-4885-b0fb-07ae818ef767"), 9, WidgetType.TextItemCheckmark, name: "10 TextItemCheckmark 2", text1: "Level2Etappe6Step14Checkmark2", bool1: true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cfced627-513e-4669-ab13-240d003a1c9c"), Guid.Parse("70b52131-7e1c-4885-b0fb-07ae818ef767"), 10, WidgetType.TextItemCheckmark, name: "11 TextItemCheckmark 3", text1: "Level2Etappe6Step14Checkmark3", bool1: true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7ea85086-c1c2-4cbe-bb32-46390c509a48"), Guid.Parse("70b52131-7e1c-4885-b0fb-07ae818ef767"), 11, WidgetType.TextItemCheckmark, name: "12 TextItemCheckmark 4", text1: "Level2Etappe6Step14Checkmark4", bool1: true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0ec9ec52-668f-480e-9781-2eba2eff2ef9"), Guid.Parse("70b52131-7e1c-4885-b0fb-07ae818ef767"), 12, WidgetType.TextItemCheckmark, name: "13 TextItemCheckmark 5", text1: "Level2Etappe6Step14Checkmark5", bool1: true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b70d2786-4527-42e4-9d92-9b8862bb33c8"), Guid.Parse("70b52131-7e1c-4885-b0fb-07ae818ef767"), 13, WidgetType.TextItemCheckmark, name: "14 TextItemCheckmark 6", text1: "Level2Etappe6Step14Checkmark6", bool1: true));

            return result;
        }

        /// <summary>
        /// Step 15 has five models, ending with an image widget at 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep324_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("378e4a0b-642e-4f3c-91ba-c73f5d007a97"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step15Headline", "324_Übungsprogramm_Level2_Etappe6_15/16", hasContinueCheck: false, canContinueIfValuesMissing:true));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e7eea1b4-7379-4c48-b40c-aadb7273481e"), Guid.Parse("378e4a0b-642e-4f3c-91ba-c73f5d007a97"), 6, WidgetType.ContentTitle, name: "6 ContentTitle",text1: "Level2Etappe6Step15Headline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6892e040-e16d-4d7f-a25f-9873e8a1330f"), Guid.Parse("378e4a0b-642e-4f3c-91ba-c73f5d007a97"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "15/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e732bff1-3c7d-4f5e-9b38-3c0830a6a517"), Guid.Parse("378e4a0b-642e-4f3c-91ba-c73f5d007a97"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "Level2Etappe6Step15Text"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("803f1d9b-4997-4f9b-93b0-2d9bd100a101"), Guid.Parse("378e4a0b-642e-4f3c-91ba-c73f5d007a97"), 8, WidgetType.ContentImage, name: "8 ContentImage", imageOrIconSource1: "Herz_Entspannung.png"));

            return result;
        }

        /// <summary>
        /// Step 16, the last one, collects two star ratings and free feedback text. Its widgets use
        /// identifiers prefixed Shared rather than Level2Etappe6, and it produces eight models:
        /// step, title, counter, two descriptions, two ratings and a text entry.
        /// </summary>
        private List<BaseModelGuid> CreateStep325_Etappe6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("ca72c883-6ed9-452b-9804-833abde511c4"), Guid.Parse("dcd4ca9c-aad6-4732-bfec-2b2ffc58cfad"), "Level2Etappe6Step164Headline", "325_Übungsprogramm_Level2_Etappe6_16/16", hasContinueCheck: false, canContinueIfValuesMissing:true));
            // The title text here is SharedStepFeedbackHeadline, while the counter still follows
            // the stage's own 16/16 sequence.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5b481756-7877-4134-a7f0-ddeee069974c"), Guid.Parse("ca72c883-6ed9-452b-9804-833abde511c4"), 6, WidgetType.ContentTitle, name: "6 ContentTitle", text1: "SharedStepFeedbackHeadline"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("daf67890-f020-40d9-af36-8e05324004fa"), Guid.Parse("ca72c883-6ed9-452b-9804-833abde511c4"), 6, WidgetType.StepCounter, name: "6 StepCounter", text1: "16/16"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("368c7458-f28a-44ee-8855-8a5378d7d11d"), Guid.Parse("ca72c883-6ed9-452b-9804-833abde511c4"), 7, WidgetType.ContentDescription, name: "7 ContentDescription", text1: "SharedStepFeedbackText1"));
            // Both rating widgets use ActionType.SetRating and differ only in their data type,
            // FeedbackStarRating1 versus FeedbackStarRating2. That distinction is what keeps the
            // two ratings apart.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7ef82c2a-b7ea-45b5-b8f0-b5485a2afa13"), Guid.Parse("ca72c883-6ed9-452b-9804-833abde511c4"), 8, WidgetType.TextItemRating, actionType: ActionType.SetRating, widgetDataType: WidgetDataType.FeedbackStarRating1, name: "8 TextItemRating 1", text1: "SharedStepFeedbackText2"));
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a403b965-1c49-410c-abaa-4b323838f22a"), Guid.Parse("ca72c883-6ed9-452b-9804-833abde511c4"), 9, WidgetType.TextItemRating, actionType: ActionType.SetRating, widgetDataType: WidgetDataType.FeedbackStarRating2, name: "9 TextItemRating 2", text1: "SharedStepFeedbackText3"));
            // A description at 10 sits between the ratings and the text entry, using
            // SharedStepFeedbackText4.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("89c510c2-cd78-41ee-9b42-2a5efc4fbcc8"), Guid.Parse("ca72c883-6ed9-452b-9804-833abde511c4"), 10, WidgetType.ContentDescription, name: "10 ContentDescription", text1: "SharedStepFeedbackText4"));
            // The feedback entry passes the same identifier for text1 and text2 and binds to
            // WidgetDataType.FeedbackText. Unlike step 317, this step leaves hasContinueCheck
            // false and canContinueIfValuesMissing true.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("75b72a14-862a-4f74-870f-2d4562e72b00"), Guid.Parse("ca72c883-6ed9-452b-9804-833abde511c4"), 11, WidgetType.TextEntry, name: "11 TextEntry", text1: "SharedMyFeedback", text2: "SharedMyFeedback", widgetDataType: WidgetDataType.FeedbackText));

            return result;
        }

        #endregion
    }
}
