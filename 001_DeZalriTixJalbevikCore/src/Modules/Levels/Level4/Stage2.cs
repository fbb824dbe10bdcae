/*
 * Builds the complete model set for one stage of level 4: a level record, the stage record beneath
 * it, twelve step records and every widget shown on each step. CreateStageWithChildren is the only
 * public entry point. It calls one private builder per step and concatenates their results into a
 * single flat list. Nesting is expressed through GUIDs rather than through the list: each record's
 * first GUID is its own id and the second names its parent. Cross-step links are made by repeating
 * the same GUID, WidgetDataType or Iteration value in two places, all produced by one shared
 * WidgetFactory.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level4
{
    /// <summary>
    /// Implements ILoadableStage and keeps no state apart from the factory. Every call to
    /// CreateStageWithChildren rebuilds the list from the same hard-coded GUIDs, so two calls yield
    /// records carrying identical ids.
    /// </summary>
    public class Stage2 : ILoadableStage
    {
        /// <summary>
        /// Used by every builder method in this class. It is readonly and assigned only in the
        /// constructor, so a single factory instance creates every record this stage returns.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        public Stage2()
        {
            // Created here with its parameterless constructor; nothing outside this class supplies
            // or replaces the factory.
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// create the model for the page
        /// </summary>
        /// <returns>stageModel with children</returns>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // The list order follows the call order below: level and stage first, then steps 1,
            // 2a, 2b and 3 to 11. Within each builder, the step record comes first and its widgets
            // follow.
            var retVal = new List<BaseModelGuid>();

            // The level and stage records come first. They own the two GUIDs that later records
            // name as parents: 1b525883… for the level and 0e6537e7… for the stage.
            retVal.AddRange(CreateLevelAndStageModel());

            // Step 1 precedes both branch targets. Steps 2a and 2b are always added, because step
            // 1's buttons refer to them only by GUID and do not build them.
            retVal.AddRange(CreateStep1());
            retVal.AddRange(CreateStep2a());
            // Both branch steps end up in the list regardless of which one a user would reach;
            // choosing between them happens through the navigation GUIDs, not here.
            retVal.AddRange(CreateStep2b());
            // Step 3's GUID 33060e72… is the extra argument that step 2a passes to its step
            // record, so its position right after the branches matches that link.
            retVal.AddRange(CreateStep3());
            retVal.AddRange(CreateStep4());
            retVal.AddRange(CreateStep5());
            retVal.AddRange(CreateStep6());
            // Steps 7 and 8 form a pair: step 8 shows, with Iteration 3, the list that step 7
            // edits with the same Iteration value.
            retVal.AddRange(CreateStep7());
            // Step 9 displays the MyAcceptanceWish data that step 8's text entry is bound to.
            retVal.AddRange(CreateStep8());
            retVal.AddRange(CreateStep9());
            retVal.AddRange(CreateStep10());
            // Step 11 is last and shows the counter "11/11".
            retVal.AddRange(CreateStep11());

            // The result is flat. A consumer rebuilds the tree from the parent GUIDs; worked
            // chain: widget c455c11b… names step ffac7a5e…, which names stage 0e6537e7…, which
            // names level 1b525883….
            return retVal;
        }

        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // Two records are created. The level gets GUID 1b525883…. The stage gets 0e6537e7… as
            // its own id and repeats the level GUID as its second argument to attach it. Then come
            // title and subtitle keys, the string "EtappeOptimalWorkingTime", the icon file
            // "Icon_4_2.png" and the integers 0, 3 and 11. The last of these equals the
            // denominator used by every step counter in this class.
            return new List<BaseModelGuid>()
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("1b525883-8357-4a62-812f-d8966f94c96b")),

                _widgetFactory.CreateStageModel(Guid.Parse("0e6537e7-ab7d-485f-a5b5-4c827318756a"),
                    Guid.Parse("1b525883-8357-4a62-812f-d8966f94c96b"),
                    "Level4Etappe2Title",
                    "Level4Etappe2Subtitle",
                    "EtappeOptimalWorkingTime",
                    "Icon_4_2.png",
                    0,
                    3,
                    11
                ),
            };
        }

        private List<BaseModelGuid> CreateStep1()
        {
            // Step 1 has a title, a counter, a description and two image buttons that branch to
            // step 2a or 2b.
            var retVal = new List<BaseModelGuid>();

            // The second GUID is the stage id, which makes this step a child of the stage; every
            // step record below repeats it. The trailing values true, false, 0 recur on steps 4,
            // 6, 7 and 8, while steps 2a, 2b, 3, 5, 10 and 11 pass false, true, int.MaxValue.
            retVal.Add(_widgetFactory.CreateStepModel(Guid.Parse("ffac7a5e-ffb0-4938-8c7e-e9c9610a149c"),
                Guid.Parse("0e6537e7-ab7d-485f-a5b5-4c827318756a"),
                "Level4Etappe2Step1Headline",
                "Level_4 Etappe_2_Screen_1",
                true,
                false,
                0
            ));

            // The title widget's parent is this step's GUID. Its text key is the same headline key
            // given to the step record two statements above, a pattern that steps 1 to 10 follow.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c455c11b-c07c-410c-9707-aa00844df51b"),
                Guid.Parse("ffac7a5e-ffb0-4938-8c7e-e9c9610a149c"),
                6, //order     
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe2Step1Headline"));

            // The counter shares order 6 with the title. Its text "1/11" is a literal, not
            // computed from the step list, so adding or removing a step means editing every
            // counter string and the stage's final 11 by hand.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("11eda72e-7481-470c-95f2-0875bd3bb814"),
                Guid.Parse("ffac7a5e-ffb0-4938-8c7e-e9c9610a149c"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "1/11"
            ));

            // The description sits at order 7, directly after the title and counter pair.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e02f4933-a4e3-4a1d-93c2-b04027cdc055"),
                Guid.Parse("ffac7a5e-ffb0-4938-8c7e-e9c9610a149c"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                "Level4Etappe2Step1Text1"
            ));

            // actionType SwitchForPageNavigation with switchPageNavigationOption1 set to
            // 9bee10e3…, the GUID that CreateStep2a uses for its step record. Choosing this button
            // therefore leads to step 2a.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1eeec76b-98e2-4a31-a105-ca62f818498a"),
                Guid.Parse("ffac7a5e-ffb0-4938-8c7e-e9c9610a149c"),
                8,
                WidgetType.ImageButton,
                WidgetDataType.None,
                "8 ImageButton 1",
                imageOrIconSource1: "Daumenhoch_button_select.png",
                actionType: ActionType.SwitchForPageNavigation,
                switchPageNavigationOption1: Guid.Parse("9bee10e3-f309-4f0a-a79b-d776b3c09382")
            ));

            // This button targets c18e6e6e…, step 2b's GUID, and shares order 8 with the first
            // button. If either step GUID is changed, the matching option here must change as
            // well, or the button and the step no longer match.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("49f3e208-fb4d-4472-a803-30cc81ca6d44"),
                Guid.Parse("ffac7a5e-ffb0-4938-8c7e-e9c9610a149c"),
                8,
                WidgetType.ImageButton,
                WidgetDataType.None,
                "8 ImageButton 2",
                imageOrIconSource1: "Daumenrunter_button_select.png",
                actionType: ActionType.SwitchForPageNavigation,
                switchPageNavigationOption1: Guid.Parse("c18e6e6e-87df-4a6b-910a-40661d2d5ef7")
            ));

            return retVal;
        }

        //yes -> weiter zu step2a
        private List<BaseModelGuid> CreateStep2a()
        {
            // Unlike 2b, this step record receives an eighth argument, 33060e72…, which is step
            // 3's GUID. The list is built with a collection initializer instead of Add, with the
            // same result.
            var retVal = new List<BaseModelGuid>()
            {
                    _widgetFactory.CreateStepModel(Guid.Parse("9bee10e3-f309-4f0a-a79b-d776b3c09382"),
                    Guid.Parse("0e6537e7-ab7d-485f-a5b5-4c827318756a"),
                    "Level4Etappe2Step2aHeadline",
                    "Level_4 Etappe_2_Screen_2a",
                    false,
                    true,
                    int.MaxValue,
                    Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd")
                )
            };

            // The widgets' parent is 9bee10e3…, this step's own id, which is the GUID that step
            // 1's first button navigates to.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ec8d82c5-5dca-40ec-ae1c-f3b3231fdc07"),
                Guid.Parse("9bee10e3-f309-4f0a-a79b-d776b3c09382"),
                6, //order
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe2Step2aHeadline"));

            // The counter reads "2/11", exactly as on step 2b, so whichever branch is taken is
            // shown as the second of eleven steps.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c9f8630a-8d24-4b2f-8759-265a8623fe7c"),
                Guid.Parse("9bee10e3-f309-4f0a-a79b-d776b3c09382"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "2/11"
            ));

            // The body text uses this branch's own key, Step2aText1, which is the only content
            // that differs from step 2b apart from the headline.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9034e11e-e5c0-4572-bd2d-8894b2b1e8ef"),
                Guid.Parse("9bee10e3-f309-4f0a-a79b-d776b3c09382"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe2Step2aText1"
            ));

            return retVal;
        }

        //no -> weiter zu step2b
        private List<BaseModelGuid> CreateStep2b()
        {
            // Step 2b has the same layout as step 2a: title, counter and one description. Its step
            // record, however, ends at int.MaxValue and names no further step GUID.
            var retVal = new List<BaseModelGuid>();

            // The GUID c18e6e6e… must stay equal to switchPageNavigationOption1 of step 1's second
            // button.
            retVal.Add(_widgetFactory.CreateStepModel(Guid.Parse("c18e6e6e-87df-4a6b-910a-40661d2d5ef7"),
                Guid.Parse("0e6537e7-ab7d-485f-a5b5-4c827318756a"),
                "Level4Etappe2Step2bHeadline",
                "Level_4 Etappe_2_Screen_2b",
                false,
                true,
                int.MaxValue
            ));

            // The widgets that follow use c18e6e6e… as their parent, which keeps them apart from
            // step 2a's otherwise matching widgets.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a7eea281-b378-42b5-9624-8d74b1b51bd4"),
                Guid.Parse("c18e6e6e-87df-4a6b-910a-40661d2d5ef7"),
                6, //order
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe2Step2bHeadline"));

            // The counter again shows "2/11", which keeps the numbering of the two branches
            // aligned.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f213f297-ecce-4854-8e37-34fb161a7844"),
                Guid.Parse("c18e6e6e-87df-4a6b-910a-40661d2d5ef7"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "2/11"
            ));

            // The description key Step2bText1 carries this branch's text.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9b1aa8d7-72fb-4e6f-be84-08c8578dd23c"),
                Guid.Parse("c18e6e6e-87df-4a6b-910a-40661d2d5ef7"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe2Step2bText1"
            ));

            return retVal;
        }


        private List<BaseModelGuid> CreateStep3()
        {
            // Step 3 runs as follows: a description, three checkmarks, an image, a description,
            // three more checkmarks, a closing description and two images, with orders ascending
            // from 6 to 17.
            var retVal = new List<BaseModelGuid>();

            // This GUID is the one step 2a names in its extra step argument; changing it here
            // means changing it there too.
            retVal.Add(_widgetFactory.CreateStepModel(Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                Guid.Parse("0e6537e7-ab7d-485f-a5b5-4c827318756a"),
                "Level4Etappe2Step3Headline",
                "Level_4 Etappe_2_Screen_3",
                false,
                true,
                int.MaxValue
            ));

            // Order 6 is shared with the counter that follows, as on every step in this class.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9352d596-3b78-4dcf-b6e4-c7b5fdebfa6b"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                6, //order
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe2Step3Headline"));

            // "3/11" continues the count; both branch steps used 2.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("96e84db2-2db6-499d-b17d-37de1f0b0b67"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "3/11"
            ));

            // The first description, at order 7, introduces the first group of checkmarks.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f5a0e678-e7ce-4381-a962-7e257ac82e66"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe2Step3Text1"
            ));
            
            // The text key is passed positionally and bool1 by name, so the optional parameters
            // between them keep their defaults. Every TextItemCheckmark in this class passes
            // bool1: true.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6e25df83-0ffc-4f77-8c23-36631bdf4afe"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                8,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "8 TextItemCheckmark 1 ",
                "Level4Etappe2Step3CheckmarkText1",
                bool1: true
            ));
            // The second checkmark moves one order up, to 9.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("01caa4c5-bfb1-42a2-ac97-7b8ada2f7157"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                9,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "9 TextItemCheckmark 2 ",
                "Level4Etappe2Step3CheckmarkText2",
                bool1: true
            ));
            // The third checkmark, at 10, closes the first group.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b50a81e4-b237-4a19-9822-41e161f352f5"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                10,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "10 TextItemCheckmark 3 ",
                "Level4Etappe2Step3CheckmarkText3",
                bool1: true
            ));

            // The image is set only through the named parameter imageOrIconSource1, with no text
            // key. The same file "werkzeug.png" appears again at order 17.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("74377989-ac91-4b30-9ae8-d721066aadba"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                11,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "11 ContentImage ",
                imageOrIconSource1:"werkzeug.png"
            ));

            // The second description, at order 12, separates the two checkmark groups.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("70095d6a-4736-4362-a50f-28d0a751f3b7"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                12,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "12 ContentDescription ",
                "Level4Etappe2Step3Text2"
            )); 
            
            // The label numbering restarts at 1 for the second group, while the text keys continue
            // with CheckmarkText4 to CheckmarkText6, so labels and keys do not line up one to one.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("820830d7-a196-4a58-980f-4b985242e952"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                13,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "13 TextItemCheckmark 1 ",
                "Level4Etappe2Step3CheckmarkText4",
                bool1: true
            ));
            // Orders 13 to 15 keep rising by one, following the first group.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("614bc9cb-4302-4e65-bb9e-57e9d96fcca0"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                14,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "14 TextItemCheckmark 2 ",
                "Level4Etappe2Step3CheckmarkText5",
                bool1: true
            ));
            // The last checkmark in the second group uses CheckmarkText6.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d395139d-9bfa-4e86-aa03-9311d06c56c5"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                15,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "15 TextItemCheckmark 3 ",
                "Level4Etappe2Step3CheckmarkText6",
                bool1: true
            ));


            // The closing description at order 16 precedes the two images.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5f70bca6-fb5b-4e6c-bfed-900c0d7218f0"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                16,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "16 ContentDescription ",
                "Level4Etappe2Step3Text3"
            ));
            
            // This image and the next both use order 17; their labels are distinguished only by
            // "1" and "2".
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("12a7be3e-7b48-4909-bf91-c5dada72feb5"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                17,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "17 ContentImage 1",
                imageOrIconSource1:"werkzeug.png"
            ));
           
            // The second image at order 17 uses the file "Etappe2_1_25_2.png".
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2f5959ab-f6bc-4f49-966f-8c047b6dd6aa"),
                Guid.Parse("33060e72-98c3-4db0-b076-188ebf234dfd"),
                17,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "17 ContentImage 2",
                imageOrIconSource1:"Etappe2_1_25_2.png"
            ));




            return retVal;
        }
        
        private List<BaseModelGuid> CreateStep4()
        {
            // Step 4 consists of an opening description, seven TextItem2CategorySelectionBordered
            // items at orders 8 to 14, and a closing description at 15.
            var retVal = new List<BaseModelGuid>();

            // The step record uses true, false, 0, the same trailing values as step 1.
            retVal.Add(_widgetFactory.CreateStepModel(Guid.Parse("40b4a357-9229-429b-ad1d-cfebe5451e75"),
                Guid.Parse("0e6537e7-ab7d-485f-a5b5-4c827318756a"),
                "Level4Etappe2Step4Headline",
                "Level_4 Etappe_2_Screen_4",
                true,
                false,
                0));
            
            // The title reuses the step's headline key, Step4Headline.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3ed21382-0970-4bf7-809e-a829e099868b"),
                Guid.Parse("40b4a357-9229-429b-ad1d-cfebe5451e75"),
                6, //order
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe2Step4Headline"
            ));
            
            // "4/11" is the literal position in the count.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1c14f8cf-3fe8-426a-8cd6-614c57fdc5c6"),
                Guid.Parse("40b4a357-9229-429b-ad1d-cfebe5451e75"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "4/11"
            ));
            
            // This description introduces the category items.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("136ef20d-3efe-46ab-98e0-66795f205e8b"),
                Guid.Parse("40b4a357-9229-429b-ad1d-cfebe5451e75"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe2Step4Text1"
            )); 
            
            // Everything after the label is positional: the statement key, the key
            // "Level4Etappe2Step4Answer" shared by all seven items, then seven nulls that fill the
            // optional parameters in between so that the final integer lands in its slot. That
            // integer is 2 here; across the seven items it runs 2, 1, 1, 2, 1, 2, 2.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2ca66f2b-7735-4197-834b-58638dfc64ba"),
                Guid.Parse("40b4a357-9229-429b-ad1d-cfebe5451e75"),
                8,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "8 TextItemCategorySelectionBordered 1 ",
                "Level4Etappe2Step4Text2",
                "Level4Etappe2Step4Answer",
                null, null, null, null, null, null, null,
                2
            ));
            // Same shape as the first item, but with Text3 and a final value of 1.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9d724b8f-a2ef-4c11-9e1c-a2586185aacc"),
                Guid.Parse("40b4a357-9229-429b-ad1d-cfebe5451e75"),
                9,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "9 TextItemCategorySelectionBordered 2 ",
                "Level4Etappe2Step4Text3",
                "Level4Etappe2Step4Answer",
                null, null, null, null, null, null, null,
                1
            ));
            // Text4, final value 1.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f9ae21a5-2b13-4d32-a468-a9e0ecc81866"),
                Guid.Parse("40b4a357-9229-429b-ad1d-cfebe5451e75"),
                10,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "10 TextItemCategorySelectionBordered 3 ",
                "Level4Etappe2Step4Text4",
                "Level4Etappe2Step4Answer",
                null, null, null, null, null, null, null,
                1
            ));

            // Text5, final value 2. Removing one of the seven nulls would shift this integer into
            // a different parameter.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("188a9cd7-c93f-4946-97e4-38fea29ff706"),
                Guid.Parse("40b4a357-9229-429b-ad1d-cfebe5451e75"),
                11,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "11 TextItemCategorySelectionBordered 4 ",
                "Level4Etappe2Step4Text5",
                "Level4Etappe2Step4Answer",
                null, null, null, null, null, null, null,
                2
            ));
            // Text6, final value 1.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("34dbcbf9-13bb-49b1-91fe-5cbca46d445a"),
                Guid.Parse("40b4a357-9229-429b-ad1d-cfebe5451e75"),
                12,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "12 TextItemCategorySelectionBordered 5 ",
                "Level4Etappe2Step4Text6",
                "Level4Etappe2Step4Answer",
                null, null, null, null, null, null, null,
                1
            ));
            // Text7, final value 2.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("18751533-9632-49cc-9d30-a82231dc30ad"),
                Guid.Parse("40b4a357-9229-429b-ad1d-cfebe5451e75"),
                13,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "13 TextItemCategorySelectionBordered 6 ",
                "Level4Etappe2Step4Text7",
                "Level4Etappe2Step4Answer",
                null, null, null, null, null, null, null,
                2
            ));
            // Text8, final value 2, the last item at order 14.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("54ec2c31-6266-4d81-a3ae-0c42240db4fc"),
                Guid.Parse("40b4a357-9229-429b-ad1d-cfebe5451e75"),
                14,
                WidgetType.TextItem2CategorySelectionBordered,
                WidgetDataType.None,
                "14 TextItemCategorySelectionBordered 7 ",
                "Level4Etappe2Step4Text8",
                "Level4Etappe2Step4Answer",
                null, null, null, null, null, null, null,
                2
            ));

            // The closing description follows the seventh item at order 15.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a7e75f1c-ab5e-4c51-8464-30df7f0085c8"),
                Guid.Parse("40b4a357-9229-429b-ad1d-cfebe5451e75"),
                15,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "15 ContentDescription ",
                "Level4Etappe2Step4Text9"
            ));

            return retVal;
        }

        private List<BaseModelGuid> CreateStep5()
        {
            // Step 5 contains a title, a counter, a description and a single image.
            var retVal = new List<BaseModelGuid>();

            // The trailing false, true, int.MaxValue are written on one line here but mean the
            // same as on step 3.
            retVal.Add(_widgetFactory.CreateStepModel(Guid.Parse("f8b4a2cc-4b96-45cd-a481-8a8db7f122d6"),
                Guid.Parse("0e6537e7-ab7d-485f-a5b5-4c827318756a"),
                "Level4Etappe2Step5Headline",
                "Level_4 Etappe_2_Screen_5", false, true,
                int.MaxValue));

            // The title uses this step's own GUID, f8b4a2cc…, as its parent.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f9bde49c-5941-4a84-be49-f23b9e11f80c"),
                Guid.Parse("f8b4a2cc-4b96-45cd-a481-8a8db7f122d6"),
                6, //order
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe2Step5Headline"
            ));

            // The counter text is "5/11".
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("793282d0-4cdf-4008-8b83-7e08aa97d099"),
                Guid.Parse("f8b4a2cc-4b96-45cd-a481-8a8db7f122d6"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "5/11"
            ));

            // The description is placed at order 7.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a30946b6-7560-4a92-941a-dd0b284e07fa"),
                Guid.Parse("f8b4a2cc-4b96-45cd-a481-8a8db7f122d6"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe2Step5Text1"
            ));

            // The image "strategie.png" is given by name at order 8; the closing parenthesis on
            // the next line is only formatting.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e0a66b49-c6a0-4eb3-830b-fb9caf6f32d0"),
                Guid.Parse("f8b4a2cc-4b96-45cd-a481-8a8db7f122d6"),
                8,
                WidgetType.ContentImage, 
                WidgetDataType.None,
                "8 ContentImage ",
                imageOrIconSource1: "strategie.png")
            );

            return retVal;
        }

        private List<BaseModelGuid> CreateStep6()
        {
            // Step 6 shows four checkmarks and a description, then an image gallery whose choice
            // is read back by step 7.
            var retVal = new List<BaseModelGuid>();

            // The step record uses true, false, 0.
            retVal.Add(_widgetFactory.CreateStepModel(Guid.Parse("65150850-202d-4b31-b420-e1f3e4297599"),
                Guid.Parse("0e6537e7-ab7d-485f-a5b5-4c827318756a"),
                "Level4Etappe2Step6Headline",
                "Level_4 Etappe_2_Screen_6",
                true,
                false,
                0)
            );

            // The title at order 6 shares its headline key with the step record.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3f09a632-2e66-4b1e-a76c-6e54b4896ada"),
                Guid.Parse("65150850-202d-4b31-b420-e1f3e4297599"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe2Step6Headline"
            ));

            // The counter text is "6/11".
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f8e7369b-bd2e-41e4-82c8-a3f6c8f6f1fb"),
                Guid.Parse("65150850-202d-4b31-b420-e1f3e4297599"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "6/11"
            ));

            // The opening description comes before the checkmarks.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4676887e-00fc-4c61-9a31-db27f05a9ae8"),
                Guid.Parse("65150850-202d-4b31-b420-e1f3e4297599"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe2Step6Text1"
            ));

            // The four checkmarks take orders 8 to 11 and keys CheckmarkText1 to CheckmarkText4,
            // each passing bool1: true.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("71f47653-2795-472e-801a-9a658b692043"),
                Guid.Parse("65150850-202d-4b31-b420-e1f3e4297599"),
                8,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "8 TextItemCheckmark 1 ",
                "Level4Etappe2Step6CheckmarkText1",
                bool1: true
            ));

            // The second checkmark is at order 9.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("74695b7b-78c3-435f-b377-989e0cf81fec"),
                Guid.Parse("65150850-202d-4b31-b420-e1f3e4297599"),
                9,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "9 TextItemCheckmark 2 ",
                "Level4Etappe2Step6CheckmarkText2",
                bool1: true
            ));

            // The third checkmark is at order 10.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("00bac54f-0f56-4aa0-b200-5bc0da11975b"),
                Guid.Parse("65150850-202d-4b31-b420-e1f3e4297599"),
                10,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "10 TextItemCheckmark 3 ",
                "Level4Etappe2Step6CheckmarkText3",
                bool1: true
            ));
            // The fourth checkmark, at order 11, is the last before the gallery text.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("35e020e1-6970-4758-8633-a1fe26aee51d"),
                Guid.Parse("65150850-202d-4b31-b420-e1f3e4297599"),
                11,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "11 TextItemCheckmark 4 ",
                "Level4Etappe2Step6CheckmarkText4",
                bool1: true
            ));

            // This description at order 12 comes directly before the gallery.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("93a179de-4525-42fa-9c7b-faf40f7e5519"),
                Guid.Parse("65150850-202d-4b31-b420-e1f3e4297599"),
                12,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "12 ContentDescription ",
                "Level4Etappe2Step6Text2"
            ));

            // The gallery is bound to ChosenJalbevikImage with priority 3. Step 7 reads the same
            // data type with the same priority, so the two screens are linked through that data
            // type.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4be1dcd4-215d-4e4c-8168-dc03fb59d3d0"),
                Guid.Parse("65150850-202d-4b31-b420-e1f3e4297599"),
                13,
                WidgetType.ImageGallery,
                WidgetDataType.ChosenJalbevikImage,
                "13 ImageGallery",
                Iteration: 3
            ));

            return retVal;
        }
        
        private List<BaseModelGuid> CreateStep7()
        {
            // Step 7 shows the image chosen in step 6, a help button and an editable list, all
            // tied together by Iteration 3.
            var retVal = new List<BaseModelGuid>();

            // The step record uses true, false, 0 and has GUID f8be5e8a….
            retVal.Add(_widgetFactory.CreateStepModel(Guid.Parse("f8be5e8a-b447-4a1f-b7a5-4f3766cc17c3"),
                Guid.Parse("0e6537e7-ab7d-485f-a5b5-4c827318756a"),
                "Level4Etappe2Step7Headline",
                "Level_4 Etappe_2_Screen_7",
                true,
                false,
                0)
            );

            // The title at order 6 uses Step7Headline.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8b3c5aa0-a348-4aa3-a9eb-826099fe962e"),
                Guid.Parse("f8be5e8a-b447-4a1f-b7a5-4f3766cc17c3"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe2Step7Headline"
            ));

            // The counter text is "7/11".
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e0852d81-d6e5-4af7-87fd-01e924b7894b"),
                Guid.Parse("f8be5e8a-b447-4a1f-b7a5-4f3766cc17c3"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "7/11"
            ));

            // This description introduces the chosen image.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d58f7575-0137-44a3-8292-cfb8cb638472"),
                Guid.Parse("f8be5e8a-b447-4a1f-b7a5-4f3766cc17c3"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe2Step7Text1"
            ));

            // The image has no fixed file. Its source is the ChosenJalbevikImage data, the same
            // type step 6's gallery fills.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c0885041-9b41-4f59-b136-c4bb4541b3e2"),
                Guid.Parse("f8be5e8a-b447-4a1f-b7a5-4f3766cc17c3"),
                8,
                WidgetType.ContentImage,
                WidgetDataType.ChosenJalbevikImage,
                "8 ContentImage",
                Iteration: 3
            ));

            // The description at order 9 comes after the bound image.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("db8d3366-4b46-49dc-a52d-5c8aa0463f77"),
                Guid.Parse("f8be5e8a-b447-4a1f-b7a5-4f3766cc17c3"),
                9,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "9 ContentDescription ",
                "Level4Etappe2Step7Text2"
            ));

            // The help button uses ShowScrollableOkDialog with popupTitle and popupMessage keys
            // instead of a navigation target, so no switchPageNavigationOption is passed.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a25ac9cc-dc8e-452d-affe-3dd4391a0cb2"),
                Guid.Parse("f8be5e8a-b447-4a1f-b7a5-4f3766cc17c3"),
                10,
                WidgetType.ImageButton,
                WidgetDataType.None,
                "10 ImageButton",
                imageOrIconSource1: "questionmark.png",
                actionType: ActionType.ShowScrollableOkDialog,
                popupTitle: "Level4Etappe2Step7HelpTitle",
                popupMessage: "Level4Etappe2Step7HelpText"
            ));

            // The list type is IdeasAboutPicturesTextEntry with Iteration 3, the same value as the
            // gallery and image, and the same value that step 8's IdeasAboutPicturesTextView list
            // uses. The keys text1 and text2 are passed by name.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("640d5b4d-c144-410a-a6d2-0f03963985c9"),
                Guid.Parse("f8be5e8a-b447-4a1f-b7a5-4f3766cc17c3"),
                11,
                WidgetType.List,
                WidgetDataType.None,
                "11 List",
                text1: "Level3Etappe2Step4Placeholder",
                text2: "Level4Etappe2Step7Text2",
                widgetListType:WidgetListType.IdeasAboutPicturesTextEntry,
                Iteration:3
            ));

            return retVal;
        }
        
        private List<BaseModelGuid> CreateStep8()
        {
            // Step 8 shows step 7's list in read-only form and then asks for one text entry.
            var retVal = new List<BaseModelGuid>();

            // The step record uses true, false, 0.
            retVal.Add(_widgetFactory.CreateStepModel(Guid.Parse("cb3e18cd-f9f2-49a4-b88d-1fe047fb33d5"),
                Guid.Parse("0e6537e7-ab7d-485f-a5b5-4c827318756a"),
                "Level4Etappe2Step8Headline",
                "Level_4 Etappe_2_Screen_8",
                true,
                false,
                0
            ));

            // The title reuses Step8Headline.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("85c76aa8-3c9c-4bb6-8ad3-ffa242bc482c"),
                Guid.Parse("cb3e18cd-f9f2-49a4-b88d-1fe047fb33d5"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe2Step8Headline"
            ));

            // The counter text is "8/11".
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("59332f79-75a1-458f-861c-9a893037f25b"),
                Guid.Parse("cb3e18cd-f9f2-49a4-b88d-1fe047fb33d5"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "8/11"
            ));

            // This description precedes the list view.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0a2db50b-7ec9-4bae-ae07-621df1726232"),
                Guid.Parse("cb3e18cd-f9f2-49a4-b88d-1fe047fb33d5"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe2Step8Text1"
            ));

            // The list type is IdeasAboutPicturesTextView with Iteration 3, matching step 7's
            // entry list. Its label reads "8 TextItemBordered" while its WidgetType is List.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ab6b6490-9dc2-4c62-9bc8-709797aa0180"),
                Guid.Parse("cb3e18cd-f9f2-49a4-b88d-1fe047fb33d5"),
                8,
                WidgetType.List,
                WidgetDataType.None,
                "8 TextItemBordered",
                widgetListType: WidgetListType.IdeasAboutPicturesTextView,
                Iteration: 3
            ));

            // The description at order 9 introduces the text entry.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("00423bc4-59b5-4812-b015-aab1ee522ff5"),
                Guid.Parse("cb3e18cd-f9f2-49a4-b88d-1fe047fb33d5"),
                9,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "9 ContentDescription ",
                "Level4Etappe2Step8Text2"
            ));

            // The TextEntry is bound to MyAcceptanceWish. Step 9's TextItemBordered names the same
            // data type with no text key, so both widgets point at the same data.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a0a0cfb5-b6d3-4c85-a66f-08c9e73b63c4"),
                Guid.Parse("cb3e18cd-f9f2-49a4-b88d-1fe047fb33d5"),
                10,
                WidgetType.TextEntry,
                WidgetDataType.MyAcceptanceWish,
                "10 TextEntry ",
                text1: "Level4Etappe2Step8Placeholder",
                text2: "Level4Etappe2Step8Footer"
            ));

            return retVal;
        }
        
        private List<BaseModelGuid> CreateStep9()
        {
            // Step 9 displays the acceptance wish, three checkboxes and a closing text.
            var retVal = new List<BaseModelGuid>();

            // The trailing values are true, false, 2. This is the only step here whose last value
            // is neither 0 nor int.MaxValue.
            retVal.Add(_widgetFactory.CreateStepModel(Guid.Parse("2d1bc363-4d52-4715-a084-1af7ffdfcca7"),
                Guid.Parse("0e6537e7-ab7d-485f-a5b5-4c827318756a"),
                "Level4Etappe2Step9Headline",
                "Level_4 Etappe_2_Screen_9",
                true,
                false,
                2
            ));

            // The title uses Step9Headline.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8146667f-28d5-4410-a457-4cf986694f77"),
                Guid.Parse("2d1bc363-4d52-4715-a084-1af7ffdfcca7"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe2Step9Headline"
            ));

            // The counter text is "9/11".
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b2990c00-e880-44a2-9a7d-b9882238cec6"),
                Guid.Parse("2d1bc363-4d52-4715-a084-1af7ffdfcca7"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "9/11"
            ));

            // The opening description is at order 7.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2ca0c0f5-6012-4fa9-8ae4-f69571f8c903"),
                Guid.Parse("2d1bc363-4d52-4715-a084-1af7ffdfcca7"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe2Step9Text1"
            ));

            // Only the label is passed. The displayed content comes from the MyAcceptanceWish data
            // type that step 8 is bound to.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("19a638a7-f72c-4549-956a-b18ae5ebee70"),
                Guid.Parse("2d1bc363-4d52-4715-a084-1af7ffdfcca7"),
                8,
                WidgetType.TextItemBordered,
                WidgetDataType.MyAcceptanceWish,
                "8 TextItemBordered"
            ));

            // This description at order 9 introduces the checkboxes.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c7b10950-d521-4875-9134-a8e2f6a2437d"),
                Guid.Parse("2d1bc363-4d52-4715-a084-1af7ffdfcca7"),
                9,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "9 ContentDescription ",
                "Level4Etappe2Step9Text2"
            ));

            // There are three CheckboxTextItem widgets at orders 10 to 12. Each is typed
            // WidgetDataItem, uses the SwitchCheckbox action and has its own key, Text3 to Text5.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d2046c08-ec67-4244-ae48-a9c8d9da7798"),
                Guid.Parse("2d1bc363-4d52-4715-a084-1af7ffdfcca7"),
                10,
                WidgetType.CheckboxTextItem,
                WidgetDataType.WidgetDataItem,
                "10 CheckboxTextItem 1 ",
                "Level4Etappe2Step9Text3",
                actionType:ActionType.SwitchCheckbox
            ));
            // The second checkbox uses Text4.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("39a86a6b-2c3c-44f3-9cc6-0e663cb6d86f"),
                Guid.Parse("2d1bc363-4d52-4715-a084-1af7ffdfcca7"),
                11,
                WidgetType.CheckboxTextItem,
                WidgetDataType.WidgetDataItem,
                "11 CheckboxTextItem 2 ",
                "Level4Etappe2Step9Text4",
                actionType:ActionType.SwitchCheckbox
            ));
            // The third checkbox uses Text5.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("611f0187-7df9-4ec6-901d-142b66fbc990"),
                Guid.Parse("2d1bc363-4d52-4715-a084-1af7ffdfcca7"),
                12,
                WidgetType.CheckboxTextItem,
                WidgetDataType.WidgetDataItem,
                "12 CheckboxTextItem 3 ",
                "Level4Etappe2Step9Text5",
                actionType:ActionType.SwitchCheckbox
            ));

            // The closing description at order 13 ends the step.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("40d772b2-ea1b-4f0e-bcb0-38d1606b5fb7"),
                Guid.Parse("2d1bc363-4d52-4715-a084-1af7ffdfcca7"),
                13,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "13 ContentDescription ",
                "Level4Etappe2Step9Text6"
            ));

            return retVal;
        }

        private List<BaseModelGuid> CreateStep10()
        {
            // Step 10 is minimal: a title, the counter "10/11" and one description.
            var retVal = new List<BaseModelGuid>();

            // The step record uses false, true, int.MaxValue, like steps 2a, 2b, 3, 5 and 11.
            retVal.Add(_widgetFactory.CreateStepModel(Guid.Parse("6fe4b77f-0723-4367-aa0a-4819d9c29551"),
                Guid.Parse("0e6537e7-ab7d-485f-a5b5-4c827318756a"),
                "Level4Etappe2Step10Headline",
                "Level_4 Etappe_2_Screen_10",
                false, true,
                int.MaxValue
            ));

            // The title reuses Step10Headline.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1fca61b6-7d67-43a6-8bad-c34648439a4c"),
                Guid.Parse("6fe4b77f-0723-4367-aa0a-4819d9c29551"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level4Etappe2Step10Headline"
            ));

            // The counter text is "10/11".
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("747a31f1-706b-49c0-88d2-303944e70a33"),
                Guid.Parse("6fe4b77f-0723-4367-aa0a-4819d9c29551"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "10/11"
            ));

            // This single description is the only content on the step.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("43fdf834-29f6-4447-8238-648a602f5ff1"),
                Guid.Parse("6fe4b77f-0723-4367-aa0a-4819d9c29551"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level4Etappe2Step10Text1"
            ));

            return retVal;
        }

        private List<BaseModelGuid> CreateStep11()
        {
            // Step 11 is the feedback step. Its widget keys begin with "Shared" instead of
            // Level4Etappe2, and unlike steps 1 to 10 its title does not reuse the step's headline
            // key.
            var retVal = new List<BaseModelGuid>();

            // The step record keeps the Level4Etappe2Step11Headline key, even though the title
            // widget below uses SharedStepFeedbackHeadline.
            retVal.Add(_widgetFactory.CreateStepModel(Guid.Parse("a3584c81-cee1-487c-bd09-899b998b3091"),
                Guid.Parse("0e6537e7-ab7d-485f-a5b5-4c827318756a"),
                "Level4Etappe2Step11Headline",
                "Level_4 Etappe_2_Screen_11",
                false, true,
                int.MaxValue
            ));

            // The title key differs from the headline key passed to the step record above.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("371763c3-87ec-4c02-a823-fad6018cc9c9"),
                Guid.Parse("a3584c81-cee1-487c-bd09-899b998b3091"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "SharedStepFeedbackHeadline"
            ));

            // "11/11" equals the final integer passed to CreateStageModel.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c0876a9b-a76a-46f0-9bcf-c848f8339006"),
                Guid.Parse("a3584c81-cee1-487c-bd09-899b998b3091"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "11/11"
            ));

            // The first shared feedback description is at order 7.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e2d18a6f-32dd-4cb5-930c-9d7bafb776c4"),
                Guid.Parse("a3584c81-cee1-487c-bd09-899b998b3091"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "SharedStepFeedbackText1"
            ));

            // There are two TextItemRating widgets with the SetRating action. Each is bound to its
            // own data type, FeedbackStarRating1 or FeedbackStarRating2, so the two ratings are
            // stored separately.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4273565f-6403-4556-84fc-99c240d89d1c"),
                Guid.Parse("a3584c81-cee1-487c-bd09-899b998b3091"),
                8,
                WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating1,
                "8 TextItemRating 1 ",
                "SharedStepFeedbackText2",
                actionType:ActionType.SetRating
            ));

            // The second rating uses FeedbackStarRating2 and SharedStepFeedbackText3.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fefbe293-ad7d-4597-ad12-026a22600e90"),
                Guid.Parse("a3584c81-cee1-487c-bd09-899b998b3091"),
                9,
                WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating2,
                "9 TextItemRating 2 ",
                "SharedStepFeedbackText3",
                actionType: ActionType.SetRating
            ));
            // This description at order 10 precedes the free-text field.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d9aca4ac-bc8a-49b6-baff-3fb676a0dc78"),
                Guid.Parse("a3584c81-cee1-487c-bd09-899b998b3091"),
                10,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "10 ContentDescription ",
                "SharedStepFeedbackText4"
            ));

            // The TextEntry is bound to FeedbackText. "SharedMyFeedback" is passed twice,
            // positionally, so it fills the same two text slots that step 4's statement and answer
            // keys occupy.
            retVal.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ab0b939e-4099-4c2b-96c8-2d3d528121e7"),
                Guid.Parse("a3584c81-cee1-487c-bd09-899b998b3091"),
                11,
                WidgetType.TextEntry,
                WidgetDataType.FeedbackText,
                "11 TextEntry ",
                "SharedMyFeedback",
                "SharedMyFeedback"
            ));

            return retVal;
        }
    }
}
