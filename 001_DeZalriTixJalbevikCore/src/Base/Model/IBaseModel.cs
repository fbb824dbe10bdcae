/*
 * Lets code reach any model's key either untyped as object or typed through the generic interface,
 * whose Id hides the untyped one.
 */
namespace De.ZalriTix.Jalbevik.Core.Base.Model
{
    public interface IBaseModel
    {
        object Id { get; set; }
    }

    public interface IBaseModel<TPrimaryKey> : IBaseModel
    {
        new TPrimaryKey Id { get; set; }
    }
}
