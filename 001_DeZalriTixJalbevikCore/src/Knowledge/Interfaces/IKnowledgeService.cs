/*
 * Declares the article service: CRUD and user-progress synchronization of ArticleModel records,
 * plus ordered lists of all articles or of favorites only, and toggling an article's watchlist
 * favorite.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Knowledge.Model;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using De.ZalriTix.Jalbevik.Core.UserProgress.Services;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.Interfaces
{
    public interface IKnowledgeService : ICRUDService<ArticleModel>, IBaseUserProgressSyncService<ArticleModel>, IBaseUserProgressSyncService, IBaseSyncableService
    {
        Task<IList<ArticleModel>> GetAllArticlesOrdered();
        Task<IList<ArticleModel>> GetAllFavoriteArticlesOrdered();

        Task ToggleWatchlistFavorite(ArticleModel item);
    }
}
