/*
 * A persisted entry in a widget's list. The constructor gives it a fresh Guid, and WidgetId links
 * it to its WidgetModel. Value holds any object, which SQLite-Net Extensions stores as text in
 * ValueBlobbed.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using ReactiveUI.Fody.Helpers;
using SQLiteNetExtensions.Attributes;
using System;
using System.Runtime.Serialization;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Items
{
    [DataContract]
    public class WidgetListItem : BaseModelGuid
    {
        public WidgetListItem()
        {
            Id = Guid.NewGuid();
        }

        [DataMember]
        [TextBlob(nameof(ValueBlobbed))]
        [Reactive]
        public object Value { get; set; }

        /// <summary>
        /// Column that backs Value. It is not a DataMember, so data-contract serialization skips
        /// it.
        /// </summary>
        public string ValueBlobbed { get; set; }

        [DataMember]
        [ForeignKey(typeof(WidgetModel))]
        public Guid WidgetId { get; set; }

        [ManyToOne]
        public WidgetModel Widget { get; set; }
    }
}
