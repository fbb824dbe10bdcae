/*
 * Builds the fixed content tree for one stage as a flat list of models: one level model, one stage
 * model under it, nine step models under the stage, and the widgets of each step. Every model
 * comes from the single WidgetFactory held by the instance. Hard-coded Guid literals serve both as
 * each model's own id and as the parent id that links it to the model above.
 * CreateStageWithChildren calls the private builders in a fixed order and joins their lists, so
 * the same ids come back on every call.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    /// <summary>
    /// Implements ILoadableStage by producing its whole model set on demand. It keeps no state
    /// beyond the factory, so two calls to CreateStageWithChildren give two lists that carry the
    /// same id literals.
    /// </summary>
    public class Stage7 : ILoadableStage
    {
        /// <summary>
        /// Used by every builder method. It is created once per Stage7 instance rather than passed
        /// in, so all models of one call come from the same factory object.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        public Stage7()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Joins the builders' lists in order: level and stage first, then steps 1 to 9, each step
        /// followed directly by its own widgets. As a result, every model's parent id has already
        /// appeared earlier in the list. An exception from any Guid.Parse or factory call stops the
        /// whole build, and no partial list is returned.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            var models = new List<BaseModelGuid>();

            models.AddRange(CreateLevelAndStageModel());
            models.AddRange(CreateStep1());
            models.AddRange(CreateStep2());
            models.AddRange(CreateStep3());
            models.AddRange(CreateStep4());
            models.AddRange(CreateStep5());
            models.AddRange(CreateStep6());
            models.AddRange(CreateStep7());
            models.AddRange(CreateStep8());
            models.AddRange(CreateStep9());

            return models;
        }

        /// <summary>
        /// The stage model takes its own id, then the level id as its parent. The level literal
        /// here must equal the one passed to CreateLevelModel, and the stage id is repeated as the
        /// parent argument of all nine step models below.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7")),
                _widgetFactory.CreateStageModel(Guid.Parse("9b583b56-2316-4aa6-997a-43b9f8bca24f"), Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7"), "Level5Etappe7Title", "Level5Etappe7Subtitle", "EtappeOptimalWorkingTime", "Icon_5_7.png", 0, 3, 9)
            };
        }

        /// <summary>
        /// Each step builder follows one pattern: a step model whose parent is the stage id, then
        /// widgets whose second argument is that step's id. Changing a step id means editing it in
        /// the step model and in every widget line of the same method.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            var models = new List<BaseModelGuid>();

            // Steps 1, 3, 4, 5, 6, 8 and 9 pass false, true and int.MaxValue here. Steps 2 and 7,
            // the two steps that contain a List widget, pass true, false and 0 instead.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("1e8cf3c3-6a22-4a8f-871d-d419616cb467"), Guid.Parse("9b583b56-2316-4aa6-997a-43b9f8bca24f"), "Level5Etappe7Step1Headline", "Level_5 Etappe_7_Screen_1", false, true, int.MaxValue, default(Guid)));
            // The title widget carries the same headline key as the step model above it, so
            // renaming one key without the other makes them diverge.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("234769b2-6807-453e-9ded-4f6d1bd02c59"), Guid.Parse("1e8cf3c3-6a22-4a8f-871d-d419616cb467"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe7Step1Headline", null, null, null, null,  null));
            // The counter text is a literal "n/9" typed into every step, so adding, removing or
            // reordering a step means updating all nine counters by hand.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e6d3c115-b903-4142-a8c2-64c977b08b03"), Guid.Parse("1e8cf3c3-6a22-4a8f-871d-d419616cb467"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/9", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d5978162-e862-4948-8263-1c3c95efd4ca"), Guid.Parse("1e8cf3c3-6a22-4a8f-871d-d419616cb467"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe7Step1Text1", null, null, null, null,  null));


            return models;
        }

        /// <summary>
        /// Six models: the step and five widgets. The integer third argument rises from 6 to 9 in
        /// the order the widgets are added, with the title and the counter both using 6.
        /// </summary>
        private List<BaseModelGuid> CreateStep2()
        {
            var models = new List<BaseModelGuid>();

            // Uses the true, false, 0 flag set that only steps 2 and 7 share.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("ace3619f-c87f-4cad-a1fe-d7f556135927"), Guid.Parse("9b583b56-2316-4aa6-997a-43b9f8bca24f"), "Level5Etappe7Step2Headline", "Level_5 Etappe_7_Screen_2", true, false, 0, default(Guid)));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5909843e-9537-4d7e-a4ea-7c9f19dd8dea"), Guid.Parse("ace3619f-c87f-4cad-a1fe-d7f556135927"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe7Step2Headline", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2fd8043a-7457-4578-9c53-8bb715b98077"), Guid.Parse("ace3619f-c87f-4cad-a1fe-d7f556135927"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/9", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5e083754-916e-4b13-b20f-69338e53f131"), Guid.Parse("ace3619f-c87f-4cad-a1fe-d7f556135927"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level5Etappe7Step2Text1", null, null, null, null,  null));
            // The list's kind is chosen by the named widgetListType argument, here
            // ExpectUnpleasantFeelings. The positional arguments pass a placeholder key and a
            // footer key, and a second description follows the list at 9.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f5ebf217-6b42-4c58-91ec-ba16d610d08a"), Guid.Parse("ace3619f-c87f-4cad-a1fe-d7f556135927"), 8, WidgetType.List, WidgetDataType.None, "8 List TextEntry", "Level5Etappe7Step2Placeholder", "Level5Etappe7Step2Footer", null, null, null,  null, widgetListType: WidgetListType.ExpectUnpleasantFeelings));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c24714d8-d544-456c-9bf0-0130dd0c1241"), Guid.Parse("ace3619f-c87f-4cad-a1fe-d7f556135927"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level5Etappe7Step2Text2", null, null, null, null,  null));

            return models;
        }

        /// <summary>
        /// Text-only step: title, counter and one description, with no image or input widget. It
        /// has the same shape as steps 1 and 5.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            var models = new List<BaseModelGuid>();

            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("38fa5f87-3366-4b19-83ed-cf7e8b6b3236"), Guid.Parse("9b583b56-2316-4aa6-997a-43b9f8bca24f"), "Level5Etappe7Step3Headline", "Level_5 Etappe_7_Screen_3", false, true, int.MaxValue, default(Guid)));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9b759d6b-14f7-4383-9d9e-69a513e9a469"), Guid.Parse("38fa5f87-3366-4b19-83ed-cf7e8b6b3236"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe7Step3Headline", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f606c76f-7596-435f-8c68-f973502fc0ef"), Guid.Parse("38fa5f87-3366-4b19-83ed-cf7e8b6b3236"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/9", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("359f5c54-4ba2-416b-859d-91e4468b0266"), Guid.Parse("38fa5f87-3366-4b19-83ed-cf7e8b6b3236"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe7Step3Text1", null, null, null, null,  null));

            return models;
        }

        /// <summary>
        /// Has the same text widgets as step 3, followed by an image widget at 8.
        /// </summary>
        private List<BaseModelGuid> CreateStep4()
        {
            var models = new List<BaseModelGuid>();

            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("ee07abb7-9490-4b9b-8c10-04d5950c63dd"), Guid.Parse("9b583b56-2316-4aa6-997a-43b9f8bca24f"), "Level5Etappe7Step4Headline", "Level_5 Etappe_7_Screen_4", false, true, int.MaxValue, default(Guid)));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("806c8926-e957-4dfc-8f9d-b6cdff122496"), Guid.Parse("ee07abb7-9490-4b9b-8c10-04d5950c63dd"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe7Step4Headline", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("15eec6a7-4d9a-4868-b85f-4638cb2a915a"), Guid.Parse("ee07abb7-9490-4b9b-8c10-04d5950c63dd"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/9", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("632b997e-1717-407a-8b64-3f338cb8649d"), Guid.Parse("ee07abb7-9490-4b9b-8c10-04d5950c63dd"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe7Step4Text1", null, null, null, null,  null));
            // Image widgets pass null for the text key and put the file name in the last
            // positional argument. Text widgets fill that slot with null, so the file name must
            // stay in that position.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("22b48a26-8d7c-4ac0-9157-34dee436ecbc"), Guid.Parse("ee07abb7-9490-4b9b-8c10-04d5950c63dd"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "foxi_plus_minus.png"));


            return models;
        }


        /// <summary>
        /// Text-only step with the same layout as steps 1 and 3; only the ids, keys and counter
        /// text differ.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            var models = new List<BaseModelGuid>();

            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("39defbf3-a92d-4cb5-b311-79fe80f29034"), Guid.Parse("9b583b56-2316-4aa6-997a-43b9f8bca24f"), "Level5Etappe7Step5Headline", "Level_5 Etappe_7_Screen_5", false, true, int.MaxValue, default(Guid)));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1d354370-11b7-4fe8-a2a9-977cbe6ab62b"), Guid.Parse("39defbf3-a92d-4cb5-b311-79fe80f29034"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe7Step5Headline", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("721a2394-a834-4f49-8e81-faba99fb5476"), Guid.Parse("39defbf3-a92d-4cb5-b311-79fe80f29034"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/9", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ec4f350f-e1d2-4b52-b21e-45525af38154"), Guid.Parse("39defbf3-a92d-4cb5-b311-79fe80f29034"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe7Step5Text1", null, null, null, null,  null));


            return models;
        }
        
        /// <summary>
        /// Same layout as step 4: three text widgets followed by an image at 8, here with a
        /// different file name.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            var models = new List<BaseModelGuid>();

            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("5b127605-e274-454d-8f0e-ba8175cabf1b"), Guid.Parse("9b583b56-2316-4aa6-997a-43b9f8bca24f"), "Level5Etappe7Step6Headline", "Level_5 Etappe_7_Screen_6", false, true, int.MaxValue, default(Guid)));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("95784b6b-3ddb-4b9d-bbe1-439caa64b87c"), Guid.Parse("5b127605-e274-454d-8f0e-ba8175cabf1b"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe7Step6Headline", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f4a7a24d-ed2d-41dc-99cb-2a44b3b0ed82"), Guid.Parse("5b127605-e274-454d-8f0e-ba8175cabf1b"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/9", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("02a32e49-a2bc-410d-b18e-3329bf9712c2"), Guid.Parse("5b127605-e274-454d-8f0e-ba8175cabf1b"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe7Step6Text1", null, null, null, null,  null));
            // Like step 4's image, the text key is null and the file name fills the last
            // positional slot.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5f035ea0-9de4-4ea9-98ed-114e4469e44f"), Guid.Parse("5b127605-e274-454d-8f0e-ba8175cabf1b"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "wegweiserherz.png"));


            return models;
        }

        /// <summary>
        /// Shares step 2's flag values and, like it, holds a List widget. Unlike step 2, no
        /// description follows the list.
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            var models = new List<BaseModelGuid>();
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("71029292-625b-404f-8356-54f41f1a8ec1"), Guid.Parse("9b583b56-2316-4aa6-997a-43b9f8bca24f"), "Level5Etappe7Step7Headline", "Level_5 Etappe_7_Screen_7", true, false, 0, default(Guid)));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("379b8e8a-ea49-44fe-aa7f-d99f5a91bdad"), Guid.Parse("71029292-625b-404f-8356-54f41f1a8ec1"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe7Step7Headline", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2d601df5-61fa-4542-8668-3abb1abc0fe5"), Guid.Parse("71029292-625b-404f-8356-54f41f1a8ec1"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/9", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1e4d42ca-fffe-47fb-a4c0-0f38141e0856"), Guid.Parse("71029292-625b-404f-8356-54f41f1a8ec1"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe7Step7Text1", null, null, null, null,  null));
            // Here widgetListType is MotiveFeelingSetter, with this step's own placeholder and
            // footer keys in the same positional slots as in step 2.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c9678dd9-ed9b-43d3-baad-1577954d0af1"), Guid.Parse("71029292-625b-404f-8356-54f41f1a8ec1"), 8, WidgetType.List, WidgetDataType.None, "8 List TextEntry ", "Level5Etappe7Step7Placeholder", "Level5Etappe7Step7Footer", null, null, null,  null, widgetListType: WidgetListType.MotiveFeelingSetter));

            return models;
        }

        /// <summary>
        /// Places an image between two descriptions: a description at 7, the image at 8 and a
        /// second description at 9.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            var models = new List<BaseModelGuid>();

            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("04ce6fb1-6ee7-4e69-83e1-be1980ccfed5"), Guid.Parse("9b583b56-2316-4aa6-997a-43b9f8bca24f"), "Level5Etappe7Step8Headline", "Level_5 Etappe_7_Screen_8", false, true, int.MaxValue, default(Guid)));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1923a462-aba2-4730-8302-0ba8f620af4f"), Guid.Parse("04ce6fb1-6ee7-4e69-83e1-be1980ccfed5"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe7Step8Headline", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7503ebba-09a1-413e-9f6d-01b9cbf00691"), Guid.Parse("04ce6fb1-6ee7-4e69-83e1-be1980ccfed5"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "8/9", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("338065d2-ee25-42ca-ad81-869454d55bad"), Guid.Parse("04ce6fb1-6ee7-4e69-83e1-be1980ccfed5"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe7Step8Text1", null, null, null, null,  null));
            // Image widget built the same way as in steps 4 and 6, with the file name in the last
            // positional slot and null as the text key.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e2fe2a3f-8624-4893-9497-0dd89c2bca27"), Guid.Parse("04ce6fb1-6ee7-4e69-83e1-be1980ccfed5"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "netzwerk.png"));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6dd466f9-aebc-4b88-86e9-18ecef312e71"), Guid.Parse("04ce6fb1-6ee7-4e69-83e1-be1980ccfed5"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level5Etappe7Step8Text2", null, null, null, null,  null));

            return models;
        }

        /// <summary>
        /// The final step builds a feedback screen from keys prefixed Shared rather than
        /// Level5Etappe7. The step model itself still carries this stage's headline key and screen
        /// name, so here the title widget's key differs from the step's headline key.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            var models = new List<BaseModelGuid>();

            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("c052faf2-3c55-4216-b8f8-63b71f104ba3"), Guid.Parse("9b583b56-2316-4aa6-997a-43b9f8bca24f"), "Level5Etappe7Step9Headline", "Level_5 Etappe_7_Screen_9", false, true, int.MaxValue, default(Guid)));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3a611ff0-c3b5-4f59-80f5-dbdf1683174d"), Guid.Parse("c052faf2-3c55-4216-b8f8-63b71f104ba3"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "SharedStepFeedbackHeadline", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5b7fdf18-48fe-4574-af83-81ec4b633293"), Guid.Parse("c052faf2-3c55-4216-b8f8-63b71f104ba3"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "9/9", null, null, null, null,  null));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("48aba310-71c5-41d6-9f3b-df6f601f39dd"), Guid.Parse("c052faf2-3c55-4216-b8f8-63b71f104ba3"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "SharedStepFeedbackText1", null, null, null, null,  null));
            // Rating widgets use the longer positional form of CreateWidgetModel, with filler
            // nulls, two double.MinValue values, two false values and two more nulls before the
            // ActionType. Every slot is positional, so the action type's place must be kept
            // exactly. The two ratings differ only in id, integer order value, data type, label
            // and text key.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7511b92c-3c39-4f26-8895-49ac267d6990"), Guid.Parse("c052faf2-3c55-4216-b8f8-63b71f104ba3"), 8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1 ", "SharedStepFeedbackText2", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("98eac1ca-c70d-4cf3-8f24-3b14d627d3e0"), Guid.Parse("c052faf2-3c55-4216-b8f8-63b71f104ba3"), 9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2 ", "SharedStepFeedbackText3", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating));
            // The review text at 10 comes directly before the button at 11 that carries
            // ActionType.RateApp.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1c87f228-7709-492a-9bed-03dcc1fe4c90"), Guid.Parse("c052faf2-3c55-4216-b8f8-63b71f104ba3"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "SharedAppReviewText", null, null, null, null,  null));
            // The button reuses the same long argument form and filler values as the two rating
            // widgets. Only the widget type, key and action type differ.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3da33082-1d8e-4352-a4bd-c8eae28bde2e"), Guid.Parse("c052faf2-3c55-4216-b8f8-63b71f104ba3"), 11, WidgetType.TextButton, WidgetDataType.None, "10 ContentDescription", "SharedAppReviewButton", null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.RateApp));
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ed638893-7e05-4758-987f-433989aed493"), Guid.Parse("c052faf2-3c55-4216-b8f8-63b71f104ba3"), 12, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ", "SharedStepFeedbackText4", null, null, null, null,  null));
            // Free-text feedback entry bound to WidgetDataType.FeedbackText. The key
            // SharedMyFeedback fills both the text slot and the next slot, which holds the footer
            // key in the List widgets of steps 2 and 7.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b02f2e77-a85a-49ec-b512-bb15483a4b93"), Guid.Parse("c052faf2-3c55-4216-b8f8-63b71f104ba3"), 13, WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry ", "SharedMyFeedback", "SharedMyFeedback", null, null, null, null,  null));

            return models;
        }
    }
}
