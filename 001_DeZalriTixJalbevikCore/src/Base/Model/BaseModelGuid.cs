/*
 * Publishes the Guid key stored by BaseModel as the SQLite primary key, with no AutoIncrement.
 */
using SQLite;
using System;
using System.Runtime.Serialization;

namespace De.ZalriTix.Jalbevik.Core.Base.Model
{
    [DataContract]
    public abstract class BaseModelGuid : BaseModel<Guid>
    {
        [PrimaryKey]
        public Guid Id { get => ( (IBaseModel<Guid>)this ).Id; set => ( (IBaseModel<Guid>)this ).Id = value; }
    }
}
