/*
 * Builds the model tree for one stage of level 2: a level model, a stage model under it, and
 * eleven step models, each followed by the widget models that belong to that step.
 * CreateStageWithChildren is the single public entry point. It calls one private builder per step
 * in a fixed order and joins their lists into one flat list. Parent links are carried by Guid: the
 * stage names the level's Guid, every step names the stage's Guid, and every widget names its
 * step's Guid. All Guids and text keys are literals, and every model comes from one shared
 * WidgetFactory field.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level2
{
/// <summary>
/// Implements ILoadableStage by returning a flat, ordered list rather than a nested structure, so
/// the hierarchy can be rebuilt only from the parent Guid stored in each model.
/// </summary>
public class Stage2 : ILoadableStage
{
    /// <summary>
    /// One factory, created in the constructor, produces every level, stage, step and widget model.
    /// It is readonly, so all builder methods share the same instance for the object's lifetime.
    /// </summary>
    private readonly WidgetFactory _widgetFactory;

    /// <summary>
    /// The factory is created here rather than passed in, so each Stage2 instance owns its own
    /// WidgetFactory.
    /// </summary>
    public Stage2()
    {
        _widgetFactory = new WidgetFactory();
    }

    /// <summary>
    /// Each call creates new model objects, but every Guid is a literal, so two calls return models
    /// with identical identifiers. The result starts with the level and the stage, then lists the
    /// steps in the order of the AddRange calls below, each step model directly followed by its
    /// widgets. For example, the first nine entries are the level, the stage, step 235 and its six
    /// widgets.
    /// </summary>
    public List<BaseModelGuid> CreateStageWithChildren()
    {
        // The list grows only by AddRange and is never checked for duplicates, so a Guid repeated
        // across builders would appear twice in the result.
        var createdStage = new List<BaseModelGuid>(); 
        
        // LEVEL, STAGE
        createdStage.AddRange(CreateLevelAndStageModel());
        
        // Steps
        createdStage.AddRange(CreateStep235_Etappe2());
        createdStage.AddRange(CreateStep236_Etappe2());
        createdStage.AddRange(CreateStep237_Etappe2());
        createdStage.AddRange(CreateStep238_Etappe2());
        createdStage.AddRange(CreateStep239_Etappe2());        
        // The method numbers jump from 239 to 241 and from 241 to 243, yet the counter texts stay
        // in sequence: step 239 carries 5/11, step 241 carries 6/11 and step 243 carries 7/11.
        // Moving a call out of this order would make the counters stop ascending in list order.
        createdStage.AddRange(CreateStep241_Etappe2());
        createdStage.AddRange(CreateStep243_Etappe2());
        createdStage.AddRange(CreateStep244_Etappe2());
        createdStage.AddRange(CreateStep245_Etappe2());
        createdStage.AddRange(CreateStep246_Etappe2());
        createdStage.AddRange(CreateStep247_Etappe2());

        return createdStage;
    }

    /// <summary>
    /// The level Guid literal appears twice, once as the level's own id and once as the stage's
    /// parent id. Both copies must stay equal for the stage to point at its level.
    /// </summary>
    private List<BaseModelGuid> CreateLevelAndStageModel()
    {
        // The stage's trailing 11 equals the number of step builders called in
        // CreateStageWithChildren and the denominator in every step name and counter text. These
        // values are written separately, so nothing here keeps them in agreement automatically.
        var levelStageModel = new List<BaseModelGuid>
        {
            _widgetFactory.CreateLevelModel(Guid.Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9")),
            _widgetFactory.CreateStageModel(Guid.Parse("657624e1-9be4-4b83-9687-b8840d1d9bf2"), Guid.Parse("d03d1b02-d0f1-4ad6-975c-1f84bd57d0f9"), "Level2Etappe2Title", "Level2Etappe2Subtitle", "EtappeOptimalWorkingTime", "Etappe2_2_Icon.png", 0f, 3, 11)
        };
        return levelStageModel;
    }

    /// <summary>
    /// Step 235 (counter 1/11). Every step builder follows one pattern: first a step model whose
    /// parent is the stage Guid, then widgets whose parent is that step's Guid. Each widget's
    /// integer argument is repeated as the prefix of its name string, and ContentTitle and
    /// StepCounter share the value 6 here and in every other step.
    /// </summary>
    private List<BaseModelGuid> CreateStep235_Etappe2()
    {
        var list = new List<BaseModelGuid>();
        // ############# STEP 235 ######################
        list.Add(_widgetFactory.CreateStepModel(Guid.Parse("e91e71a3-2be4-40c4-87ac-f5b0454074c3"), Guid.Parse("657624e1-9be4-4b83-9687-b8840d1d9bf2"), "Level2Etappe2Step1Headline", @"235_Übungsprogramm_Level2_Etappe2_1/11"));
        // The title widget reuses the step's headline key, so the step model and its title widget
        // receive the same key.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("de9ce391-f126-4f60-b013-8ddebd45966a"), Guid.Parse("e91e71a3-2be4-40c4-87ac-f5b0454074c3"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe2Step1Headline"));
        // The counter text is a literal rather than a text key, so "1/11" has to be edited by hand
        // if steps are reordered.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("93d36be4-2bcb-4bcb-a5ad-60f9d6a6ca30"), Guid.Parse("e91e71a3-2be4-40c4-87ac-f5b0454074c3"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", @"1/11"));        
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6d66ee72-a4b5-498b-b23f-8f344e756bfb"), Guid.Parse("e91e71a3-2be4-40c4-87ac-f5b0454074c3"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe2Step1Text"));
        // The three image widgets share the integer 8 and differ only in Guid, name suffix, title
        // key and image file.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a023c1e0-8d9f-42bb-a420-4b6cb6e567bf"), Guid.Parse("e91e71a3-2be4-40c4-87ac-f5b0454074c3"), 8, WidgetType.ContentImageWithLabel, WidgetDataType.None, "8 ContentImageWithLabel 1", "Level2Etappe2Step1ImageTitle1", imageOrIconSource1: "Etappe2_1_25_1.png"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("44f40642-e3cb-49a1-90ef-f687ba1c458a"), Guid.Parse("e91e71a3-2be4-40c4-87ac-f5b0454074c3"), 8, WidgetType.ContentImageWithLabel, WidgetDataType.None, "8 ContentImageWithLabel 2", "Level2Etappe2Step1ImageTitle2", imageOrIconSource1: "Etappe2_1_25_2.png"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e3f7f07a-768e-44a4-aee2-cea1ea85e22a"), Guid.Parse("e91e71a3-2be4-40c4-87ac-f5b0454074c3"), 8, WidgetType.ContentImageWithLabel, WidgetDataType.None, "8 ContentImageWithLabel 3", "Level2Etappe2Step1ImageTitle3", imageOrIconSource1: "Etappe2_1_25_3.png"));

        return list;
    }
    
    /// <summary>
    /// Step 236 (counter 2/11) has a title, a counter, a description and one fixed image. The image
    /// widget takes no text key, so the file name is given through the named imageOrIconSource1
    /// argument, which skips the positional text parameters.
    /// </summary>
    private List<BaseModelGuid> CreateStep236_Etappe2()
    {
        var list = new List<BaseModelGuid>();
        // ############# STEP 236 ######################
        list.Add(_widgetFactory.CreateStepModel(Guid.Parse("708344c1-434a-4d42-a82e-0299b39a60af"), Guid.Parse("657624e1-9be4-4b83-9687-b8840d1d9bf2"), "Level2Etappe2Step2Headline", @"236_Übungsprogramm_Level2_Etappe2_2/11"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d473af8b-249e-40c6-a071-01c20b415603"), Guid.Parse("708344c1-434a-4d42-a82e-0299b39a60af"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe2Step2Headline"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d957b1ed-05e5-49dc-a17a-e1adbdb60f5e"), Guid.Parse("708344c1-434a-4d42-a82e-0299b39a60af"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", @"2/11"));        
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("998b73f9-a72b-4f29-83d7-31c158236084"), Guid.Parse("708344c1-434a-4d42-a82e-0299b39a60af"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe2Step2Text"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8ccc7984-d3e5-4b45-9ae4-3d65332f2105"), Guid.Parse("708344c1-434a-4d42-a82e-0299b39a60af"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", imageOrIconSource1: "Info_Entspannung.png"));

        return list;
    }

    /// <summary>
    /// Step 237 (counter 3/11) is the only step with text alone: title, counter and description,
    /// with no image, list or input widget.
    /// </summary>
    private List<BaseModelGuid> CreateStep237_Etappe2()
    {
        var list = new List<BaseModelGuid>();
        // ############# STEP 237 ######################
        list.Add(_widgetFactory.CreateStepModel(Guid.Parse("83c9dc35-8f48-41e3-985e-5f0502ad1096"), Guid.Parse("657624e1-9be4-4b83-9687-b8840d1d9bf2"), "Level2Etappe2Step3Headline", @"237_Übungsprogramm_Level2_Etappe2_3/11"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5db44c0b-18cd-4cec-a97b-1e46a14bbbb1"), Guid.Parse("83c9dc35-8f48-41e3-985e-5f0502ad1096"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe2Step3Headline"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("befcfb1f-eb53-4011-9362-716934332fca"), Guid.Parse("83c9dc35-8f48-41e3-985e-5f0502ad1096"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", @"3/11"));        
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5a21dadc-35c8-4951-af28-598ce16bf350"), Guid.Parse("83c9dc35-8f48-41e3-985e-5f0502ad1096"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe2Step3Text"));

        return list;
    }

    /// <summary>
    /// Step 238 (counter 4/11) uses the same layout as step 236 with a different image file.
    /// </summary>
    private List<BaseModelGuid> CreateStep238_Etappe2()
    {
        var list = new List<BaseModelGuid>();
        // ############# STEP 238 ######################
        list.Add(_widgetFactory.CreateStepModel(Guid.Parse("3eee69bf-cf8f-49b4-ba36-bbe741169897"), Guid.Parse("657624e1-9be4-4b83-9687-b8840d1d9bf2"), "Level2Etappe2Step4Headline", @"238_Übungsprogramm_Level2_Etappe2_4/11"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2906271d-db8f-4ac9-bdae-94c8c176d73c"), Guid.Parse("3eee69bf-cf8f-49b4-ba36-bbe741169897"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe2Step4Headline"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("45c893b1-3dba-4ba7-b527-be654c20999b"), Guid.Parse("3eee69bf-cf8f-49b4-ba36-bbe741169897"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", @"4/11"));        
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4bb27ea6-0c77-4429-a627-8a6f5f798da0"), Guid.Parse("3eee69bf-cf8f-49b4-ba36-bbe741169897"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe2Step4Text"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9b5a349f-3784-4257-a638-c321be9d6e5d"), Guid.Parse("3eee69bf-cf8f-49b4-ba36-bbe741169897"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", imageOrIconSource1: "a238_Stressabbau.png"));

        return list;
    }
    
    /// <summary>
    /// Step 239 (counter 5/11). Its step model sets hasContinueCheck to true,
    /// canContinueIfValuesMissing to false and allowedFailedChecks to 0. Only this step and step
    /// 244 pass these named arguments, and each of them holds a widget that takes user data. Every
    /// other step leaves them at the factory's defaults.
    /// </summary>
    private List<BaseModelGuid> CreateStep239_Etappe2()
    {
        var list = new List<BaseModelGuid>();
        // ############# STEP 239 ######################
        list.Add(_widgetFactory.CreateStepModel(Guid.Parse("13cc8ec9-da94-4077-b478-6c51a30752c6"), Guid.Parse("657624e1-9be4-4b83-9687-b8840d1d9bf2"), "Level2Etappe2Step5Headline", @"239_Übungsprogramm_Level2_Etappe2_5/11", hasContinueCheck:true, canContinueIfValuesMissing:false, allowedFailedChecks:0));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ad4e573f-eb17-4738-89e7-7ed7c6b9cf05"), Guid.Parse("13cc8ec9-da94-4077-b478-6c51a30752c6"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe2Step5Headline"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("307a4bcd-0996-4769-abb8-c7fa753e66ae"), Guid.Parse("13cc8ec9-da94-4077-b478-6c51a30752c6"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", @"5/11"));        
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2f357604-6abe-4049-8375-3c90189fde3a"), Guid.Parse("13cc8ec9-da94-4077-b478-6c51a30752c6"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe2Step5Text"));
        
        // The positional arguments are a placeholder key, a footer key, seven nulls, then
        // double.MinValue and 5d. The nulls hold those two numbers in fixed parameter positions,
        // so adding or removing a factory parameter before them would silently shift them.
        // widgetListType is passed by name, so parameter position does not affect it.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("967f62d4-c593-41ca-b1b4-b5b85badf2c2"), Guid.Parse("13cc8ec9-da94-4077-b478-6c51a30752c6"), 8, WidgetType.List, WidgetDataType.None, "8 List", "Level2Etappe2Step5Placeholder", @"Level2Etappe2Step5Footer", null, null, null, null, null, null, null, double.MinValue, 5d, widgetListType: WidgetListType.MyRelaxationSituationsSetter));

        return list;
    }
    
    
    /// <summary>
    /// Step 241 (counter 6/11) has a description, a list widget given only a list type, a second
    /// description and a help button. The integer values jump from 8 to 13 between the list and the
    /// second description.
    /// </summary>
    private List<BaseModelGuid> CreateStep241_Etappe2()
    {
        var list = new List<BaseModelGuid>();
        // ############# STEP 241 ######################
        list.Add(_widgetFactory.CreateStepModel(Guid.Parse("d2a40f44-22e0-460e-a21f-b40166692844"), Guid.Parse("657624e1-9be4-4b83-9687-b8840d1d9bf2"), "Level2Etappe2Step6Headline", @"241_Übungsprogramm_Level2_Etappe2_6/11"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("04030994-523a-4b00-9a65-88cbb07635fb"), Guid.Parse("d2a40f44-22e0-460e-a21f-b40166692844"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe2Step6Headline"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("09a3f82e-bedf-4261-a83b-72802760b797"), Guid.Parse("d2a40f44-22e0-460e-a21f-b40166692844"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", @"6/11"));        
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("460b4154-7d25-4e17-a145-84786535472f"), Guid.Parse("d2a40f44-22e0-460e-a21f-b40166692844"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe2Step6Text1"));
        // No text keys are passed; the named widgetListType skips all positional text parameters.
        // Its list type shares the MyRelaxationSituations prefix with the Setter list of step 239,
        // which comes earlier in the build order.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("eafda6c2-530d-4608-8e55-3377a9c59022"), Guid.Parse("d2a40f44-22e0-460e-a21f-b40166692844"), 8, WidgetType.List, WidgetDataType.None, "8 List",widgetListType:WidgetListType.MyRelaxationSituationsViewer));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f2805828-d57b-4604-9ae0-088d0ca061fb"), Guid.Parse("d2a40f44-22e0-460e-a21f-b40166692844"), 13, WidgetType.ContentDescription, WidgetDataType.None, "13 ContentDescription", "Level2Etappe2Step6Text2"));
        // The button pairs the popupTitle and popupMessage text keys with
        // ActionType.ShowScrollableOkDialog. Its image is a local icon file name, not a text key.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("32ef4101-d71b-4921-9b68-6b7113c02550"), Guid.Parse("d2a40f44-22e0-460e-a21f-b40166692844"), 14, WidgetType.ImageButton, WidgetDataType.None, "14 ImageButton", imageOrIconSource1: "questionmark.png", popupTitle:"Level2Etappe2Step6ButtonText",popupMessage: "Level2Etappe2Step6OverlayText", actionType:ActionType.ShowScrollableOkDialog));

        return list;
    }
    
    
    /// <summary>
    /// Step 243 (counter 7/11) has an image taken from its data type, followed by a list widget
    /// whose integer 9 is one higher than the image's.
    /// </summary>
    private List<BaseModelGuid> CreateStep243_Etappe2()
    {
        var list = new List<BaseModelGuid>();
        // ############# STEP 243 ######################
        list.Add(_widgetFactory.CreateStepModel(Guid.Parse("0c1f9454-21e9-4fc5-9d84-c0bb4713e576"), Guid.Parse("657624e1-9be4-4b83-9687-b8840d1d9bf2"), "Level2Etappe2Step7Headline", @"243_Übungsprogramm_Level2_Etappe2_7/11"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4f6d5108-0b95-4800-8afd-386eae9dfff9"), Guid.Parse("0c1f9454-21e9-4fc5-9d84-c0bb4713e576"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe2Step7Headline"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ced04874-12e6-42a8-81c2-857e79ef1913"), Guid.Parse("0c1f9454-21e9-4fc5-9d84-c0bb4713e576"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", @"7/11"));        
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f5d968c4-a8da-43ee-87ed-060a2dde1806"), Guid.Parse("0c1f9454-21e9-4fc5-9d84-c0bb4713e576"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe2Step7Text"));
        // No image file is given here. WidgetDataType.ChosenJalbevikImage supplies the content,
        // unlike the fixed images of other steps, which name a resource file and use
        // WidgetDataType.None.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9bc8d2c1-81a5-4bf5-ae3c-35f4437a71f6"), Guid.Parse("0c1f9454-21e9-4fc5-9d84-c0bb4713e576"), 8, WidgetType.ContentImage, WidgetDataType.ChosenJalbevikImage, "8 ContentImage"));
        // Like the list in step 241, this list gets only a list type and no text keys.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ac7d9d55-e0d2-4dbd-8e6c-0d6cd865e655"), Guid.Parse("0c1f9454-21e9-4fc5-9d84-c0bb4713e576"), 9, WidgetType.List, WidgetDataType.None, "9 List", widgetListType: WidgetListType.IdeasAboutPicturesTextView));
        
        return list;
    }

    /// <summary>
    /// Step 244 (counter 8/11) carries the same continue-check settings as step 239. Its only input
    /// widget is the text entry below.
    /// </summary>
    private List<BaseModelGuid> CreateStep244_Etappe2()
    {
        var list = new List<BaseModelGuid>();
        // ############# STEP 244 ######################
        list.Add(_widgetFactory.CreateStepModel(Guid.Parse("f5328426-a024-4489-befc-8ee78c97e17b"), Guid.Parse("657624e1-9be4-4b83-9687-b8840d1d9bf2"), "Level2Etappe2Step8Headline", @"244_Übungsprogramm_Level2_Etappe2_8/11", hasContinueCheck:true, canContinueIfValuesMissing:false, allowedFailedChecks:0));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("23bec5be-71e1-47fe-af9b-04b2722f1a4d"), Guid.Parse("f5328426-a024-4489-befc-8ee78c97e17b"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe2Step8Headline"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e1cd7122-9eec-4117-934c-57c4bf929afe"), Guid.Parse("f5328426-a024-4489-befc-8ee78c97e17b"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", @"8/11"));        
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ea73df32-86d4-43e9-9d03-b03c0a74f3f1"), Guid.Parse("f5328426-a024-4489-befc-8ee78c97e17b"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe2Step8Text"));
        // The two positional keys after the name are the step headline key, reused here, and a
        // placeholder key. The data type MyRelaxationWish is also used by the bordered text item
        // in step 245, the next step in build order.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("864332cc-bf0f-4202-ab2f-e80468319285"), Guid.Parse("f5328426-a024-4489-befc-8ee78c97e17b"), 8, WidgetType.TextEntry, WidgetDataType.MyRelaxationWish, "8 TextEntry","Level2Etappe2Step8Headline","Level2Etappe2Step8Placeholder"));
        
        return list;
    }
    
    /// <summary>
    /// Step 245 (counter 9/11) has a description, a bordered text item, a second description and
    /// three checkboxes. Its integers run from 7 to 12 without gaps.
    /// </summary>
    private List<BaseModelGuid> CreateStep245_Etappe2()
    {
        var list = new List<BaseModelGuid>();
        // ############# STEP 245 ######################
        list.Add(_widgetFactory.CreateStepModel(Guid.Parse("e8963852-e24e-4b13-a9bb-501f26b55d42"), Guid.Parse("657624e1-9be4-4b83-9687-b8840d1d9bf2"), "Level2Etappe2Step9Headline", @"245_Übungsprogramm_Level2_Etappe2_9/11"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9eb47857-903c-41e6-96ae-8c08eec25aa9"), Guid.Parse("e8963852-e24e-4b13-a9bb-501f26b55d42"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe2Step9Headline"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f1f251a2-9cd8-4c05-8282-8e36e4f4cf31"), Guid.Parse("e8963852-e24e-4b13-a9bb-501f26b55d42"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", @"9/11"));        
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("10949b64-2948-4e63-80a4-c6bb02529de6"), Guid.Parse("e8963852-e24e-4b13-a9bb-501f26b55d42"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe2Step9Text1"));
        // No text key is passed, so this item's content depends only on
        // WidgetDataType.MyRelaxationWish, the same data type used by the text entry of step 244.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("eaa0f001-b4e4-4641-9f20-c7a5aada7b04"), Guid.Parse("e8963852-e24e-4b13-a9bb-501f26b55d42"), 8, WidgetType.TextItemBordered, WidgetDataType.MyRelaxationWish, "8 TextItemBordered"));
        
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e37220db-87b8-436e-aed6-5a4928c948d1"), Guid.Parse("e8963852-e24e-4b13-a9bb-501f26b55d42"), 9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level2Etappe2Step9Text2"));
        // All three checkboxes use WidgetDataType.WidgetDataItem and ActionType.SwitchCheckbox.
        // They differ only in Guid, integer (10, 11, 12), name and text key.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("bfc837af-717f-4145-9e04-4ab74b22c8cf"), Guid.Parse("e8963852-e24e-4b13-a9bb-501f26b55d42"), 10, WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem, "10 CheckboxTextItem 1", "Level2Etappe2Step9Chekbox1", actionType:ActionType.SwitchCheckbox));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("737d6a33-dd43-48d0-b2ce-5d8d0e4da5e3"), Guid.Parse("e8963852-e24e-4b13-a9bb-501f26b55d42"), 11, WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem, "11 CheckboxTextItem 2","Level2Etappe2Step9Chekbox2", actionType:ActionType.SwitchCheckbox));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5f032cf9-4e08-41b2-bb35-881f220a9c6f"), Guid.Parse("e8963852-e24e-4b13-a9bb-501f26b55d42"), 12, WidgetType.CheckboxTextItem, WidgetDataType.WidgetDataItem, "12 CheckboxTextItem 3","Level2Etappe2Step9Chekbox3", actionType:ActionType.SwitchCheckbox));

       return list;
    }

    /// <summary>
    /// Step 246 (counter 10/11) repeats the single-image layout of steps 236 and 238 with its own
    /// image file.
    /// </summary>
    private List<BaseModelGuid> CreateStep246_Etappe2()
    {
        var list = new List<BaseModelGuid>();
        // ############# STEP 246 ######################
        list.Add(_widgetFactory.CreateStepModel(Guid.Parse("b3d2ff98-e1ae-4d3f-94b3-792fa9ffc8c0"), Guid.Parse("657624e1-9be4-4b83-9687-b8840d1d9bf2"), "Level2Etappe2Step10Headline", @"246_Übungsprogramm_Level2_Etappe2_10/11"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b19a5be2-64bc-4a6e-aaf1-4db2e392d4cf"), Guid.Parse("b3d2ff98-e1ae-4d3f-94b3-792fa9ffc8c0"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level2Etappe2Step10Headline"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4ca99a46-220c-45ff-9641-ad78954a6185"), Guid.Parse("b3d2ff98-e1ae-4d3f-94b3-792fa9ffc8c0"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", @"10/11"));        
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("606a19cd-88c1-4daa-a9dc-99907b727def"), Guid.Parse("b3d2ff98-e1ae-4d3f-94b3-792fa9ffc8c0"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level2Etappe2Step10Text"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fe5a62d8-32e1-431d-8da4-19a86c013bf7"), Guid.Parse("b3d2ff98-e1ae-4d3f-94b3-792fa9ffc8c0"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage", imageOrIconSource1: "Info_Entspannung2.png"));
        
        return list;
    }
    
    /// <summary>
    /// Step 247 (counter 11/11) is a feedback step. Apart from the headline key given to the step
    /// model, its widgets use keys with the Shared prefix instead of Level2Etappe2 keys.
    /// </summary>
    private List<BaseModelGuid> CreateStep247_Etappe2()
    {
        var list = new List<BaseModelGuid>();
        // ############# STEP 247 ######################
        list.Add(_widgetFactory.CreateStepModel(Guid.Parse("226ead7f-b463-40fe-888b-a03284a66e3f"), Guid.Parse("657624e1-9be4-4b83-9687-b8840d1d9bf2"), "Level2Etappe2Step11Headline", @"247_Übungsprogramm_Level2_Etappe2_11/11"));
        // The title gets SharedStepFeedbackHeadline rather than the Level2Etappe2Step11Headline
        // given to the step model. In every earlier step these two keys are the same.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("481462f2-7650-4c0c-a4ac-df1ec5432394"), Guid.Parse("226ead7f-b463-40fe-888b-a03284a66e3f"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "SharedStepFeedbackHeadline"));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("19e796cf-7a4f-4929-9038-0db5d6636f8e"), Guid.Parse("226ead7f-b463-40fe-888b-a03284a66e3f"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", @"11/11"));      
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("bdf8cfa7-60f6-4ee9-bbe7-7b4f9f018877"), Guid.Parse("226ead7f-b463-40fe-888b-a03284a66e3f"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "SharedStepFeedbackText1"));
        // The two rating widgets use separate data types, FeedbackStarRating1 and
        // FeedbackStarRating2, so each rating has its own data slot. Both use
        // ActionType.SetRating.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("00b4c4e9-84b9-45a8-8ffd-efc86e25cb76"), Guid.Parse("226ead7f-b463-40fe-888b-a03284a66e3f"), 8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1", "SharedStepFeedbackText2", actionType:ActionType.SetRating));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9886e8b3-9150-4644-9c16-0b13ce3edbdc"), Guid.Parse("226ead7f-b463-40fe-888b-a03284a66e3f"), 9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2", "SharedStepFeedbackText3", actionType:ActionType.SetRating));
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("181f04d3-a8c0-4209-9e4c-37cc11b1a53f"), Guid.Parse("226ead7f-b463-40fe-888b-a03284a66e3f"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "SharedStepFeedbackText4"));
        // Passes "SharedMyFeedback" for both text positions, whereas the entry in step 244 passes
        // a headline key and a separate placeholder key. This step sets no continue check, so the
        // omitted named arguments take the factory's default values.
        list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1120533d-a553-4f54-a814-6fac04e14fde"), Guid.Parse("226ead7f-b463-40fe-888b-a03284a66e3f"), 11, WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry", "SharedMyFeedback", "SharedMyFeedback"));
        
        return list;
    }
}
}
