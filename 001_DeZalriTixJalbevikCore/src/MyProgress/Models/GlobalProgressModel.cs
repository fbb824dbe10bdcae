/*
 * Holds overall progress counters and completed-time totals per activity type for storage through
 * SQLite and data-contract serialization. The per-module time dictionary is not stored directly;
 * it is carried as a JSON string that converts both ways.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using Newtonsoft.Json;
using ReactiveUI.Fody.Helpers;
using SQLite;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.Models
{
    [DataContract]
    public class GlobalProgressModel : BaseModelInt 
    {
        [Reactive]
        [DataMember]
        public TimeSpan CompletedSoundsTime { get; set; }

        [Reactive]
        [DataMember]
        public TimeSpan CompletedMeditationsTime { get; set; }

        [Reactive]
        [DataMember]
        public TimeSpan CompletedRelaxationsTime { get; set; }

        [Reactive]
        [DataMember]
        public int NumberOfCompletedGoals { get; set; }

        [Reactive]
        [DataMember]
        public int NumberOfCompletedMeditations { get; set; }

        [Reactive]
        [DataMember]
        public int NumberOfCompletedRelaxation { get; set; }

        [Reactive]
        [DataMember]
        public int NumberOfCompletedSound { get; set; }

        [Ignore]
        public Dictionary<int, TimeSpan> CompletedModulesTimeDict { get; set; }


        [DataMember]
        public string CompletedModulesTimeDictSerialized
        {
            // A null dictionary gives an empty string; otherwise Json.NET writes it, e.g. key 1
            // with five minutes becomes {"1":"00:05:00"}.
            get =>
                CompletedModulesTimeDict == null
                    ? string.Empty
                    : JsonConvert.SerializeObject(CompletedModulesTimeDict);
            // Null or empty input gives a new empty dictionary rather than null.
            set => CompletedModulesTimeDict = !string.IsNullOrEmpty(value)
                ? JsonConvert.DeserializeObject<Dictionary<int, TimeSpan>>(value)
                : new Dictionary<int, TimeSpan>();
        }

        /// <summary>
        /// Marked Ignore and not a DataMember, so this total is neither stored in SQLite nor
        /// serialized.
        /// </summary>
        [Reactive]
        [Ignore]
        public TimeSpan CompletedModulesTime { get; set; }
    }
}
