/*
 * A data-contract model that stores one user's progress and choices. Scalar ID, balance and text
 * members are stored directly. The dictionaries and lists are excluded by the Ignore attribute and
 * persisted instead through the matching string properties ending in "Serialized", which convert
 * them to and from JSON with Newtonsoft. The constructor seeds the characteristic values, the
 * used-help flags and an empty stage-progress map. Setting a Serialized property replaces the
 * whole collection, so loading stored values after construction discards those seeded defaults.
 * The nested enums mark their members with RightSideIsStrength, which EnumExtensions.GetAttribute
 * reads back through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SQLite;
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using Newtonsoft.Json;

namespace De.ZalriTix.Jalbevik.Core.Shared.Models
{
    /// <summary>
    /// Allgemeine Daten zum User, Verwendung im Useratlas
    /// </summary>
    [DataContract]
    public class UserData : BaseModelInt
    {
        #region ACTIVATION PROCESS SETTINGS

        /// <summary>
        /// Datum und Uhrzeit des Verweilens auf der Aktivierungsseite
        /// </summary>
        [DataMember]
        [Reactive] public DateTime TinnitusSince { get; set; }

        /// <summary>
        /// Tinnituswahrnehmungen für verschiedene Charakteristika finden sich in der UserDataRessource
        /// </summary>
        [IgnoreAttribute]
        public Dictionary<CharacteristicsEnum, double> UserCharacteristicsValues { get; set; }

        /// <summary>
        /// The constructor uses this value as the starting value of every characteristic, so a
        /// fresh instance holds 50.0 for each of the fifteen entries.
        /// </summary>
        private double UserCharacteristicsDefaultValue { get; } = 50.0;

        /// <summary>
        /// Liste der Attitudes, die in den Gedichten hinterlegt sind
        /// </summary>
        [IgnoreAttribute]
        public Dictionary<int, Boolean> AwkwardFeelingAttitudes { get; set; } = new Dictionary<int, Boolean>() { };

        /// <summary>
        /// Like the ID and balance members below, this starts at -1 rather than 0, so a fresh
        /// instance can be told apart from one that holds a stored 0.
        /// </summary>
        [DataMember]
        public int FoundHelper { get; set; } = -1;

        /// <summary>
        /// Model-Ausprägung zur Annahme-Motivation: Beobachten wann Tinnitus am aufdringlichsten ist (nur relevant im Aktivierungsprozess)
        /// </summary>
        [DataMember]
        public double MyCurrentPositiveFeelingsBalance { get; set; } = -1;
        /// <summary>
        /// The current positive and negative balances and the two balances recorded when a target
        /// is reached are separate members. Writing one does not update any of the others, and each
        /// stays at -1 until it is assigned.
        /// </summary>
        [DataMember]
        public double MyCurrentNegativeFeelingsBalance { get; set; } = -1;
        [DataMember]
        public double MyPositivFeelingsBalanceWhenTargetReached { get; set; } = -1;
        [DataMember]
        public double MyNegativeFeelingsBalanceWhenTargetReached { get; set; } = -1;

        /// <summary>
        /// Attitude mit ID des gerade gewählten Ziels (in Boardcontent von Table Targets gespeichert)
        /// </summary>
        [DataMember]
        public int MyLatestAttitudeTargetID { get; set; } = -1;

        /// <summary>
        /// Ziel mit ID des gerade gewählten Ziels (in Boardcontent von Table Targets gespeichert)
        /// </summary>
        [DataMember]
        public int MyLatestGoalId { get; set; } = -1;

        /// <summary>
        /// Each MyLatest…Id and My…ID member below has a matching …Title or …Text string further
        /// down. They are independent members, so code that changes an ID must also set its text if
        /// the two are meant to agree.
        /// </summary>
        [DataMember]
        public int MyLatestRelaxationGoalId { get; set; } = -1;

        [DataMember]
        public int MyLatestMotiveGoalId { get; set; } = -1;

        [DataMember]
        public int MyLatestSocialMotiveGoalId { get; set; } = -1;

        [DataMember]
        public int MyLatestHelpfulAttitudeID { get; set; } = -1;

        [DataMember]
        public int MyLatestWishId { get; set; } = -1;

        [DataMember]
        public int MyLatestAwarenessWishId { get; set; } = -1;

        [DataMember]
        public int MyLatestAwarenessSuccessId { get; set; } = -1;

        [DataMember]
        public int MyLatestRelaxationWishId { get; set; } = -1;

        [DataMember]
        public int MyMovementHabitID { get; set; } = -1;

        [DataMember]
        public int MyAwarenessAttitudeID { get; set; } = -1;

        [DataMember]
        public int MyAcceptanceWishID { get; set; } = -1;

        [DataMember]
        public int MyAcceptanceSuccessID { get; set; } = -1;

        [DataMember]
        public int MyAcceptanceAttitudeID { get; set; } = -1;

        [DataMember]
        public int MyNewAcceptanceAttitudeID { get; set; } = -1;

        [DataMember]
        public int MyNewRatingAttitudeID { get; set; } = -1;

        [DataMember]
        public int MyNewAttitudeWishID { get; set; } = -1;

        [DataMember]
        public int MySelfEfficacyBeliefAttitudeID { get; set; } = -1;

        [DataMember]
        public int MyMotiveWishID { get; set; } = -1;

        [DataMember]
        public int MySocialMotiveWishID { get; set; } = -1;

        [DataMember]
        public int MyMotiveSuccessID { get; set; } = -1;

        [DataMember]
        public int MyMotiveAttitudeID { get; set; } = -1;

        [DataMember]
        public int MyCommitmentAttitudeID { get; set; } = -1;

        /// <summary>
        /// Aktueller Gedichtutext für das Dashboard (selektiv und zufällig)
        /// </summary>
        [DataMember]
        public string AwkwardFeelingAttitude { get; set; }

        /// <summary>
        /// These strings and the image sources below have no initializer, so they are null until
        /// assigned or loaded.
        /// </summary>
        [DataMember]
        public string AwkwardFeeling { get; set; }

        [DataMember]
        public string AwkwardFeelingMistake { get; set; }

        /// <summary>
        /// Liste der verwendeten Hilfen im Aktivierungsprozess
        /// </summary>
        [IgnoreAttribute]
        public Dictionary<UsedHelpEnum, bool> MyUsedHelp { get; set; }

        [DataMember]
        public string ChosenJalbevikImageSource { get; set; }

        [DataMember]
        public string ChosenJalbevik2ImageSource { get; set; }

        [DataMember]
        public string ChosenJalbevik3ImageSource { get; set; }

        [DataMember]
        public string ChosenSuccessImageSource { get; set; }

        /// <summary>
        /// Zwischengespeicherter Zustand des Sliders für Mindfulness Awareness
        /// </summary>
        [IgnoreAttribute]
        public List<int> MindfulnessSliderValue { get; set; }

        /// <summary>
        /// The constructor does not create the slider lists, so on a fresh instance they are null
        /// and their Serialized getters return an empty string.
        /// </summary>
        [IgnoreAttribute]
        public List<int> MyAcceptanceSliderValue { get; set; }

        [IgnoreAttribute]
        public List<int> MyAcceptancePreparednessSliderValue { get; set; }

        [IgnoreAttribute]
        public List<int> MyAcceptanceCheckSliderValue { get; set; }




        /// <summary>
        /// The text counterparts of the ID members start here. All of them start as null.
        /// </summary>
        [DataMember]
        public string TargetReachedFeeling { get; set; }

        [DataMember]
        public string ImportantMotive { get; set; }

        [DataMember]
        public string ImportantSocialMotive { get; set; }

        [DataMember]
        public string CommitmentSentence { get; set; }

        [DataMember]
        public string PlaceOfRetreat { get; set; }

        [DataMember]
        public string MyRatingAttitude { get; set; }

        [DataMember]
        public string MyLatestAttitudeTargetText { get; set; }

        [DataMember]
        public string MyLatestGoalTitle { get; set; }

        [DataMember]
        public string MyLatestRelaxationGoalTitle { get; set; }

        [DataMember]
        public string MyLatestMotiveGoalTitle { get; set; }

        [DataMember]
        public string MyLatestSocialMotiveGoalTitle { get; set; }

        [DataMember]
        public string MyLatestHelpfulAttitudeText { get; set; }

        [DataMember]
        public string MyLatestWishText { get; set; }

        [DataMember]
        public string MyLatestAwarenessWishText { get; set; }

        [DataMember]
        public string MyLatestAwarenessSuccessText { get; set; }

        [DataMember]
        public string MyLatestRelaxationWishText { get; set; }

        [DataMember]
        public string MyMovementHabitText { get; set; }

        [DataMember]
        public string MyAwarenessAttitudeText { get; set; }

        [DataMember]
        public string MyAcceptanceWishText { get; set; }

        [DataMember]
        public string MyAcceptanceSuccessText { get; set; }

        [DataMember]
        public string MyAcceptanceAttitudeText { get; set; }

        [DataMember]
        public string MyNewAcceptanceAttitudeText { get; set; }

        [DataMember]
        public string MyNewRatingAttitudeText { get; set; }

        [DataMember]
        public string MyNewAttitudeWishText { get; set; }

        [DataMember]
        public string MySelfEfficacyBeliefAttitudeText { get; set; }

        [DataMember]
        public string MyMotiveWishText { get; set; }

        [DataMember]
        public string MySocialMotiveWishText { get; set; }

        [DataMember]
        public string MyMotiveSuccessText { get; set; }

        [DataMember]
        public string MyMotiveAttitudeText { get; set; }

        [DataMember]
        public string MyCommitmentAttitudeText { get; set; }

        #endregion

        /// <summary>
        /// Enthält für jede Stage des Trainings die abgeschlossenen Stufen und Datum des Abschlusses
        /// </summary>
        [IgnoreAttribute]
        public Dictionary<Guid, Tuple<int, DateTime>> StageProgress { get; set; }

        /// <summary>
        /// This property is the stored form of StageProgress. A null map becomes an empty string,
        /// and reading an empty string back produces an empty map rather than null, so a round trip
        /// turns null into empty.
        /// </summary>
        [DataMember]
        public string StageProgressValuesSerialized
        {
            get
            {
                if (StageProgress == null)
                {
                    return string.Empty;
                }
                // Newtonsoft writes each Guid key as its string form and each Tuple as an object
                // with Item1 and Item2. For example, one entry holding (3, a date) becomes a
                // single key that maps to {"Item1":3,"Item2":"…"}.
                return JsonConvert.SerializeObject(StageProgress);
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Malformed JSON makes DeserializeObject throw, and nothing here catches the
                    // exception, so it reaches whoever assigns the value. The literal text "null"
                    // deserializes to null and leaves StageProgress null.
                    StageProgress = JsonConvert.DeserializeObject<Dictionary<Guid, Tuple<int, DateTime>>>(value);
                }
                else
                {
                    StageProgress = new Dictionary<Guid, System.Tuple<int, DateTime>>();
                }
            }
        }

        /// <summary>
        /// Enum dictionary keys are written by member name. A fresh instance therefore yields
        /// {"CalmExcited":50.0,…} with fifteen entries, and those names must still exist in
        /// CharacteristicsEnum when the text is read back.
        /// </summary>
        [DataMember]
        public string UserCharacteristicsValuesSerialized
        {
            get
            {
                if (UserCharacteristicsValues == null)
                {
                    return string.Empty;
                }

                return JsonConvert.SerializeObject(UserCharacteristicsValues);
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // The map is replaced wholesale. A characteristic that is absent from the
                    // stored JSON will be absent from the dictionary, and it is not refilled with
                    // the default of 50.
                    UserCharacteristicsValues = JsonConvert.DeserializeObject<Dictionary<CharacteristicsEnum, double>>(value);
                }
                else
                {
                    UserCharacteristicsValues = new Dictionary<CharacteristicsEnum, double>();
                }
            }
        }

        /// <summary>
        /// The int keys are written as JSON property names, so {3: true} is stored as {"3":true}
        /// and parsed back into int keys.
        /// </summary>
        [DataMember]
        public string AwkwardFeelingAttitudesSerialized
        {
            get
            {
                if (AwkwardFeelingAttitudes == null)
                {
                    return string.Empty;
                }
                return JsonConvert.SerializeObject(AwkwardFeelingAttitudes);
            }
            set
            {
                // Any non-empty text is parsed. Null or empty text gives an empty dictionary,
                // which matches the field initializer above.
                AwkwardFeelingAttitudes = !string.IsNullOrEmpty(value) ? JsonConvert.DeserializeObject<Dictionary<int, bool>>(value) : new Dictionary<int, bool>();
            }
        }

        /// <summary>
        /// Keys are stored by UsedHelpEnum name. A fresh instance serializes all seven seeded flags
        /// as false.
        /// </summary>
        [DataMember]
        public string MyUsedHelpSerialized
        {
            get
            {
                if (MyUsedHelp == null)
                {
                    return string.Empty;
                }
                return JsonConvert.SerializeObject(MyUsedHelp);
            }
            set
            {
                // Stored JSON that lacks a help kind leaves that key missing, so code that indexes
                // this dictionary by a missing key will throw.
                MyUsedHelp = !string.IsNullOrEmpty(value) ? JsonConvert.DeserializeObject<Dictionary<UsedHelpEnum, bool>>(value) : new Dictionary<UsedHelpEnum, bool>();
            }
        }

        /// <summary>
        /// A list such as [10, 20] is stored as the text "[10,20]". Empty text reads back as an
        /// empty list, not null.
        /// </summary>
        [DataMember]
        public string MindfulnessSliderValueSerialized
        {
            get
            {
                if (MindfulnessSliderValue == null)
                {
                    return string.Empty;
                }
                return JsonConvert.SerializeObject(MindfulnessSliderValue);
            }
            set
            {
                MindfulnessSliderValue = !string.IsNullOrEmpty(value) ? JsonConvert.DeserializeObject<List<int>>(value) : new List<int>();
            }
        }

        /// <summary>
        /// This uses the same null-to-empty and empty-to-new-list handling as the mindfulness
        /// slider, applied to the acceptance slider list.
        /// </summary>
        [DataMember]
        public string MyAcceptanceSliderValueSerialized
        {
            get
            {
                if (MyAcceptanceSliderValue == null)
                {
                    return string.Empty;
                }
                return JsonConvert.SerializeObject(MyAcceptanceSliderValue);
            }
            set
            {
                MyAcceptanceSliderValue = !string.IsNullOrEmpty(value) ? JsonConvert.DeserializeObject<List<int>>(value) : new List<int>();
            }
        }

        /// <summary>
        /// This uses the same handling, applied to the preparedness slider list.
        /// </summary>
        [DataMember]
        public string MyAcceptancePreparednessSliderValueSerialized
        {
            get
            {
                if (MyAcceptancePreparednessSliderValue == null)
                {
                    return string.Empty;
                }
                return JsonConvert.SerializeObject(MyAcceptancePreparednessSliderValue);
            }
            set
            {
                MyAcceptancePreparednessSliderValue = !string.IsNullOrEmpty(value) ? JsonConvert.DeserializeObject<List<int>>(value) : new List<int>();
            }
        }

        /// <summary>
        /// This uses the same handling, applied to the acceptance-check slider list.
        /// </summary>
        [DataMember]
        public string MyAcceptanceCheckSliderValueSerialized
        {
            get
            {
                if (MyAcceptanceCheckSliderValue == null)
                {
                    return string.Empty;
                }
                return JsonConvert.SerializeObject(MyAcceptanceCheckSliderValue);
            }
            set
            {
                MyAcceptanceCheckSliderValue = !string.IsNullOrEmpty(value) ? JsonConvert.DeserializeObject<List<int>>(value) : new List<int>();
            }
        }

        /// <summary>
        /// The constructor gives the three main collections their starting contents. The slider
        /// lists stay null, and AwkwardFeelingAttitudes already has its empty initializer.
        /// </summary>
        public UserData()
        {
            // There is one entry for each CharacteristicsEnum member except None, fifteen in all,
            // and each starts at UserCharacteristicsDefaultValue.
            UserCharacteristicsValues = new Dictionary<CharacteristicsEnum, double>()
            {
                {CharacteristicsEnum.CalmExcited, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.ScaredCourageous, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.OptimisticPessimistic, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.ConfidentDoubting, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.TolerantJudgmental, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.ActiveWaiting, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.SelfDeterminedOtherDirected, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.PreciousWorthless, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.SpontaniousControlled, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.AloneTogether, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.FacingDistant, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.StrongWeak, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.RelaxedTense, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.DominantReserved, UserCharacteristicsDefaultValue},
                {CharacteristicsEnum.HappyUnhappy, UserCharacteristicsDefaultValue}

            };

            // There is one flag for each UsedHelpEnum member except None, seven in all, and every
            // flag starts as false.
            MyUsedHelp = new Dictionary<UsedHelpEnum, bool>()
            {
                {UsedHelpEnum.Image, false},
                {UsedHelpEnum.Wish, false},
                {UsedHelpEnum.AttitudeTarget, false},
                {UsedHelpEnum.Strengths, false},
                {UsedHelpEnum.Successes, false},
                {UsedHelpEnum.Primer, false},
                {UsedHelpEnum.MovementPattern, false},
            };

            // No stage has any recorded progress yet. Entries are keyed by Guid and hold a count
            // paired with a DateTime.
            StageProgress = new Dictionary<Guid, Tuple<int, DateTime>>();
        }

        /// <summary>
        /// This type holds a positive and a negative value that both start at -1. It is a plain
        /// nested type and is not itself a member of UserData.
        /// </summary>
        public class FeelingsBalance
        {
            /// <summary>
            /// Abgefragter Wert zum positiven Gefühl
            /// </summary>
            public double PositiveFeelingsValue { get; set; } = -1;

            /// <summary>
            /// Abgefragter Wert zum negativen Gefühl
            /// </summary>
            public double NegativeFeelingsValue { get; set; } = -1;

        }

        /// <summary>
        /// Each member other than None names two opposite poles. Its RightSideIsStrength flag says
        /// whether the second pole is the strength, so ScaredCourageous is marked true and
        /// CalmExcited is marked false. None carries no attribute.
        /// </summary>
        public enum CharacteristicsEnum
        {
            None = 0,

            [RightSideIsStrength(false)]
            CalmExcited = 1,

            [RightSideIsStrength(true)]
            ScaredCourageous = 2,

            [RightSideIsStrength(false)]
            OptimisticPessimistic = 3,

            [RightSideIsStrength(false)]
            ConfidentDoubting = 4,

            [RightSideIsStrength(false)]
            TolerantJudgmental = 5,

            [RightSideIsStrength(false)]
            ActiveWaiting = 6,

            [RightSideIsStrength(false)]
            SelfDeterminedOtherDirected = 7,

            [RightSideIsStrength(false)]
            PreciousWorthless = 8,

            [RightSideIsStrength(false)]
            SpontaniousControlled = 9,

            [RightSideIsStrength(true)]
            AloneTogether = 10,

            [RightSideIsStrength(false)]
            FacingDistant = 11,

            [RightSideIsStrength(false)]
            StrongWeak = 12,

            [RightSideIsStrength(false)]
            RelaxedTense = 13,

            [RightSideIsStrength(true)]
            DominantReserved = 14,

            [RightSideIsStrength(false)]
            HappyUnhappy = 15
        }

        /// <summary>
        /// Legt die möglichen Attitudes (Einstellungen) des Tinnitus-Nutzers fest
        /// </summary>
        public enum AttitudesEnum
        {
            /// <summary>
            /// Keine Attitude (Einstellung)
            /// </summary>
            None = 0,
            /// <summary>
            /// "Ich denke häufig an meinen Tinnitus"
            /// </summary>
            FrequentlyThinkAboutTinnitus = 1,
            /// <summary>
            /// "Ich kämpfe gegen den Tinnitus"
            /// </summary>
            FightingAgainstTinnitus = 2,
            /// <summary>
            /// "Ich fühle mich dem Tinnitus ausgeliefert"
            /// </summary>
            BeeingAVictim = 3,
            /// <summary>
            /// "Entweder der Tinnitus oder die Umwelt - Ich übertöne den Tinnitus"
            /// </summary>
            DrowningMyTinnitus = 4,
            /// <summary>
            /// "Ich sage Termine und Besuche ab"
            /// </summary>
            CancelingMeetings = 5,
            /// <summary>
            /// "Ich schaffe es abgelenkt zu sein"
            /// </summary>
            DistractedFromTinnitus = 6,
            /// <summary>
            /// "Ich lausche dem Tinnitus"
            /// </summary>
            ListenToTinnitus = 7,
            /// <summary>
            /// "Ich nehme den Tinnitus leichter an"
            /// </summary>
            AcceptingTinnits = 8
        }

        /// <summary>
        /// Members 1 to 7 are exactly the keys the constructor seeds in MyUsedHelp. None is never
        /// seeded.
        /// </summary>
        public enum UsedHelpEnum
        {
            None = 0,
            Image = 1,
            Wish = 2,
            AttitudeTarget = 3,
            Strengths = 4,
            Successes = 5,
            Primer = 6,
            MovementPattern = 7
        }
    }

    /// <summary>
    /// No AttributeUsage is declared, so the .NET defaults apply. The attribute can go on any
    /// target, at most once per target, and it is inherited.
    /// </summary>
    public class RightSideIsStrengthAttribute : Attribute
    {
        public RightSideIsStrengthAttribute(bool value)
        {
            IsRightSideAStrength = value;
        }
        /// <summary>
        /// Only the constructor argument sets this value on the enum members. The setter allows it
        /// to be changed later on an instance.
        /// </summary>
        public bool IsRightSideAStrength { get; set; }
    }

    public static class EnumExtensions
    {
        /// <summary>
        /// This looks up the field that backs an enum value and returns its single attribute of the
        /// requested type, or null if there is none. For example, CharacteristicsEnum.AloneTogether
        /// gives an attribute whose IsRightSideAStrength is true, while CharacteristicsEnum.None
        /// gives null, so reading the property on that result throws.
        /// </summary>
        public static TAttribute GetAttribute<TAttribute>(this Enum value)
            where TAttribute : Attribute
        {
            var enumType = value.GetType();
            // GetName returns null for a value that is not a defined member, such as an
            // out-of-range cast, and GetField(null) then throws ArgumentNullException.
            var name = Enum.GetName(enumType, value);
            // SingleOrDefault throws if more than one matching attribute is found. Because the
            // attribute type does not allow repeats, at most one can be present.
            return enumType.GetField(name).GetCustomAttributes(false).OfType<TAttribute>().SingleOrDefault();
        }
    }
}
