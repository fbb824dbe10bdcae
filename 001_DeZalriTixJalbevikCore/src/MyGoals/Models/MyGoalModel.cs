/*
 * Persisted and data-contract-serializable goal record with a title, achievement flag, feeling
 * ratings, success probability, goal type and awareness sort index. Its lists of primers,
 * strengths, attitudes and useful behaviors, and its inner-resistance dictionary, are stored by
 * SQLite-Net Extensions as text blobs in the matching *Blobbed string columns. Only those blob
 * strings carry [DataMember], so data-contract serialization carries the text form, not the
 * collections.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using ReactiveUI.Fody.Helpers;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Models
{
    [DataContract]
    public class MyGoalModel : BaseModelInt
    {
        [DataMember]
        [Reactive] public  string Title { get; set; }

        [DataMember]
        [Reactive] public  bool IsAchieved { get; set; }

        /// <summary>
        /// SQLite-Net Extensions writes this list into PrimersBlobbed on save and reads it back
        /// from there on load.
        /// </summary>
        [TextBlob(nameof(PrimersBlobbed))]
        public List<string> Primers { get; set; }
        
        [DataMember]
        public string PrimersBlobbed { get; set; }

        /// <summary>
        /// Excluded from both the SQLite table and data-contract serialization, so these primer
        /// objects exist only in memory.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public List<PrimerModel> NewPrimers { get; set; }
        
        [DataMember]
        [Reactive] public long? MemoryDateInBinary { get; set; }
        
        [DataMember]
        [Reactive] public int NegativeFeeling { get; set; }

        [DataMember]
        [Reactive] public int PositiveFeeling { get; set; }

        [DataMember]
        [Reactive] public int SuccessProbability { get; set; }

        [TextBlob(nameof(StrengthsBlobbed))]
        public List<string> Strengths { get; set; }
        
        [DataMember]
        public string StrengthsBlobbed { get; set; }
        
        /// <summary>
        /// Like NewPrimers, held only in memory and never persisted or serialized.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public List<StrengthModel> NewStrengths { get; set; }

        [TextBlob(nameof(AttitudesBlobbed))]
        public List<string> Attitudes { get; set; }
        
        [DataMember]
        public string AttitudesBlobbed { get; set; }
        
        [Ignore]
        [IgnoreDataMember]
        public List<AttitudeModel> NewAttitudes { get; set; }
        
        
        /// <summary>
        /// The whole key-to-value map is kept as a single text blob in InnerRessistencesBlobbed.
        /// </summary>
        [TextBlob(nameof(InnerRessistencesBlobbed))]
        public Dictionary<string, string> InnerRessistences { get; set; }
        
        [DataMember]
        public string InnerRessistencesBlobbed { get; set; }
        
        [TextBlob(nameof(UsefulBehaviorsBlobbed))]
        public List<string> UsefulBehaviors { get; set; }
        
        [DataMember]
        public string UsefulBehaviorsBlobbed { get; set; }

        [DataMember]
        [Reactive] public bool IsAwarenessGoal { get; set; }

        [DataMember]
        [Reactive] public GoalType MyGoalType { get; set; }

        [DataMember]
        [Reactive] public int AwarenessSortIndex { get; set; }

        
    }
}
