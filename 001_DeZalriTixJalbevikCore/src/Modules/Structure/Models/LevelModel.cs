/*
 * A persisted level that owns its stages with all cascade operations and records its current
 * stage, current step model and completion. GetAllStepsOrdered flattens the steps of every stage
 * into one ordered sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using ReactiveUI.Fody.Helpers;
using SQLiteNetExtensions.Attributes;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Models
{
    [DataContract]
    public class LevelModel : BaseModelGuid
    {
        [DataMember]
        public int Number { get; set; }


        [DataMember]
        public string CurrentStageStep { get; set; }

        [DataMember]
        public bool IsCompleted { get; set; }

        [DataMember]
        [ForeignKey(typeof(StageModel))]
        public Guid CurrentStageId { get; set; }

        [OneToOne]
        public StepModel CurrentStepModel { get; set; }

        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public List<StageModel> Stages { get; set; }



        /// <summary>
        /// Stages and each stage's Steps must be loaded. Ordering is deferred until the result is
        /// enumerated. Steps keyed (stage, step) as (2,1), (1,3), (1,1) come out as (1,1), (1,3),
        /// (2,1). A step whose Stage isn't loaded has a null key and sorts first.
        /// </summary>
        public IEnumerable<StepModel> GetAllStepsOrdered()
        {
            return Stages
                    .SelectMany(item => item.Steps)
                    .OrderBy(step => step.Stage?.Number)
                    .ThenBy(step => step.Number);
        }
    }
}
