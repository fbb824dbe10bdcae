/*
 * Builds one stage's whole content as a flat list of models: a level model, a stage model, then
 * fourteen steps, each a step model followed by the widget models placed on it. Every model gets a
 * fixed GUID parsed from a literal. Parent links exist only as repeated literals: the stage passes
 * the level's GUID, each step passes the stage's GUID, and each widget passes its step's GUID as
 * its second argument. All construction goes through the one WidgetFactory held by the instance,
 * and CreateStageWithChildren joins the step builders' separate lists in numeric order. Text
 * arguments are key strings and image file names that this code passes on without reading.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;


namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    /// <summary>
    /// The class holds no data besides the factory and builds everything on demand. Calling
    /// CreateStageWithChildren twice parses the same GUID literals again, so both calls hand the
    /// factory identical ids and values.
    /// </summary>
    public class Stage5 : ILoadableStage
    {
        /// <summary>
        /// One factory serves every builder method. It is readonly and assigned only in the
        /// constructor, so all models of one Stage5 come from the same factory instance.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Takes no arguments and creates its own factory rather than receiving one, so any state
        /// the factory keeps stays private to this Stage5.
        /// </summary>
        public Stage5()
        {
            _widgetFactory = new WidgetFactory();
        }
        
        /// <summary>
        /// Returns the whole stage as one flat list: level, then stage, then steps 1 to 14, and
        /// within each step the step model before its widgets. Nothing but the GUID arguments ties
        /// a child to its parent, so when editing, both the order of these calls and the GUID
        /// literals must stay consistent.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            var models = new List<BaseModelGuid>();
            // Level and stage go in first, so every parent GUID used later already belongs to a
            // model earlier in the list. Each step method keeps the same rule by adding its step
            // model before its widgets.
            models.AddRange(CreateLevelAndStageModel());           
            // Step builders run in numeric order. Each StepCounter text such as "1/14" is a
            // literal string, so adding, removing or reordering a call here needs matching edits
            // to every counter string.
            models.AddRange(CreateStep1());
            models.AddRange(CreateStep2());
            models.AddRange(CreateStep3());
            models.AddRange(CreateStep4());
            models.AddRange(CreateStep5());
            models.AddRange(CreateStep6());
            models.AddRange(CreateStep7());
            models.AddRange(CreateStep8());
            models.AddRange(CreateStep9());
            models.AddRange(CreateStep10());
            models.AddRange(CreateStep11());
            models.AddRange(CreateStep12());
            models.AddRange(CreateStep13());
            models.AddRange(CreateStep14());
            // A new list is built on each call and handed to the caller. Nothing is cached in this
            // class, so changes the caller makes to the list do not affect later calls.
            return models;
        }

        /// <summary>
        /// The level GUID literal appears twice, once as the level's own id and once as the stage's
        /// parent argument. Both copies must stay identical or the stage no longer points at this
        /// level.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // Guid.Parse throws FormatException on a malformed literal. Since every GUID in this
            // class is parsed when the method runs, a typo only shows up when
            // CreateStageWithChildren is called, not at compile time.
            return new List<BaseModelGuid>
            {                
                _widgetFactory.CreateLevelModel(Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7")), 
                _widgetFactory.CreateStageModel(
                    Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                    Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7"), 
                    "Level5Etappe5Title", 
                    "Level5Etappe5Subtitle",
                    "EtappeOptimalWorkingTime",
                    "Icon_5_5.png",
                    0f,
                    7,
                    14)
            };
        }

        // step 1
        private List<BaseModelGuid> CreateStep1()
        {
            // Each step method fills its own local list, so no step can see or change another
            // step's models.
            var models = new List<BaseModelGuid>();

            // The stage's GUID is the second argument here and in all thirteen other
            // CreateStepModel calls. Changing the stage id means changing it in every step method.
            // Step 1 passes false, true and Int32.MaxValue, the same three values as steps 7, 10,
            // 11, 13 and 14. The other steps all pass true, false and 0.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("2842f63b-6f00-419d-abf8-84589e659af1"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step1Headline", "Level_5 Etappe_5_Screen_1", false, true, Int32.MaxValue));

            // The title widget reuses the step's own headline key. Its integer argument, 6, is
            // also the number that begins the label string, and every widget call in this class
            // keeps that match. The title and the counter both use 6.
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("aa60e027-7c20-4768-a45f-1846a4d624e1"),
                Guid.Parse("2842f63b-6f00-419d-abf8-84589e659af1"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",
                "Level5Etappe5Step1Headline"));
            
            // The counter text is fixed, not computed from the step's position in
            // CreateStageWithChildren.
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("b00211d7-e6a2-4cdd-82d2-f323d1f3f095"),
                Guid.Parse("2842f63b-6f00-419d-abf8-84589e659af1"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "1/14"));

            // When copying a widget call like this one, give the copy a new first GUID. Only the
            // second GUID should repeat the step's id.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f6b3f946-2030-456f-b6bf-06af79ab6e4b"),
                Guid.Parse("2842f63b-6f00-419d-abf8-84589e659af1"), 7, WidgetType.ContentDescription, WidgetDataType.None, 
                "7 ContentDescription ", "Level5Etappe5Step1Text1"));

            // For ContentImage the file name sits in the sixth slot after the label, so five nulls
            // fill the slots before it. Step 13 uses the same layout with a different file name.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f4130862-c992-4517-90a7-5984209a6fd4"),
                Guid.Parse("2842f63b-6f00-419d-abf8-84589e659af1"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", 
                null, null, null, null, null, "selbstwirksam.png"));
            
            // This step collects four widgets and no input widget.
            return models;
        }
        
        // step 2
        private List<BaseModelGuid> CreateStep2()
        {
            var models = new List<BaseModelGuid>();

            // The true, false, 0 combination is passed for this step, unlike the false, true,
            // Int32.MaxValue of step 1.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("9192a176-c784-49bf-a61c-17a4fa4a70e3"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step2Headline", "Level_5 Etappe_5_Screen_2", true, false, 0));

            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("5033f970-1868-4be5-826d-346d8fe11eba"),
                Guid.Parse("9192a176-c784-49bf-a61c-17a4fa4a70e3"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",
                "Level5Etappe5Step2Headline"));
            
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("23a1192a-482a-47f6-8a49-d8736914beed"),
                Guid.Parse("9192a176-c784-49bf-a61c-17a4fa4a70e3"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "2/14"));

            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7e5dc46e-306f-4e45-9ea0-437cfc00c410"),
                Guid.Parse("9192a176-c784-49bf-a61c-17a4fa4a70e3"), 7, WidgetType.ContentDescription, WidgetDataType.None, 
                "7 ContentDescription ", "Level5Etappe5Step2Text1"));
            
            // This List widget passes a placeholder and a footer key, and every other argument is
            // positional. The run of seven nulls, two Double.MinValue values, two false values and
            // two more nulls must keep its length so that ActionType, the three None enum values,
            // the two Guid.Empty values and the WidgetListType each reach their own parameter.
            // Only the WidgetListType and the keys set this list apart from the one on step 3.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("48319289-1ac6-4601-b7c8-8d34b8931231"),
                Guid.Parse("9192a176-c784-49bf-a61c-17a4fa4a70e3"), 8, WidgetType.List, WidgetDataType.None, 
                "8 List TextEntry ", "Level5Etappe5Step2Placeholder", "Level5Etappe5Step2Footer", null, null, null, null, 
                null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.None, AttitudesEnum.None, 
                CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.PositiveSelfEfficacyBeliefs));

            // Returns the step model and its four widgets.
            return models;
        }
        
        
        // step 3
        private List<BaseModelGuid> CreateStep3()
        {
            var models = new List<BaseModelGuid>();

            // Same step settings as step 2: true, false and 0.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("cb3c645d-96b7-405a-b480-04a8442e576d"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step3Headline", "Level_5 Etappe_5_Screen_3", true, false, 0));

            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("adb2ec3a-4188-47ea-b465-8a9740f22688"),
                Guid.Parse("cb3c645d-96b7-405a-b480-04a8442e576d"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",
                "Level5Etappe5Step3Headline"));
            
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("522c9530-6da1-4e92-85d5-e7036bbbf391"),
                Guid.Parse("cb3c645d-96b7-405a-b480-04a8442e576d"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "3/14"));
            
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("7e17b8f6-fccc-4d14-9bb9-926aea4effde"),
                Guid.Parse("cb3c645d-96b7-405a-b480-04a8442e576d"), 7, WidgetType.ContentDescription, WidgetDataType.None , 
                "7 ContentDescription ", "Level5Etappe5Step3Text1"));
            
            // Same positional layout as step 2's list. Only the keys, the ids and the
            // WidgetListType, NegativeSelfEfficacyBeliefs, differ.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f62455fa-c717-4b42-bf82-cb083bd79ba2"),
                Guid.Parse("cb3c645d-96b7-405a-b480-04a8442e576d"), 8, WidgetType.List, WidgetDataType.None, 
                "8 List TextEntry ", "Level5Etappe5Step3Placeholder", "Level5Etappe5Step3Footer", null, null, null, null, 
                null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None,
                UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.NegativeSelfEfficacyBeliefs));

            return models;
        }
        
        // step 4
        private List<BaseModelGuid> CreateStep4()
        {
            var models = new List<BaseModelGuid>();

            // Step 4 pairs a display item with an entry that carries both placeholder and footer
            // keys.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("c7ff3540-7d23-4dce-b6cb-f3130d30f8c5"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step4Headline", "Level_5 Etappe_5_Screen_4", true, false, 0));

            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("7df9a026-706c-44ba-8c57-2c98394fde71"),
                Guid.Parse("c7ff3540-7d23-4dce-b6cb-f3130d30f8c5"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",
                "Level5Etappe5Step4Headline"));
            
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("8816b82b-c894-466b-b59b-8f58f37631af"),
                Guid.Parse("c7ff3540-7d23-4dce-b6cb-f3130d30f8c5"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "4/14"));

            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a1d80cf4-f466-40b5-95ec-4305d3325fd4"),
                Guid.Parse("c7ff3540-7d23-4dce-b6cb-f3130d30f8c5"), 7, WidgetType.ContentDescription, WidgetDataType.None, 
                "7 ContentDescription ", "Level5Etappe5Step4Text1"));

            // This bordered item has no text key and carries only its WidgetDataType,
            // NegativeSelfEfficacyBelief. That name matches step 3's list type, but it is a value
            // of a different enum.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("328e99a9-2c14-4c70-9833-e98ab0cd053c"),
                Guid.Parse("c7ff3540-7d23-4dce-b6cb-f3130d30f8c5"), 8, WidgetType.TextItemBordered, WidgetDataType.NegativeSelfEfficacyBelief,  "8 TextItemBordered"));
            
            // The text entry is tagged WidgetDataItem. Its integer, 9, follows the bordered item's
            // 8, and it passes a footer key as well as a placeholder key.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("939fbc69-7991-4bc3-bc4a-719d0fc2d867"),
                Guid.Parse("c7ff3540-7d23-4dce-b6cb-f3130d30f8c5"), 9, WidgetType.TextEntry, WidgetDataType.WidgetDataItem, 
                "9 TextEntry ", "Level5Etappe5Step4Placeholder", "Level5Etappe5Step4Footer"));

            return models;
        }

        // step 5
        private List<BaseModelGuid> CreateStep5()
        {
            // Step 5 holds three groups of description, text entry and numeric slider. The
            // integers rise by one from 7 to 15 across them, with each group's description coming
            // first.
            var models = new List<BaseModelGuid>();

            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("06a83882-73fe-4d17-8d13-cf1f1ad98db4"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step5Headline", "Level_5 Etappe_5_Screen_5", true, false, 0));

            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("58b04772-8e30-497e-9538-a545e9af6177"),
                Guid.Parse("06a83882-73fe-4d17-8d13-cf1f1ad98db4"), 6, WidgetType.ContentTitle, WidgetDataType.None , "6 ContentTitle ",
                "Level5Etappe5Step5Headline"));
                        
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("3a85c931-68f3-4dd4-b640-f08cdeac6d61"),
                Guid.Parse("06a83882-73fe-4d17-8d13-cf1f1ad98db4"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "5/14"));

            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3eb2e4ae-e3b8-4f78-826a-7dbe6efc5677"),
                Guid.Parse("06a83882-73fe-4d17-8d13-cf1f1ad98db4"), 7, WidgetType.ContentDescription, WidgetDataType.None , 
                "7 ContentDescription ", "Level5Etappe5Step5Text1"));

            // Only a placeholder key is passed, so no footer key is given. The parameters after it
            // are left out of the call altogether.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("baf227bc-15db-47bd-a5f4-017eae67a862"),
                Guid.Parse("06a83882-73fe-4d17-8d13-cf1f1ad98db4"), 8, WidgetType.TextEntry, WidgetDataType.WidgetDataItem, 
                "8 TextEntry ", "Level5Etappe5Step5Placeholder1"));
            
            // The slider passes ActionType.CanContinueOnSliderChange and stops right after it, so
            // the enum, GUID and list-type parameters are omitted. After the slider key come eight
            // nulls, two Double.MinValue values, two false values and two nulls. The other two
            // sliders on this step use the same count.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("beb4ca7d-f0f3-4799-82db-8165792cea7e"),
                Guid.Parse("06a83882-73fe-4d17-8d13-cf1f1ad98db4"), 9, WidgetType.TextItemNumericSlider, WidgetDataType.WidgetDataItem,
                "9 TextItemNumericSlider ","Level5Etappe5Step5Slider1", null,null, 
                null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.CanContinueOnSliderChange));

            // The second group starts here with its own description key, Text2.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("43839dba-973f-4a73-b4fb-66546c10cd85"),
                Guid.Parse("06a83882-73fe-4d17-8d13-cf1f1ad98db4"), 10, WidgetType.ContentDescription, WidgetDataType.None, 
                "10 ContentDescription ", "Level5Etappe5Step5Text2"));
            
            // This is the second entry. Like the first, it passes only a placeholder key.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f055206d-56cb-4096-abf8-f45aaa290f47"),
                Guid.Parse("06a83882-73fe-4d17-8d13-cf1f1ad98db4"), 11, WidgetType.TextEntry, WidgetDataType.WidgetDataItem, 
                "11 TextEntry ", "Level5Etappe5Step5Placeholder2"));
            
            // The line breaks fall differently from the other sliders, but the count of nulls
            // after the key is still eight. ActionType therefore lands in the same parameter as in
            // the first and third sliders.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("59e1ad39-c7e6-43b9-99ea-86180227a81b"),
                Guid.Parse("06a83882-73fe-4d17-8d13-cf1f1ad98db4"), 12, WidgetType.TextItemNumericSlider, WidgetDataType.WidgetDataItem,
                "12 TextItemNumericSlider ",
                "Level5Etappe5Step5Slider2",null,null, null, null, 
                 null, null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.CanContinueOnSliderChange));

            // The third group begins here, using integer 13 for both the widget and its label.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("726730f2-30c7-486f-af2f-b8abb2b999af"),
                Guid.Parse("06a83882-73fe-4d17-8d13-cf1f1ad98db4"), 13, WidgetType.ContentDescription, WidgetDataType.None, 
                "13 ContentDescription ", "Level5Etappe5Step5Text3"));
            
            // This is the third entry, with placeholder key Placeholder3 and no footer.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3a4907ef-f9d3-487e-a1de-6921c072b64b"),
                Guid.Parse("06a83882-73fe-4d17-8d13-cf1f1ad98db4"), 14, WidgetType.TextEntry, WidgetDataType.WidgetDataItem, 
                "14 TextEntry ", "Level5Etappe5Step5Placeholder3"));

            // The third slider has the same argument layout as the first, so all three sliders on
            // this step share one ActionType.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("08342672-942f-4f02-a609-c52869222dde"),
                Guid.Parse("06a83882-73fe-4d17-8d13-cf1f1ad98db4"), 15, WidgetType.TextItemNumericSlider, WidgetDataType.WidgetDataItem, 
                "15 TextItemNumericSlider ","Level5Etappe5Step5Slider3", null,null, 
                null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.CanContinueOnSliderChange));

            return models;
        }

        // step 6
        private List<BaseModelGuid> CreateStep6()
        {
            var models = new List<BaseModelGuid>();

            // Step 6 combines a list with a single entry, and its step settings are true, false
            // and 0.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("eee8019b-c8ec-4aa0-9c04-246adad4d5f6"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step6Headline", "Level_5 Etappe_5_Screen_6", true, false, 0));

            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("35d8421a-7457-4818-9359-ca32a64cacbb"),
                Guid.Parse("eee8019b-c8ec-4aa0-9c04-246adad4d5f6"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",
                "Level5Etappe5Step6Headline"));
            
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("8727a4ce-f1f4-4c30-93af-d80f6c7332f7"),
                Guid.Parse("eee8019b-c8ec-4aa0-9c04-246adad4d5f6"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "6/14"));

            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7bcb2027-e83c-4f32-8bcf-b061d0f3f6d5"),
                Guid.Parse("eee8019b-c8ec-4aa0-9c04-246adad4d5f6"), 7, WidgetType.ContentDescription, WidgetDataType.None, 
                "7 ContentDescription ", "Level5Etappe5Step6Text1"));
            
            // The list has placeholder and footer keys ending in 1, because the entry further down
            // uses keys ending in 2. Its WidgetListType is SelfEfficacyBeliefsIdeas, and its
            // positional layout matches the lists on steps 2 and 3.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2b35283b-e038-4511-8d3d-bcd8d51dc354"),
                Guid.Parse("eee8019b-c8ec-4aa0-9c04-246adad4d5f6"), 8, WidgetType.List, WidgetDataType.None, "8 List TextEntry ", "Level5Etappe5Step6Placeholder1", "Level5Etappe5Step6Footer1",
                null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.None, AttitudesEnum.None, 
                CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.SelfEfficacyBeliefsIdeas));

            // The description at integer 9 comes between the list and the entry.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("dfbb4173-113e-4927-8997-81703db07959"),
                Guid.Parse("eee8019b-c8ec-4aa0-9c04-246adad4d5f6"), 9, WidgetType.ContentDescription, WidgetDataType.None, 
                "9 ContentDescription ", "Level5Etappe5Step6Text2"));
                        
            // This entry is tagged MySelfEfficacyBeliefAttitude rather than the WidgetDataItem
            // used on steps 4 and 5. It passes both a placeholder and a footer key.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d525953e-369d-4363-9ec5-1de6c422cfa6"),
                Guid.Parse("eee8019b-c8ec-4aa0-9c04-246adad4d5f6"), 10, WidgetType.TextEntry, WidgetDataType.MySelfEfficacyBeliefAttitude, 
                "10 TextEntry ", "Level5Etappe5Step6Placeholder2", "Level5Etappe5Step6Footer2"));

            return models;
        }
        
        // step 7
        private List<BaseModelGuid> CreateStep7()
        {
            var models = new List<BaseModelGuid>();

            // Step 7 has false, true and Int32.MaxValue, the same values as step 1.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("e6c27bf9-a226-4cc2-bce6-9e8463611094"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step7Headline", "Level_5 Etappe_5_Screen_7", false, true, Int32.MaxValue));

            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("f405e8df-4d30-40a3-baca-41707946c657"),
                Guid.Parse("e6c27bf9-a226-4cc2-bce6-9e8463611094"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",
                "Level5Etappe5Step7Headline"));
            
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("5340904f-36d7-4945-b326-5681af995988"),
                Guid.Parse("e6c27bf9-a226-4cc2-bce6-9e8463611094"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "7/14"));

            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2e56661b-97f3-41fd-8814-71b1addbff64"),
                Guid.Parse("e6c27bf9-a226-4cc2-bce6-9e8463611094"), 7, WidgetType.ContentDescription, WidgetDataType.None, 
                "7 ContentDescription ", "Level5Etappe5Step7Text1"));
            
            // Both lists on this step pass null for the placeholder and footer keys. Only the
            // label and the WidgetListType tell them apart: MySuccessesViewer here and
            // MyStrengthsViewer below.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("03682c4a-76a2-4386-925b-46e46903ef5a"),
                Guid.Parse("e6c27bf9-a226-4cc2-bce6-9e8463611094"), 8, WidgetType.List, WidgetDataType.None, "8 List ContentImageTextItem", 
                null, null,
                null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.None, AttitudesEnum.None, 
                CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.MySuccessesViewer));

            // The integer is 9, one above the first list. The label names a different item kind,
            // but the WidgetType is still List.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f73ee28c-53ac-4916-9199-7303268aed0e"),
                Guid.Parse("e6c27bf9-a226-4cc2-bce6-9e8463611094"), 9, WidgetType.List, WidgetDataType.None, "9 List LargeIconTextItem", 
                null, null,
                null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.None, AttitudesEnum.None, 
                CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.MyStrengthsViewer));

            return models;
        }
        
        // step 8
        private List<BaseModelGuid> CreateStep8()
        {
            var models = new List<BaseModelGuid>();

            // Step 8 shows a list, a description and an image entry in that order.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("492b3ed1-3bc0-45b2-a557-a8817a7d10fa"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step8Headline", "Level_5 Etappe_5_Screen_8", true, false, 0));

            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("68b8a7a2-8753-4607-93f3-e363549574e5"),
                Guid.Parse("492b3ed1-3bc0-45b2-a557-a8817a7d10fa"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",
                "Level5Etappe5Step8Headline"));
            
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("4c5b7b18-0d6e-4c61-b566-ef6aac72225a"),
                Guid.Parse("492b3ed1-3bc0-45b2-a557-a8817a7d10fa"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "8/14"));

            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("24d64195-027e-4f3e-a3c3-08fb48173a86"),
                Guid.Parse("492b3ed1-3bc0-45b2-a557-a8817a7d10fa"), 7, WidgetType.ContentDescription, WidgetDataType.None, 
                "7 ContentDescription", "Level5Etappe5Step8Text1"));

            // This list passes no text keys, the same as the lists on step 7. Its WidgetListType
            // is MotiveSelectionViewer.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c92726b7-ace9-463e-a83e-8258a3faa415"),
                Guid.Parse("492b3ed1-3bc0-45b2-a557-a8817a7d10fa"), 8, WidgetType.List, WidgetDataType.None, 
                "8 List TextItemBordered", null, 
                null,null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None,
                UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.MotiveSelectionViewer));
            
            // The description uses integer 9 and key Text2, because Text1 was used above.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d6be18dc-de61-4890-972d-0f5f5fe3666a"),
                Guid.Parse("492b3ed1-3bc0-45b2-a557-a8817a7d10fa"), 9, WidgetType.ContentDescription, WidgetDataType.None, 
                "9 ContentDescription", "Level5Etappe5Step8Text2"));
            
            // The WidgetType is EditImageWithEntry even though the label reads TextEntry, because
            // the label and the type are separate arguments. No other call in this class passes
            // ActionType.GetPicturesFromDevice. Its data type, MyMotiveSuccess, is the same one
            // set on the bordered item of step 9.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d9a97a2f-cad7-472a-91ee-e53013d11a61"),
                Guid.Parse("492b3ed1-3bc0-45b2-a557-a8817a7d10fa"), 10, WidgetType.EditImageWithEntry, WidgetDataType.MyMotiveSuccess, 
                "10 TextEntry", "Level5Etappe5Step8Placeholder", "Level5Etappe5Step8Footer", null, null, null, 
                null, null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.GetPicturesFromDevice));
            
            return models;
        }
        
        // step 9
        private List<BaseModelGuid> CreateStep9()
        {
            var models = new List<BaseModelGuid>();

            // Step 9 uses the true, false and 0 settings.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("8c8162a6-d368-4057-a5bc-3013b2970829"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step9Headline", "Level_5 Etappe_5_Screen_9", true, false, 0));

            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("379e1bb8-ec24-485c-a44a-8d7a2d0ae3f8"),
                Guid.Parse("8c8162a6-d368-4057-a5bc-3013b2970829"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",
                "Level5Etappe5Step9Headline"));
            
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("3e9f2a3c-01e9-4112-8716-b0656c98d114"),
                Guid.Parse("8c8162a6-d368-4057-a5bc-3013b2970829"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "9/14"));

            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("69795e7e-78a2-4105-9c3d-a5287acecc60"),
                Guid.Parse("8c8162a6-d368-4057-a5bc-3013b2970829"), 7, WidgetType.ContentDescription, WidgetDataType.None, 
                "7 ContentDescription ", "Level5Etappe5Step9Text1"));

            // This bordered item is tagged MyMotiveSuccess, the same data type as step 8's image
            // entry. It passes ActionType.None and the three None enums explicitly, then stops
            // before the pair of Guid.Empty values.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3d7c71ac-4325-40c8-a1f5-9ab0ed40131a"),
                Guid.Parse("8c8162a6-d368-4057-a5bc-3013b2970829"), 8, WidgetType.TextItemBordered, WidgetDataType.MyMotiveSuccess, 
                "8 TextItemBordered ", null, null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None));
            
            // The entry is tagged MyMotiveAttitude and has both placeholder and footer keys. Like
            // the item above, it ends its argument list at UsedHelpEnum.None.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("118013f4-a2f7-4e05-b42c-cec92ac66e37"),
                Guid.Parse("8c8162a6-d368-4057-a5bc-3013b2970829"), 9, WidgetType.TextEntry, WidgetDataType.MyMotiveAttitude, 
                "9 TextEntry ", "Level5Etappe5Step9Placeholder", "Level5Etappe5Step9Footer", null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, 
                UsedHelpEnum.None));
            
            return models;
        }
        
        // step 10
        private List<BaseModelGuid> CreateStep10()
        {
            var models = new List<BaseModelGuid>();

            // Step 10 holds only a title, a counter and a description, the fewest widgets of any
            // step in this class.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("3ab1adfe-2874-40cd-83b0-80eeecc6a31e"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step10Headline", "Level_5 Etappe_5_Screen_10", false, true, Int32.MaxValue));

            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("193e405a-888b-4b24-8a6d-d6a151bf0d7c"),
                Guid.Parse("3ab1adfe-2874-40cd-83b0-80eeecc6a31e"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",
                "Level5Etappe5Step10Headline"));
            
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("4ac2aecf-f500-476e-bb08-b2a998325d39"),
                Guid.Parse("3ab1adfe-2874-40cd-83b0-80eeecc6a31e"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "10/14"));

            // This is the last widget of step 10, so the step has no input widget.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("700f7d73-6b17-42a5-9c91-6362f21ca65e"),
                Guid.Parse("3ab1adfe-2874-40cd-83b0-80eeecc6a31e"), 7, WidgetType.ContentDescription, WidgetDataType.None, 
                "7 ContentDescription ", "Level5Etappe5Step10Text1"));

            return models;
        }

        // step 11
        private List<BaseModelGuid> CreateStep11()
        {
            var models = new List<BaseModelGuid>();

            // Step 11 pairs the common header widgets with a meditation widget.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("b3c6fd1d-581e-4fb1-9e57-7c5259193bf2"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step11Headline", "Level_5 Etappe_5_Screen_11", false, true, Int32.MaxValue));

            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("c2cdfbec-ac12-4655-b836-98a36100e04b"),
                Guid.Parse("b3c6fd1d-581e-4fb1-9e57-7c5259193bf2"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",
                "Level5Etappe5Step11Headline"));
            
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("56a55d85-1c6a-4319-960d-7f106b3d8f01"),
                Guid.Parse("b3c6fd1d-581e-4fb1-9e57-7c5259193bf2"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "11/14"));

            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8df94b0f-02f2-46fa-86cb-652b4ffa762a"),
                Guid.Parse("b3c6fd1d-581e-4fb1-9e57-7c5259193bf2"), 7, WidgetType.ContentDescription, WidgetDataType.None, 
                "7 ContentDescription ", "Level5Etappe5Step11Text1"));

            // This meditation widget is the only call that puts 10.0 in the first double slot
            // instead of Double.MinValue. The value goes to the factory unchanged.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8fec6496-b123-4f84-ad13-b1e695f65cc5"),
                Guid.Parse("b3c6fd1d-581e-4fb1-9e57-7c5259193bf2"), 8, WidgetType.Meditation, WidgetDataType.None, 
                "8 Meditation", null, null, null, null, null, null, null, null, null, 10.0, Double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, 
                UsedHelpEnum.None));
            
            return models;
        }
        
        // step 12
        private List<BaseModelGuid> CreateStep12()
        {
            var models = new List<BaseModelGuid>();

            // Step 12 uses the true, false and 0 settings and holds a single list after its
            // description.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("f2d16a7c-cce2-44e8-8478-4b07c5bdbac6"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step12Headline", "Level_5 Etappe_5_Screen_12", true, false, 0));

            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("3957b41d-ff15-428b-8e29-a41b259c56e8"),
                Guid.Parse("f2d16a7c-cce2-44e8-8478-4b07c5bdbac6"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",
                "Level5Etappe5Step12Headline"));
            
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("85ca66f1-4b09-4f21-8083-12ee55cb0cdd"),
                Guid.Parse("f2d16a7c-cce2-44e8-8478-4b07c5bdbac6"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "12/14"));

            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("94c989a5-92e2-443d-be74-900a3ab53df9"),
                Guid.Parse("f2d16a7c-cce2-44e8-8478-4b07c5bdbac6"), 7, WidgetType.ContentDescription, WidgetDataType.None, 
                "7 ContentDescription ", "Level5Etappe5Step12Text1"));

            // The type is List with WidgetListType MyMirrorDesires, even though the label reads
            // TextEntry. It has the same positional layout as the keyed lists on steps 2, 3 and 6.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("dce1e2fb-2f45-428f-b795-deb711f69a45"),
                Guid.Parse("f2d16a7c-cce2-44e8-8478-4b07c5bdbac6"), 8, WidgetType.List, WidgetDataType.None, 
                "8 TextEntry ", "Level5Etappe5Step12Placeholder", "Level5Etappe5Step12Footer", null, null, null, 
                null, null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None,
                UsedHelpEnum.None, Guid.Empty, Guid.Empty, WidgetListType.MyMirrorDesires));
            
            return models;
        }

        // step 13
        private List<BaseModelGuid> CreateStep13()
        {
            var models = new List<BaseModelGuid>();

            // Step 13 uses false, true and Int32.MaxValue and shows a description followed by an
            // image.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("4f2b93e3-39c4-43c5-88fe-cc4b8081c484"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step13Headline", "Level_5 Etappe_5_Screen_13", false, true, Int32.MaxValue));

            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("a065afcc-beaa-4653-ae98-629acd524d71"),
                Guid.Parse("4f2b93e3-39c4-43c5-88fe-cc4b8081c484"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",
                "Level5Etappe5Step13Headline"));
            
            models.Add(_widgetFactory.CreateWidgetModel( Guid.Parse("274f21ae-7c46-468a-b857-0b986ec408fc"),
                Guid.Parse("4f2b93e3-39c4-43c5-88fe-cc4b8081c484"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "13/14"));

            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f335a83e-e787-4258-9fe7-b291c2a3ee92"),
                Guid.Parse("4f2b93e3-39c4-43c5-88fe-cc4b8081c484"), 7, WidgetType.ContentDescription, WidgetDataType.None, 
                "7 ContentDescription ", "Level5Etappe5Step13Text1"));

            // The image file name sits after five nulls, the same slot as on step 1.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5ccb1e2c-8f0e-4c5c-983c-e3018bacc379"),
                Guid.Parse("4f2b93e3-39c4-43c5-88fe-cc4b8081c484"), 8, WidgetType.ContentImage, WidgetDataType.None, 
                "8 ContentImage ", null, null, null, null, null, "handschlag.png"));

            return models;
        }

        // step 14
        private List<BaseModelGuid> CreateStep14()
        {
            var models = new List<BaseModelGuid>();

            // For this last step, the step model still passes a Level5Etappe5 headline key, but
            // every widget below uses Shared keys instead. So the title widget's key here differs
            // from the step's headline key, unlike on steps 1 to 13.
            models.Add(_widgetFactory.CreateStepModel(Guid.Parse("516911cf-78dc-432f-ab49-466bdf0bcd6a"), Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"),
                "Level5Etappe5Step14Headline", "Level_5 Etappe_5_Screen_14", false, true, Int32.MaxValue));

            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("998d2827-b30f-4770-8481-72d29aaa7fce"),
                Guid.Parse("516911cf-78dc-432f-ab49-466bdf0bcd6a"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ",
                "SharedStepFeedbackHeadline"));
            
            // The counter reads 14/14, and its number must stay in line with the count of step
            // calls in CreateStageWithChildren.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f5c662e7-1d00-4d40-877d-8e68b33bf8bf"),
                Guid.Parse("516911cf-78dc-432f-ab49-466bdf0bcd6a"), 6, WidgetType.StepCounter, WidgetDataType.None , "6 StepCounter", "14/14"));
            
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9f3ddecc-3b50-47e5-91fb-903af5035ca6"),
                Guid.Parse("516911cf-78dc-432f-ab49-466bdf0bcd6a"), 7, WidgetType.ContentDescription, WidgetDataType.None, 
                "7 ContentDescription ", "SharedStepFeedbackText1"));
            
            // The two rating widgets differ only in id, integer, label, text key and data type:
            // FeedbackStarRating1 against FeedbackStarRating2. Both pass ActionType.SetRating and
            // the pair of Guid.Empty values explicitly, but no WidgetListType.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c87bf523-c93c-4c76-b0d9-ca1dfee09064"),
                Guid.Parse("516911cf-78dc-432f-ab49-466bdf0bcd6a"), 8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, 
                "8 TextItemRating 1 ", "SharedStepFeedbackText2", null, null, null, null, 
                null, null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.SetRating, AttitudesEnum.None
                ,CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty));
            
            // After the text key come eight nulls, the same count as the first rating, so
            // SetRating lands in the same parameter.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4939d7b6-c76b-4d2b-9d94-5700b5a53efd"),
                Guid.Parse("516911cf-78dc-432f-ab49-466bdf0bcd6a"), 9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, 
                "9 TextItemRating 2 ", "SharedStepFeedbackText3", null, null, null, null, null, 
                null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.SetRating, AttitudesEnum.None,
                CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty));
            
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8da5c455-c006-40f7-8191-081355330be6"),
                Guid.Parse("516911cf-78dc-432f-ab49-466bdf0bcd6a"), 10, WidgetType.ContentDescription, WidgetDataType.None, 
                "10 ContentDescription ", "SharedStepFeedbackText4"));
                    
            // The feedback entry is tagged FeedbackText, and the same key, SharedMyFeedback, fills
            // both the placeholder and the footer slots.
            models.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e09166e8-418e-4d84-9fc5-8103e5f3ecce"),
                Guid.Parse("516911cf-78dc-432f-ab49-466bdf0bcd6a"), 11, WidgetType.TextEntry, WidgetDataType.FeedbackText, 
                "11 TextEntry ", "SharedMyFeedback", "SharedMyFeedback",
                null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null,  null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Empty, Guid.Empty));

            // Returns the step model and its seven widgets, ending the list that
            // CreateStageWithChildren assembles.
            return models;
        }
    }
}
