/*
 * Builds the flat list of level, stage, step and widget models for stage 9 of level 5, linking
 * each record to its parent through hard-coded GUIDs. CreateStageWithChildren calls one private
 * builder per step in a fixed order and concatenates their results, beginning with the level and
 * stage models. Each step builder first creates a step model whose parent is the stage GUID, then
 * widget models whose parent is that step's GUID. Step 1 holds two image buttons whose navigation
 * targets are the GUIDs of steps 2b and 2a, which makes those two steps branches of the same
 * position.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Resources;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage9 : ILoadableStage
    {
        /// <summary>
        /// A single factory, created in the constructor, builds every model in the builders shown
        /// here.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;
        public Stage9()
        {
            _widgetFactory = new WidgetFactory();
        }
        /// <summary>
        /// The returned order follows the call order: level and stage models come first, then the
        /// steps in sequence, with 2a before 2b and 6a through 6c together.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            List<BaseModelGuid> x = new List<BaseModelGuid>();
            x.AddRange(CreateLevelAndStageModel());
            x.AddRange(CreateStep1());
            x.AddRange(CreateStep2a());
            x.AddRange(CreateStep2b());
            x.AddRange(CreateStep3());
            x.AddRange(CreateStep4());
            x.AddRange(CreateStep5());
            x.AddRange(CreateStep6a());
            x.AddRange(CreateStep6b());
            x.AddRange(CreateStep6c());
            x.AddRange(CreateStep7());
            x.AddRange(CreateStep8());
            x.AddRange(CreateStep9());
            x.AddRange(CreateStep10());
            x.AddRange(CreateStep11());
            x.AddRange(CreateStep12());
            x.AddRange(CreateStep13());
            x.AddRange(CreateStep14());
            x.AddRange(CreateStep15());
            x.AddRange(CreateStep16());
            x.AddRange(CreateStep17());
            x.AddRange(CreateStep19());
            x.AddRange(CreateStep20());
            x.AddRange(CreateStep21());
            return x;
        }
        
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The stage model's parent GUID is the level GUID created just above it. Its last
            // argument, 21, equals the total that each step counter shows, for example 1/21.
            return new List<BaseModelGuid>
            {
                 _widgetFactory.CreateLevelModel(Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7")), //Level5
                 _widgetFactory.CreateStageModel(Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"), Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7"), "Level5Etappe9Title", "Level5Etappe9Subtitle", "EtappeOptimalWorkingTime", "Icon_5_9.png", 0, 0, 21),
            };
        }

        private List<BaseModelGuid> CreateStep1()
        {
            List<BaseModelGuid> x = new List<BaseModelGuid>();
            // Step 1 passes true, false, 0 and an empty Guid to the step factory. Both step 2
            // variants pass false, true and int.MaxValue instead.
            x.Add(_widgetFactory.CreateStepModel(Guid.Parse("1695e163-c954-41d4-bac0-55b92d307def"), Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"), "Level5Etappe9Step1Headline", "Level_5 Etappe_9_Screen_1", true, false, 0, new Guid()));
            // The second GUID is step 1's own GUID, which ties the widget to that step. The third
            // argument repeats the number at the start of the label, and the title and the step
            // counter share 6.
            x.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7cf14eb5-6d17-4993-9d4e-2a5e0bbbd419"), Guid.Parse("1695e163-c954-41d4-bac0-55b92d307def"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe9Step1Headline", null, null, null, null, null, null, null, null));
            x.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f43b8b8f-966f-477d-87c5-69fad85aa406"), Guid.Parse("1695e163-c954-41d4-bac0-55b92d307def"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/21", null, null, null, null, null, null, null, null));
            x.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("34a8dffb-e5ad-482b-8e85-ccee5e7f8c4d"), Guid.Parse("1695e163-c954-41d4-bac0-55b92d307def"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe9Step1Text1", null, null, null, null, null, null, null, null));
            // Uses the longer CreateWidgetModel overload, which also takes an image, an action
            // type and a target step GUID. The first button targets step 2b's GUID and the second
            // targets step 2a's. If a step GUID changes, the matching target here must change with
            // it, or the button points at no step in this list.
            x.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9d2ece00-e7ff-440e-b186-aede521705df"), Guid.Parse("1695e163-c954-41d4-bac0-55b92d307def"), 8, WidgetType.ImageButton, WidgetDataType.None, "8 ImageButton 1 ", null, null, null, null, null, "Daumenhoch_button_select.png", null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchForPageNavigation, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Parse("2b86ee73-3840-45cd-9333-93f3087881bf"), new Guid())); //2b
            x.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9027b361-3168-4a51-b658-92822990b641"), Guid.Parse("1695e163-c954-41d4-bac0-55b92d307def"), 8, WidgetType.ImageButton, WidgetDataType.None, "8 ImageButton 2 ", null, null, null, null, null, "Daumenrunter_button_select.png", null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchForPageNavigation, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, Guid.Parse("edef981b-72bd-4e06-ba30-84ba599c26b2"), new Guid())); //2a
            
            return x;
        }
        private List<BaseModelGuid> CreateStep2a()
        {
            // Step 2a is the target of step 1's second button. Unlike 2b, it passes a non-empty
            // GUID as the last step-factory argument.
            List<BaseModelGuid> x = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(Guid.Parse("edef981b-72bd-4e06-ba30-84ba599c26b2"), Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"), "Level5Etappe9Step2Headline", "Level_5 Etappe_9_Screen_2a", false, true, int.MaxValue, Guid.Parse("8d1fbf9d-7a07-4f0f-ac1a-f884d097b732"))
            };
            x.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("bea8391e-119c-4a88-b0c2-2dd108c4a162"), Guid.Parse("edef981b-72bd-4e06-ba30-84ba599c26b2"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe9Step2aHeadline", null, null, null, null, null, null, null, null));
            // Both step 2 variants show 2/21 because step 1 leads to one or the other, so they
            // fill the same position rather than following each other.
            x.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f6e6843f-a159-410d-871d-729afca19efd"), Guid.Parse("edef981b-72bd-4e06-ba30-84ba599c26b2"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/21", null, null, null, null, null, null, null, null));
            x.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("19dc22b5-f1df-41cd-81aa-e135566f8ec6"), Guid.Parse("edef981b-72bd-4e06-ba30-84ba599c26b2"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe9Step2aText1", null, null, null, null, null, null, null, null));
            // Passes no text argument, only WidgetDataType.CommitmentSentence. It is the only
            // widget shown here whose data type is not None; the others carry a text key instead.
            x.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b37bb88a-e1b7-4ceb-9b2e-eea93c36eb87"), Guid.Parse("edef981b-72bd-4e06-ba30-84ba599c26b2"), 8, WidgetType.TextItemBordered, WidgetDataType.CommitmentSentence, "8 TextItemBordered", null, null, null, null, null, null, null, null, null));
            // Uses 9 to place it after the bordered item's 8, mirroring the numbered label.
            x.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("775f7de2-c4c7-426b-bee4-6bd87abbce92"), Guid.Parse("edef981b-72bd-4e06-ba30-84ba599c26b2"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level5Etappe9Step2aText2", null, null, null, null, null, null, null, null));
            return x;
        }
        private List<BaseModelGuid> CreateStep2b()
        {
            List<BaseModelGuid> x = new List<BaseModelGuid>();
            // Uses the same step headline key as 2a but ends with an empty Guid, and its widgets
            // use their own 2b keys.
            x.Add(_widgetFactory.CreateStepModel(Guid.Parse("2b86ee73-3840-45cd-9333-93f3087881bf"), Guid.Parse("8d7e902f-3661-469b-a4e1-608eb6415a4a"), "Level5Etappe9Step2Headline", "Level_5 Etappe_9_Screen_2b", false, true, int.MaxValue, new Guid()));
            x.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("79823d91-77c1-4893-961f-871695f27486"), Guid.Parse("2b86ee73-3840-45cd-9333-93f3087881bf"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level5Etappe9Step2bHeadline", null, null, null, null, null, null, null, null));
            x.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1720c68c-0c3f-441f-be1c-25a17e608e06"), Guid.Parse("2b86ee73-3840-45cd-9333-93f3087881bf"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/21", null, null, null, null, null, null, null, null));
            // Step 2b has no second description widget and no bordered item, so it holds three
            // widgets against 2a's five.
            x.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0c43a6ae-246d-44f9-896e-1419fbe272e3"), Guid.Parse("2b86ee73-3840-45cd-9333-93f3087881bf"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level5Etappe9Step2bText1", null, null, null, null, null, null, null, null));
            return x;
        }
    }
}
