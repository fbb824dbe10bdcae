/*
 * A persisted step inside a stage, linked upward through StageID and owning its widgets with all
 * cascade operations. Widgets is not a DataMember, so serializing a step leaves its widgets out,
 * whereas WidgetModel.Step is serialized. The three continue-check properties are not DataMembers
 * either.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using ReactiveUI.Fody.Helpers;
using System.Linq;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Items;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using Newtonsoft.Json;
using SQLiteNetExtensions.Attributes;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Models
{
    [DataContract]
    public class StepModel : BaseModelGuid
    {
        /// <summary>
        /// Second sort key in LevelModel.GetAllStepsOrdered, after the stage's Number.
        /// </summary>
        [DataMember]
        public int Number { get; set; }

        [DataMember]
        [ForeignKey(typeof(StageModel))]
        public Guid StageID { get; set; }

        [ManyToOne]
        public StageModel Stage { get; set; }

        /// <summary>
        /// A plain Guid without a ForeignKey attribute, so nothing is loaded for it.
        /// </summary>
        [DataMember]
        public Guid CustomNextStepId { get; set; }

        [DataMember]
        public string RawText { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public int ProgressNumber { get; set; }

        public bool HasCanContinueCheck { get; set; }

        public bool CanContinueIfValuesMissing { get; set; }

        public int AllowedFailedChecks { get; set; }

        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public List<WidgetModel> Widgets { get; set; }
    }
}
