/*
 * Publishes the int key stored by BaseModel as the SQLite primary key with AutoIncrement, so
 * SQLite assigns it on insert.
 */
using System.Runtime.Serialization;
using SQLite;

namespace De.ZalriTix.Jalbevik.Core.Base.Model
{
    [DataContract]
    public abstract class BaseModelInt : BaseModel<int>
    {
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get => ( (IBaseModel<int>)this ).Id; set => ( (IBaseModel<int>)this ).Id = value; }
    }
}
