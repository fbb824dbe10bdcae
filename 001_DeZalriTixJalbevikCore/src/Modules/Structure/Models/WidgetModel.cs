/*
 * A persisted widget belonging to a step. Type, ActionType and the list and data type enums
 * classify it, and numbered text, number, bool, image and navigation slots hold its content. Value
 * is stored as text through ValueBlobbed. ListItems holds the widget's list entries, linked back
 * through WidgetListItem.WidgetId. Nearly every property is a DataMember; ValueBlobbed and
 * ListItems are not.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Items;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SQLiteNetExtensions.Attributes;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Dtos;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Models
{
    [DataContract]
    public class WidgetModel : BaseModelGuid
    {
        public WidgetModel()
        {
            // Starts as an empty list so items can be added before the record is saved or loaded.
            // Loading the children may replace this list.
            ListItems = new List<WidgetListItem>();
        }

        private int _number;

        [DataMember]
        public int Number
        {
            get => _number;
            set => _number = value;
        }

        [DataMember]
        [ForeignKey(typeof(StepModel))]
        public Guid StepId { get; set; }

        /// <summary>
        /// This is both a DataMember and ManyToOne. Once loaded, the parent step is serialized with
        /// the widget, but the step's own widgets are not, because StepModel.Widgets is not a
        /// DataMember.
        /// </summary>
        [DataMember]
        [ManyToOne]
        public StepModel Step { get; set; }



        [DataMember]
        public string RawText { get; set; }

        [DataMember]
        public int Row { get; set; }

        [DataMember]
        public WidgetType Type { get; set; }


        /// <summary>
        /// SQLite-Net Extensions serializes Value into ValueBlobbed on write and restores it on
        /// read. Only Value is a DataMember.
        /// </summary>
        [DataMember]
        [TextBlob(nameof(ValueBlobbed))]
        public object Value { get; set; }

        public string ValueBlobbed { get; set; }


        /// <summary>
        /// Text1 to Text5, NumberValue1/2 and Bool1/2 are numbered slots with no meaning fixed in
        /// this class.
        /// </summary>
        [DataMember]
        public string Text1 { get; set; }

        [DataMember]
        public string Text2 { get; set; }

        [DataMember]
        public string Text3 { get; set; }

        [DataMember]
        public string Text4 { get; set; }

        [DataMember]
        public string Text5 { get; set; }

        /// <summary>
        /// Only recursive inserts cascade to the list items, unlike the CascadeOperation.All links
        /// on stages and steps.
        /// </summary>
        [OneToMany(CascadeOperations = CascadeOperation.CascadeInsert)]
        public List<WidgetListItem> ListItems { get; set; }

        [DataMember]
        public string PopupTextTitle { get; set; }

        [DataMember]
        public string PopupTextMessage { get; set; }

        [DataMember]
        public ActionType ActionType { get; set; }

        [DataMember]
        public WidgetListType WidgetListType { get; set; }

        [DataMember]
        public WidgetDataType WidgetDataType { get; set; }


        [DataMember]
        public AttitudesEnum AttitudesEnum { get; set; }

        [DataMember]
        public CharacteristicsEnum CharacteristicsEnum { get; set; }

        [DataMember]
        public UsedHelpEnum UsedHelpEnum { get; set; }

        /// <summary>
        /// These two Guids have no ForeignKey attribute, so no relationship is loaded for them.
        /// </summary>
        [DataMember]
        public Guid SwitchStepNavigationOption1{ get; set; }

        [DataMember]
        public Guid SwitchStepNavigationOption2 { get; set; }

        [DataMember]
        public string ImageOrIconSource1 { get; set; }

        [DataMember]
        public string ImageOrIconSource2 { get; set; }

        [DataMember]
        public string VideoSource { get; set; }

        [DataMember]
        public string AudioSource { get; set; }


        [DataMember]
        public double NumberValue1 { get; set; }

        [DataMember]
        public double NumberValue2 { get; set; }

        [DataMember]
        public bool Bool1 { get; set; }

        [DataMember]
        public bool Bool2 { get; set; }

        /// <summary>
        /// Plain counter value. This class gives it no bounds and no default other than 0.
        /// </summary>
        [DataMember]
        public int Iteration { get; set; }
    }
}
