/*
 * Stores each model's primary key once in an explicitly implemented typed property and also
 * exposes it to untyped code as object; plain BaseModel uses an int key.
 */
using ReactiveUI;


namespace De.ZalriTix.Jalbevik.Core.Base.Model
{
    [System.Runtime.Serialization.DataContract]
    public abstract class BaseModel<TPrimaryKey> : ReactiveObject, IBaseModel<TPrimaryKey>
    {
        [System.Runtime.Serialization.DataMember]
        TPrimaryKey IBaseModel<TPrimaryKey>.Id { get; set; }

        /// <summary>
        /// Setting a value of another type throws an invalid cast.
        /// </summary>
        object IBaseModel.Id { get => ((IBaseModel<TPrimaryKey>)this).Id; set => ((IBaseModel<TPrimaryKey>)this).Id = (TPrimaryKey)value; }

    }

    [System.Runtime.Serialization.DataContract]
    public abstract class BaseModel : BaseModelInt
    { }
}
