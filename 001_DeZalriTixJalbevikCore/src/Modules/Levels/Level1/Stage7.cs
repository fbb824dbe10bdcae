/*
 * Builds the flat list of models for one stage of the first level: a level model, a stage model
 * and seventeen steps, each step followed by the widgets shown on it. CreateStageWithChildren
 * calls one private builder per step in a fixed order and concatenates their lists, so every
 * parent model comes before its children. The hierarchy exists only as Guid pairs: the stage
 * passes the level's Guid, every step passes the stage's Guid, and every widget passes its own
 * step's Guid. All Guids and text keys are literals, so repeated calls produce models with the
 * same identifiers, and the one piece of shared state is the factory field every builder uses.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;
namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level1 {
    /// <summary>
    /// Has no state besides the factory, so the private builders do not depend on each other or on
    /// call order; only CreateStageWithChildren fixes the order of the combined result.
    /// </summary>
    public class Stage7 :ILoadableStage {

        /// <summary>
        /// Created once per instance and used by every builder in this class, so a change to the
        /// order or meaning of the factory's positional parameters affects every call here at once.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Builds its own factory rather than taking one in, so an instance needs no arguments, and
        /// the readonly field cannot be replaced later.
        /// </summary>
        public Stage7() { _widgetFactory = new WidgetFactory(); }

        /// <summary>
        /// Returns one flat list in which the level and stage models come first, then each step
        /// model followed directly by its widgets. Worked count: 2 top-level models plus the steps'
        /// 6, 6, 5, 7, 5, 5, 6, 5, 9, 5, 6, 5, 5, 6, 4, 5 and 8 models gives 100 entries.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren() {
            // A fresh list per call; AddRange copies the element references from each builder's
            // list, so the result has no nesting and later changes to a builder's list would not
            // reach it.
            List<BaseModelGuid> lm = new List<BaseModelGuid>();
            // Added first so the level and stage models precede every step that names the stage's
            // Guid as its parent.
            lm.AddRange(CreateLevelAndStageModel());
            // The steps are added in counter order, 1/17 through 17/17; the number in each method
            // name (151 to 157, then 160 to 169) matches the prefix of that step's name string,
            // not its position in the stage.
            lm.AddRange(CreateStep151_1_17());
            lm.AddRange(CreateStep152_2_17());
            lm.AddRange(CreateStep153_3_17());
            lm.AddRange(CreateStep154_4_17());
            lm.AddRange(CreateStep155_5_17());
            lm.AddRange(CreateStep156_6_17());
            lm.AddRange(CreateStep157_7_17());
            // The jump from 157 to 160 exists only in the method and name-string numbering; this
            // is still the eighth step and its counter text reads 8/17.
            lm.AddRange(CreateStep160_8_17());
            lm.AddRange(CreateStep161_9_17());
            lm.AddRange(CreateStep162_10_17());
            lm.AddRange(CreateStep163_11_17());
            lm.AddRange(CreateStep164_12_17());
            lm.AddRange(CreateStep165_13_17());
            lm.AddRange(CreateStep166_14_17());
            lm.AddRange(CreateStep167_15_17());
            lm.AddRange(CreateStep168_16_17());
            lm.AddRange(CreateStep169_17_17());
            // If any builder throws, for example Guid.Parse with a FormatException on a malformed
            // literal, the exception leaves this method before this line and no partial list
            // reaches the caller.
            return lm;
        }

        /// <summary>
        /// The level Guid literal appears twice, once as the level's own id and once as the stage's
        /// parent, so both copies must stay identical or the stage would point at a level that is
        /// not in this list.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel() {
            // The stage gets title and subtitle keys, a working-time key, an icon file and then 0,
            // 7 and 17; the 7 matches the number in the class name and the 17 matches the number
            // of step builders and the denominator of every counter text, so these must be kept in
            // step when steps are added or removed.
            List<BaseModelGuid> models = new List<BaseModelGuid>() {
                _widgetFactory.CreateLevelModel(Guid.Parse("1b6e8846-188a-482a-977c-110e15788991")),
                _widgetFactory.CreateStageModel(Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),Guid.Parse("1b6e8846-188a-482a-977c-110e15788991"),"Level1Etappe7Title","Level1Etappe7Subtitle","EtappeOptimalWorkingTime","Etappe7_Icon.png",0,7,17)
            };
            return models;
        }

        /// <summary>
        /// First step. Like every builder below, the step model leads the list and each widget
        /// after it passes the step's Guid as parent. Title and counter share the number 6, and the
        /// list widget at 8 is given no text key at all, only the list type MyPrimerRatingInline.
        /// </summary>
        private List<BaseModelGuid> CreateStep151_1_17() {
            // Arguments are the step's own Guid, the stage Guid, a headline key, a name string
            // whose prefix matches the method name and whose suffix matches the counter, then two
            // flags; steps with false,true also pass Int32.MaxValue, while steps 9 to 13 pass
            // true,false and omit that last argument. The headline key is passed again to the
            // ContentTitle widget of the same step in all seventeen steps.
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("7f8afb1a-d454-4ee3-8eea-b9ff3f6f48cd"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step1Headline","151_Übungsprogramm_Etappe7_1/17",false,true,Int32.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("6c9319d2-0ddb-4ccc-912f-0c9887a8ab8c"),Guid.Parse("7f8afb1a-d454-4ee3-8eea-b9ff3f6f48cd"),6,WidgetType.ContentTitle,WidgetDataType.None,"6 ContentTitle","Level1Etappe7Step1Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("aadbfa3a-b131-4148-b00f-252ea8e50a8e"), Guid.Parse("7f8afb1a-d454-4ee3-8eea-b9ff3f6f48cd"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("bb10e94e-2cbe-4a62-8c95-1325e6462f7d"), Guid.Parse("7f8afb1a-d454-4ee3-8eea-b9ff3f6f48cd"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step1Text1"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("daa2bcda-18e9-496d-9aec-e44b1792f0d0"), Guid.Parse("7f8afb1a-d454-4ee3-8eea-b9ff3f6f48cd"), 8, WidgetType.List, WidgetDataType.None, "8 List", widgetListType: WidgetListType.MyPrimerRatingInline),
                _widgetFactory.CreateWidgetModel(Guid.Parse("51738dde-23d5-4535-885b-33b2f692f8a8"), Guid.Parse("7f8afb1a-d454-4ee3-8eea-b9ff3f6f48cd"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "Level1Etappe7Step1Text2"),
            };

            return stepList;
        }

        /// <summary>
        /// Uses the same description, middle widget, description layout at 7, 8 and 10 as step 1,
        /// but the middle widget here is an inline rating item bound to MovementPatternRating with
        /// the SetRating action instead of a list.
        /// </summary>
        private List<BaseModelGuid> CreateStep152_2_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("b109b70a-e311-4813-b5b1-bb1107522e16"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step2Headline","152_Übungsprogramm_Etappe7_2/17",false,true,Int32.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("13074a77-5f11-4896-bf01-ccbf395bbe2d"), Guid.Parse("b109b70a-e311-4813-b5b1-bb1107522e16"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step2Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("c614b051-632b-400a-95cd-89696fc69be0"), Guid.Parse("b109b70a-e311-4813-b5b1-bb1107522e16"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("ad68ad69-8704-4673-ab20-a3abdfe83c27"), Guid.Parse("b109b70a-e311-4813-b5b1-bb1107522e16"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step2Text1"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("ec6e7fd0-5ac9-4ce6-8d3e-a346f00702ae"), Guid.Parse("b109b70a-e311-4813-b5b1-bb1107522e16"), 8, WidgetType.TextItemRatingInline, WidgetDataType.MovementPatternRating, "8 List",actionType:ActionType.SetRating),
                _widgetFactory.CreateWidgetModel(Guid.Parse("93d6374f-b9d4-4405-9bce-471fcac38a47"), Guid.Parse("b109b70a-e311-4813-b5b1-bb1107522e16"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "Level1Etappe7Step2Text2"),
            };
            return stepList;
        }

        /// <summary>
        /// Ends with a large blue text item instead of a second description, so this step has one
        /// description key, named Text without a number suffix.
        /// </summary>
        private List<BaseModelGuid> CreateStep153_3_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("63f42e38-4a99-4aa8-8dbc-c72e881c16f8"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step3Headline","153_Übungsprogramm_Etappe7_3/17",false,true,Int32.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("fde213ba-7f79-4a31-b5f6-572722ee4f17"), Guid.Parse("63f42e38-4a99-4aa8-8dbc-c72e881c16f8"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step3Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("ea37260e-6de5-469e-870a-ad4cbd46059b"), Guid.Parse("63f42e38-4a99-4aa8-8dbc-c72e881c16f8"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("cca677c8-badc-477b-90ae-c057630a6b32"), Guid.Parse("63f42e38-4a99-4aa8-8dbc-c72e881c16f8"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step3Text"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("d35cd360-a75f-4661-ab54-7fa8e6253927"), Guid.Parse("63f42e38-4a99-4aa8-8dbc-c72e881c16f8"), 8, WidgetType.TextItemLargeBlue, WidgetDataType.None, "8 TextItemLargeBlue", "Level1Etappe7Step3TextBlueWidget"),
            };
            return stepList;
        }

        /// <summary>
        /// The only step with audio: a text button with the DownloadRingtone action and a small
        /// audio player both name the same audioSource file, so renaming that file means changing
        /// both strings. The button also passes a second file name positionally, after its text
        /// key.
        /// </summary>
        private List<BaseModelGuid> CreateStep154_4_17() {
            // The SmallAudio call passes four positional nulls to reach the two image parameters
            // that take its start and stop icons; inserting or reordering a factory parameter
            // before them would shift these file names into the wrong slots without a compile
            // error, since all are strings or nullable.
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("9da07fb1-e906-4a9a-b5f0-e67a63da0f24"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step4Headline","154_Übungsprogramm_Etappe7_4/17",false,true,Int32.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("ac72715f-2c92-4174-a308-a80dd0f20b18"), Guid.Parse("9da07fb1-e906-4a9a-b5f0-e67a63da0f24"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step4Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("a1173369-d7a5-4830-8e16-df32b049fae7"), Guid.Parse("9da07fb1-e906-4a9a-b5f0-e67a63da0f24"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("39555b5c-ddd7-4b3e-8852-a2f9105978ab"), Guid.Parse("9da07fb1-e906-4a9a-b5f0-e67a63da0f24"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step4Text1"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("2d13fd76-28e6-4399-a2a5-63d3480a0273"), Guid.Parse("9da07fb1-e906-4a9a-b5f0-e67a63da0f24"), 8, WidgetType.TextButton, WidgetDataType.None, "8 TextButton", "Level1Etappe7Step4ButtonText", "jalbevik_klingelton.mp3",audioSource:"Kanakos Lullaby PoP.mp3",actionType:ActionType.DownloadRingtone),
                _widgetFactory.CreateWidgetModel(Guid.Parse("d54fc739-bbe2-4a7e-ace5-9b38e165c775"), Guid.Parse("9da07fb1-e906-4a9a-b5f0-e67a63da0f24"), 9, WidgetType.SmallAudio, WidgetDataType.None, "9 SmallAudio", "Level1Etappe7Step4SmallAudioText", null, null, null, null, "Start_Entspannung_klein.png", "Stop_Entspannung_klein.png",audioSource: "Kanakos Lullaby PoP.mp3"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("6407a3db-da44-4017-b0b8-ee9e65a1478d"), Guid.Parse("9da07fb1-e906-4a9a-b5f0-e67a63da0f24"), 10, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription", "Level1Etappe7Step4Text2"),
            };
            return stepList;
        }

        /// <summary>
        /// A text-plus-image step: title, counter, one description and a ContentImage whose file
        /// goes in through the named argument imageOrIconSource1, leaving the text-key arguments
        /// unset.
        /// </summary>
        private List<BaseModelGuid> CreateStep155_5_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("265df03c-e49d-4936-9eba-f3accc83c1cd"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step5Headline","155_Übungsprogramm_Etappe7_5/17",false,true,Int32.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("f3bddb04-071f-4178-982e-4d5f5e421b3e"), Guid.Parse("265df03c-e49d-4936-9eba-f3accc83c1cd"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step5Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("6774813f-0115-4132-b1c3-736f70e4ebab"), Guid.Parse("265df03c-e49d-4936-9eba-f3accc83c1cd"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("f2d3f5c7-3a7e-423e-a96a-2cb98e9cc328"), Guid.Parse("265df03c-e49d-4936-9eba-f3accc83c1cd"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step5Text"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("c7c2f2cc-d4ba-4303-b847-6d941a120c57"), Guid.Parse("265df03c-e49d-4936-9eba-f3accc83c1cd"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage",imageOrIconSource1: "a155_negativePrimer.png"),
            };
            return stepList;
        }

        /// <summary>
        /// Same shape as step 5 with a different image file; steps 8 and 16 repeat this shape as
        /// well.
        /// </summary>
        private List<BaseModelGuid> CreateStep156_6_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("0212d32e-1ea8-4bd6-9edd-8c96fff4c307"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step6Headline","156_Übungsprogramm_Etappe7_6/17",false,true,Int32.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("b22a1a24-8b1d-46a2-80ab-7d9cb9e653a1"), Guid.Parse("0212d32e-1ea8-4bd6-9edd-8c96fff4c307"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step6Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("3ef7bc97-fd9f-42d6-bf73-723e44a23a31"), Guid.Parse("0212d32e-1ea8-4bd6-9edd-8c96fff4c307"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("eb718a13-cda4-4a36-8e5e-1d41844d9c5c"), Guid.Parse("0212d32e-1ea8-4bd6-9edd-8c96fff4c307"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step6Text1"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("b517a6ec-b2e6-424e-8081-c0d2e5e120ca"), Guid.Parse("0212d32e-1ea8-4bd6-9edd-8c96fff4c307"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage",imageOrIconSource1: "Spiegel.png"),
            };
            return stepList;
        }

        /// <summary>
        /// Two image buttons share the number 8, each showing a scrollable OK dialog whose title
        /// and message are text keys. The positive and negative image files and keys used here are
        /// reused verbatim by step 9, so editing them here does not update step 9.
        /// </summary>
        private List<BaseModelGuid> CreateStep157_7_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("887afb82-61b9-4de0-8587-5486fe67ffd2"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step7Headline","157_Übungsprogramm_Etappe7_7/17",false,true,Int32.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("2d1faea9-14d6-489e-aebc-1602c8af1326"), Guid.Parse("887afb82-61b9-4de0-8587-5486fe67ffd2"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step7Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("58cca313-e982-4f98-9c7a-162afc265bce"), Guid.Parse("887afb82-61b9-4de0-8587-5486fe67ffd2"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "7/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("0fb486e7-18cd-46eb-baa4-d7dd78e236c3"), Guid.Parse("887afb82-61b9-4de0-8587-5486fe67ffd2"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step7Text"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("585529fc-611c-419c-bb2e-d08c886cb3c5"), Guid.Parse("887afb82-61b9-4de0-8587-5486fe67ffd2"), 8, WidgetType.ImageButton, WidgetDataType.None, "8 ImageButton", imageOrIconSource1: "auswertung_gut.png",popupTitle: "Level1Etappe7Step7TextPositiveHeadline",popupMessage: "Level1Etappe7Step7TextPositive",actionType:ActionType.ShowScrollableOkDialog),
                _widgetFactory.CreateWidgetModel(Guid.Parse("2e47ba6a-6433-4456-89ee-7b358829de04"), Guid.Parse("887afb82-61b9-4de0-8587-5486fe67ffd2"), 8, WidgetType.ImageButton, WidgetDataType.None, "8 ImageButton", imageOrIconSource1: "auswertung_schlecht.png",popupTitle: "Level1Etappe7Step7TextNegativeHeadline",popupMessage: "Level1Etappe7Step7TextNegative",actionType: ActionType.ShowScrollableOkDialog),
            };
            return stepList;
        }

        /// <summary>
        /// Eighth step despite the 160 in its name; otherwise the same image shape as steps 5 and
        /// 6, with a single description key without a number suffix.
        /// </summary>
        private List<BaseModelGuid> CreateStep160_8_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("a2681b5e-847e-4f46-841f-f1656a987d89"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step8Headline","160_Übungsprogramm_Etappe7_8/17",false,true,Int32.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("0e0821bd-ce44-4cf9-bd9d-fe67fd358cb2"), Guid.Parse("a2681b5e-847e-4f46-841f-f1656a987d89"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step8Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("8d7bdc98-d9a6-42d5-882c-c07cb1b0508e"), Guid.Parse("a2681b5e-847e-4f46-841f-f1656a987d89"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "8/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("f6dcc9a7-19e8-4850-a2ec-6a9f907b2892"), Guid.Parse("a2681b5e-847e-4f46-841f-f1656a987d89"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step8Text"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("da74b523-34aa-4dbb-b568-34a3b67ef8da"), Guid.Parse("a2681b5e-847e-4f46-841f-f1656a987d89"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage",imageOrIconSource1: "a160_Gefuehlsbilanz_Foxi.png"),
            };
            return stepList;
        }

        /// <summary>
        /// First of the five steps built with the flags true,false and no Int32.MaxValue. Two list
        /// widgets follow the description, MyPositiveFeelings at 8 and MyNegativeFeelings at 9,
        /// each passing its placeholder key twice. The description at 10 takes the key ending in
        /// ButtonText, and the two image buttons at 11 repeat step 7's images, dialog titles and
        /// messages exactly.
        /// </summary>
        private List<BaseModelGuid> CreateStep161_9_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("a22be869-7c5a-4c8b-ab50-7e40b3d58bbc"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step9Headline","161_Übungsprogramm_Etappe7_9/17",true,false),
                _widgetFactory.CreateWidgetModel(Guid.Parse("de1ebbc5-b447-4bc5-81dc-4839a4624ff5"), Guid.Parse("a22be869-7c5a-4c8b-ab50-7e40b3d58bbc"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step9Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("1b94f01a-4a93-4f12-8dd5-cb324be2935e"), Guid.Parse("a22be869-7c5a-4c8b-ab50-7e40b3d58bbc"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "9/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("25ac4696-e3a2-4929-bec1-9da147ebc7a9"), Guid.Parse("a22be869-7c5a-4c8b-ab50-7e40b3d58bbc"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step9Text1"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("63b66434-cb2c-4156-bcda-7fc32028dd27"), Guid.Parse("a22be869-7c5a-4c8b-ab50-7e40b3d58bbc"), 8, WidgetType.List, WidgetDataType.None, "8 TextEntry 1", "Level1Etappe7Step9TextPositivePlaceholder","Level1Etappe7Step9TextPositivePlaceholder",widgetListType:WidgetListType.MyPositiveFeelings),
                _widgetFactory.CreateWidgetModel(Guid.Parse("b1b2623d-93bf-4a98-b9fa-7217a6328209"), Guid.Parse("a22be869-7c5a-4c8b-ab50-7e40b3d58bbc"), 9, WidgetType.List, WidgetDataType.None, "9 TextEntry 2", "Level1Etappe7Step9TextNegativePlaceholder","Level1Etappe7Step9TextNegativePlaceholder",widgetListType:WidgetListType.MyNegativeFeelings),
                _widgetFactory.CreateWidgetModel(Guid.Parse("2446a9f5-0f4b-4018-81e8-96cc3868abab"), Guid.Parse("a22be869-7c5a-4c8b-ab50-7e40b3d58bbc"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "Level1Etappe7Step9ButtonText"),
                //Button 1
                _widgetFactory.CreateWidgetModel(Guid.Parse("6b583370-d5df-4980-9d97-5bda902527de"), Guid.Parse("a22be869-7c5a-4c8b-ab50-7e40b3d58bbc"), 11, WidgetType.ImageButton, WidgetDataType.None, "11 ImageButton",imageOrIconSource1:"auswertung_gut.png",popupTitle: "Level1Etappe7Step7TextPositiveHeadline",popupMessage: "Level1Etappe7Step7TextPositive",actionType:ActionType.ShowScrollableOkDialog),
                //Button 2
                _widgetFactory.CreateWidgetModel(Guid.Parse("cf52a016-0a5c-460d-845d-6a688f61fcc8"), Guid.Parse("a22be869-7c5a-4c8b-ab50-7e40b3d58bbc"), 11, WidgetType.ImageButton, WidgetDataType.None, "11 ImageButton", imageOrIconSource1: "auswertung_schlecht.png",popupTitle: "Level1Etappe7Step7TextNegativeHeadline",popupMessage: "Level1Etappe7Step7TextNegative",actionType: ActionType.ShowScrollableOkDialog),
            };
            return stepList;
        }

        /// <summary>
        /// A single slider bound to FeelingsBalanceCurrent, with bool1 set to true. Its five text
        /// keys combine this step's slider headline with step 9's positive and negative slider
        /// labels and placeholders; step 12 passes the same five keys and the same flag.
        /// </summary>
        private List<BaseModelGuid> CreateStep162_10_17() {
            // The slider's call is split over two lines; the second line holds the label string
            // and the five text keys in positional order, so their sequence must match the
            // factory's parameter order.
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("e459dbe8-9dfd-4592-b34c-7a092012d27b"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step10Headline","162_Übungsprogramm_Etappe7_10/17",true,false),
                _widgetFactory.CreateWidgetModel(Guid.Parse("acd6fb06-3a18-4e42-aaf2-15cbf2815698"), Guid.Parse("e459dbe8-9dfd-4592-b34c-7a092012d27b"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step10Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("78134c76-94ca-43b0-a3f1-2e4db80c4a8f"), Guid.Parse("e459dbe8-9dfd-4592-b34c-7a092012d27b"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "10/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("4cbe9242-3f24-4bf2-b67d-019fd34d6345"), Guid.Parse("e459dbe8-9dfd-4592-b34c-7a092012d27b"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step10Text"), 
                //Slider 1
                _widgetFactory.CreateWidgetModel(Guid.Parse("624c11e4-5817-4be8-92aa-713588e8921a"), Guid.Parse("e459dbe8-9dfd-4592-b34c-7a092012d27b"), 8, WidgetType.TextItemSliderPositiveNegative, WidgetDataType.FeelingsBalanceCurrent,
                    "8 TextItemSliderPositiveNegative","Level1Etappe7Step10TextSliderHeadline","Level1Etappe7Step9TextPositiveSlider","Level1Etappe7Step9TextNegativeSlider","Level1Etappe7Step9TextPositivePlaceholder","Level1Etappe7Step9TextNegativePlaceholder",bool1:true),
            };
            return stepList;
        }

        /// <summary>
        /// A bordered text item bound to MyWish is given no text key at all; the text entry after
        /// it is bound to TargetReachedFeeling and receives a headline key and a placeholder key.
        /// </summary>
        private List<BaseModelGuid> CreateStep163_11_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("14336bb4-4652-4cb4-ba9d-d5d9b8f64f49"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step11Headline","163_Übungsprogramm_Etappe7_11/17",true,false),
                _widgetFactory.CreateWidgetModel(Guid.Parse("0b98a1d7-b753-4a0d-9e07-066bf0abae5f"), Guid.Parse("14336bb4-4652-4cb4-ba9d-d5d9b8f64f49"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step11Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("c1a24bc3-a4e2-427a-a78b-73b2fdea3a8b"), Guid.Parse("14336bb4-4652-4cb4-ba9d-d5d9b8f64f49"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "11/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("95280f84-0bbb-4682-80d3-e05700de8843"), Guid.Parse("14336bb4-4652-4cb4-ba9d-d5d9b8f64f49"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step11Text"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("88adda16-1940-4b49-ac2c-9bd31d90dc93"), Guid.Parse("14336bb4-4652-4cb4-ba9d-d5d9b8f64f49"), 8, WidgetType.TextItemBordered, WidgetDataType.MyWish, "8 TextItemBordered"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("05affb44-2007-46f8-ab3a-e5e06ddd530d"), Guid.Parse("14336bb4-4652-4cb4-ba9d-d5d9b8f64f49"), 9, WidgetType.TextEntry, WidgetDataType.TargetReachedFeeling, "9 TextEntry", "Level1Etappe7Step11TextEntryHeadline", "Level1Etappe7Step11TextEntryPlaceholder"),
            };
            return stepList;
        }

        /// <summary>
        /// Same slider as step 10 with the same keys and flag, but bound to
        /// FeelingsBalanceWhenTargetReached, so the two sliders look alike and differ only in the
        /// data type they are tied to.
        /// </summary>
        private List<BaseModelGuid> CreateStep164_12_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("cffeed2e-36a1-452a-a09a-dc26b427d040"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step12Headline","164_Übungsprogramm_Etappe7_12/17",true,false),
                _widgetFactory.CreateWidgetModel(Guid.Parse("e1c01602-437e-4a21-a8fe-cb2103222810"), Guid.Parse("cffeed2e-36a1-452a-a09a-dc26b427d040"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step12Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("5e40dce0-eee3-442e-acd8-a43d349df91b"), Guid.Parse("cffeed2e-36a1-452a-a09a-dc26b427d040"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "12/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("ab346a9d-527c-4923-81c7-f4c25852f0e6"), Guid.Parse("cffeed2e-36a1-452a-a09a-dc26b427d040"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step12Text"),
                //Slider 1
                _widgetFactory.CreateWidgetModel(Guid.Parse("581557ee-8777-4a16-a643-16fa757d8e34"), Guid.Parse("cffeed2e-36a1-452a-a09a-dc26b427d040"), 8, WidgetType.TextItemSliderPositiveNegative, WidgetDataType.FeelingsBalanceWhenTargetReached,
                    "8 TextItemSliderPositiveNegative","Level1Etappe7Step10TextSliderHeadline","Level1Etappe7Step9TextPositiveSlider","Level1Etappe7Step9TextNegativeSlider","Level1Etappe7Step9TextPositivePlaceholder","Level1Etappe7Step9TextNegativePlaceholder",bool1:true),
            };
            return stepList;
        }

        /// <summary>
        /// Last of the true,false steps. Its one list uses WhatIWouldDoIfGoalReachedSetter and
        /// receives an entry key and a placeholder key; step 14 shows the matching
        /// WhatIWouldDoIfGoalReachedViewer list.
        /// </summary>
        private List<BaseModelGuid> CreateStep165_13_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("f146fc80-0332-410e-82ee-9e2f58c55839"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step13Headline","165_Übungsprogramm_Etappe7_13/17",true,false),
                _widgetFactory.CreateWidgetModel(Guid.Parse("20b47bdc-6808-4907-9fae-b555b925e178"), Guid.Parse("f146fc80-0332-410e-82ee-9e2f58c55839"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step13Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("ec301d37-cd9c-4adc-8dde-ea4f110cf2d8"), Guid.Parse("f146fc80-0332-410e-82ee-9e2f58c55839"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "13/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("1f043e2e-fa86-45c8-9ce1-d13751dc9336"), Guid.Parse("f146fc80-0332-410e-82ee-9e2f58c55839"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step13Text"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("00d8eb3c-077c-49c9-9c27-0406609a1c7d"), Guid.Parse("f146fc80-0332-410e-82ee-9e2f58c55839"), 8, WidgetType.List, WidgetDataType.None, "8 List", "Level1Etappe7Step13TextEntry","Level1Etappe7Step13TextEntryPlaceholder",widgetListType: WidgetListType.WhatIWouldDoIfGoalReachedSetter),
            };
            return stepList;
        }

        /// <summary>
        /// Returns to the false,true,Int32.MaxValue flags and places the Viewer list between two
        /// descriptions, the same description, list, description layout at 7, 8 and 10 as step 1.
        /// </summary>
        private List<BaseModelGuid> CreateStep166_14_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("dcdc71eb-64bb-40dc-a5a8-2774228bd04a"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step14Headline","166_Übungsprogramm_Etappe7_14/17",false,true,Int32.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("a04974ef-15b7-42d4-af2d-b3b201fbe75d"), Guid.Parse("dcdc71eb-64bb-40dc-a5a8-2774228bd04a"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step14Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("095c7671-50da-48ff-aced-d9ec96b8f207"), Guid.Parse("dcdc71eb-64bb-40dc-a5a8-2774228bd04a"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "14/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("01c68e96-9a61-41a6-8169-9b80a35fb4b3"), Guid.Parse("dcdc71eb-64bb-40dc-a5a8-2774228bd04a"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step14Text1"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("5b311d72-162f-45d4-b37d-863fa71b5997"), Guid.Parse("dcdc71eb-64bb-40dc-a5a8-2774228bd04a"), 8, WidgetType.List, WidgetDataType.None, "8 List", widgetListType: WidgetListType.WhatIWouldDoIfGoalReachedViewer),
                _widgetFactory.CreateWidgetModel(Guid.Parse("e744b450-fb0b-40a2-9c20-0da5499d876b"), Guid.Parse("dcdc71eb-64bb-40dc-a5a8-2774228bd04a"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "Level1Etappe7Step14Text2"),
            };
            return stepList;
        }

        /// <summary>
        /// The smallest step: only title, counter and one description, so this builder returns four
        /// models.
        /// </summary>
        private List<BaseModelGuid> CreateStep167_15_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("cba40cbf-8612-46f2-98f3-01f7753991e9"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step15Headline","167_Übungsprogramm_Etappe7_15/17",false,true,Int32.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("e73c3988-6746-477e-a240-5442e230166b"), Guid.Parse("cba40cbf-8612-46f2-98f3-01f7753991e9"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step15Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("39ba5533-7b54-4bc5-aa92-9915328b0412"), Guid.Parse("cba40cbf-8612-46f2-98f3-01f7753991e9"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "15/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("be5685f0-f6fc-4893-bcdd-8309d90d7d62"), Guid.Parse("cba40cbf-8612-46f2-98f3-01f7753991e9"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step15Text"),
            };
            return stepList;
        }

        /// <summary>
        /// Same image shape as steps 5, 6 and 8, with its own image file and one description key.
        /// </summary>
        private List<BaseModelGuid> CreateStep168_16_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("b547ec8a-0ac1-4e90-a319-85a932a40b2e"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step16Headline","168_Übungsprogramm_Etappe7_16/17",false,true,Int32.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("ce01f51f-b1a1-417a-ae69-c3fe4091cad3"), Guid.Parse("b547ec8a-0ac1-4e90-a319-85a932a40b2e"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step16Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("1853859d-0919-4938-a8f4-7c57a5ef2dd9"), Guid.Parse("b547ec8a-0ac1-4e90-a319-85a932a40b2e"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "16/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("e5b7c0e1-3737-455c-b0e7-dad2307bb35b"), Guid.Parse("b547ec8a-0ac1-4e90-a319-85a932a40b2e"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step16Text"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("aa4af6ed-a262-49dc-93d7-ec83c4b97336"), Guid.Parse("b547ec8a-0ac1-4e90-a319-85a932a40b2e"), 8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage",imageOrIconSource1: "a168_Helfer.png"),
            };
            return stepList;
        }

        /// <summary>
        /// Closes the stage with two star ratings bound to FeedbackStarRating1 and
        /// FeedbackStarRating2, each with the SetRating action, then a feedback text entry at 11.
        /// That entry passes SharedMyFeedback twice, the only text key in this class not prefixed
        /// with Level1Etappe7.
        /// </summary>
        private List<BaseModelGuid> CreateStep169_17_17() {
            List<BaseModelGuid> stepList = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(Guid.Parse("7dca64a4-9340-4a86-b37b-8c6052439548"),Guid.Parse("7e6ad93a-e60d-4a88-ba58-05164691acd1"),"Level1Etappe7Step17Headline","169_Übungsprogramm_Etappe7_17/17",false,true,Int32.MaxValue),
                _widgetFactory.CreateWidgetModel(Guid.Parse("3a656938-cde6-4179-8ee5-3f573d3825a1"), Guid.Parse("7dca64a4-9340-4a86-b37b-8c6052439548"), 6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle", "Level1Etappe7Step17Headline"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("cdb5aafd-4ba8-4504-ae1b-ee3d1366bc01"), Guid.Parse("7dca64a4-9340-4a86-b37b-8c6052439548"), 6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "17/17"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("eca88a94-2b60-4163-af02-0283dc4c4ed2"), Guid.Parse("7dca64a4-9340-4a86-b37b-8c6052439548"), 7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription", "Level1Etappe7Step17Text1"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("79f7f2e0-6584-45e9-8544-376d114d4c76"), Guid.Parse("7dca64a4-9340-4a86-b37b-8c6052439548"), 8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1", "Level1Etappe7Step17Text2",actionType: ActionType.SetRating),
                _widgetFactory.CreateWidgetModel(Guid.Parse("e4efcde8-b095-43ab-99f5-44349fc65a38"), Guid.Parse("7dca64a4-9340-4a86-b37b-8c6052439548"), 9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2", "Level1Etappe7Step17Text3",actionType: ActionType.SetRating),
                _widgetFactory.CreateWidgetModel(Guid.Parse("c6753ce6-53bf-43c6-9e29-001e71f1c126"), Guid.Parse("7dca64a4-9340-4a86-b37b-8c6052439548"), 10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription", "Level1Etappe7Step17Text4"),
                _widgetFactory.CreateWidgetModel(Guid.Parse("35f21f11-4279-464c-8d0f-fc2f75230370"), Guid.Parse("7dca64a4-9340-4a86-b37b-8c6052439548"), 11, WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry", "SharedMyFeedback", "SharedMyFeedback"),
            };
            // Eight models: the step plus seven widgets, the second largest after step 9's nine.
            return stepList;
        }
    }
}
