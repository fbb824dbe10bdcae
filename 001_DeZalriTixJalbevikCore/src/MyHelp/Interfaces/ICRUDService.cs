using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.UserProgress.Services;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces
{
    /// <summary>
    /// Shared store for models that also take part in progress sync.
    /// </summary>
    public interface ICRUDService<TModelType> : IBaseUserProgressSyncService<TModelType> where TModelType : IBaseModel, new()
    {
        /// <summary>
        /// Replaces any stored row with the same primary key.
        /// </summary>
        Task InsertOrReplaceAsync(TModelType model);
        /// <summary>
        /// Also writes the child records of the model.
        /// </summary>
        Task InsertOrReplaceWithChildrenAsync(TModelType model);
        Task InsertAsync(TModelType model);
        /// <summary>
        /// Inserts several models in one call.
        /// </summary>
        Task InsertAsync(IList<TModelType> models);
        Task UpdateChildrenAsync(TModelType model);
        Task<IList<TModelType>> LoadAllAsync();
        Task<IList<TModelType>> LoadAllWithChildrenAsync();
        /// <summary>
        /// The key is an int, so only models with int keys can be loaded this way.
        /// </summary>
        Task<TModelType> LoadByIdAsync(int primaryKey);
        Task<TModelType> LoadByIdWithChildrenAsync(int primaryKey);
        /// <summary>
        /// First item based on a condition. If there is no condition, the first item overall is loaded
        /// </summary>
        /// <param name="condition">May be null, than the first item out of database is loaded</param>
        /// <returns></returns>
        Task<TModelType> LoadFirstOrDefaultAsync(Func<TModelType, bool> condition = null);
        /// <summary>
        /// Takes an expression, unlike LoadFirstOrDefaultAsync and Any, which take a plain
        /// delegate.
        /// </summary>
        Task<IList<TModelType>> LoadWhereAsync(Expression<Func<TModelType, bool>> condition);
        /// <summary>
        /// Returns whether there are any items with the respective condition in the Database. If there is no condition, the method checks if there are any item at all.
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        Task<bool> Any(Func<TModelType, bool> condition = null);

        /// <summary>
        /// Loads all models grouped by datetime of modification with children models 
        /// </summary>
        /// <returns>A list of tuples of datetime and models</returns>
        Task<IList<(DateTime progressDate, IList<TModelType> models)>> GetHistoryAsync();

        /// <summary>
        /// Deletes the given model.
        /// </summary>
        Task DeleteAsync(TModelType model);
        Task DeleteAllAsync(IEnumerable<TModelType> models);
        /// <summary>
        /// Deletes every stored model of this type.
        /// </summary>
        Task DeleteAllAsync();
        /// <summary>
        /// Deletes the model with the given key.
        /// </summary>
        Task DeleteAsync(int primaryKey);
    }
}
