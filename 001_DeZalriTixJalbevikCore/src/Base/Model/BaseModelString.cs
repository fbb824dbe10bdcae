/*
 * Publishes the string key stored by BaseModel as the SQLite primary key, with no AutoIncrement.
 */
using SQLite;
using System.Runtime.Serialization;

namespace De.ZalriTix.Jalbevik.Core.Base.Model
{
    [DataContract]
    public abstract class BaseModelString : BaseModel<string>
    {
        [PrimaryKey]
        public string Id { get => ( (IBaseModel<string>)this ).Id; set => ( (IBaseModel<string>)this ).Id = value; }
    }
}
