/*
 * Holds a titled daily list of meditation and relaxation ids. Each id list is stored in SQLite as
 * text through its paired string column. Only the title and the two text columns carry DataMember,
 * so data-contract serialization never sees the lists themselves.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using ReactiveUI.Fody.Helpers;
using SQLiteNetExtensions.Attributes;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Models
{
    [DataContract]
    public class DailyListModel : BaseModel
    {
        [DataMember]
        [Reactive]
        public string Title { get; set; }
        /// <summary>
        /// The list and its string are bound by name, so renaming one needs the attribute kept in
        /// step.
        /// </summary>
        [TextBlob(nameof(MeditationsBlobbed))]
        public List<int> Meditations { get; set; }
        [DataMember]
        public string MeditationsBlobbed { get; set; }
        
        [TextBlob(nameof(RelaxationsBlobbed))]
        public List<int> Relaxations { get; set; }
        [DataMember]
        public string RelaxationsBlobbed { get; set; }
    }
}
