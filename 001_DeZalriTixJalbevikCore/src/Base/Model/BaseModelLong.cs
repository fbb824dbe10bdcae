/*
 * Publishes the long key stored by BaseModel as the SQLite primary key, with no AutoIncrement.
 */
using System.Runtime.Serialization;
using SQLite;

namespace De.ZalriTix.Jalbevik.Core.Base.Model
{
    [DataContract]
    public abstract class BaseModelLong : BaseModel<long>
    {
        [PrimaryKey]
        public long Id { get => ( (IBaseModel<long>)this ).Id; set => ( (IBaseModel<long>)this ).Id = value; }
    }
}
