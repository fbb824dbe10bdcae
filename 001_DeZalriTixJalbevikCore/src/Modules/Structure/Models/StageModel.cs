/*
 * A persisted stage of a level, linked upward through LevelId and owning its steps with all
 * cascade operations. Only CurrentStepId, IsEnabled, IsCompleted and LockDate are DataMembers.
 * Data-contract serialization therefore carries just that state, while Number, the titles, texts,
 * timing and progress values remain ordinary stored properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using ReactiveUI.Fody.Helpers;
using SQLiteNetExtensions.Attributes;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Models
{
    [DataContract]
    public class StageModel : BaseModelGuid
    {
        /// <summary>
        /// First sort key in LevelModel.GetAllStepsOrdered, reached through each step's Stage.
        /// </summary>
        public int Number { get; set; }

        [ForeignKey(typeof(LevelModel))]
        public Guid LevelId { get; set; }

        [ManyToOne]
        public LevelModel Level { get; set; }

        /// <summary>
        /// Holds a step id without a ForeignKey attribute, so no relationship is loaded for it.
        /// </summary>
        [DataMember]
        public Guid CurrentStepId { get; set; }

        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        public bool IsCompleted { get; set; }


        [DataMember]
        public DateTime LockDate { get; set; }

        public string Title { get; set; }

        public string PrimaryText { get; set; }

        public string SecondaryText { get; set; }

        public string StageImageSource { get; set; }

        public int WorkingTime { get; set; }

        public float ProgressValue { get; set; }

        public int TotalSteps { get; set; }

        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public List<StepModel> Steps { get; set; }

    }
}
