using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Knowledge.Interfaces;
using De.ZalriTix.Jalbevik.Core.Knowledge.Model;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.UserProgress.Models;
using De.Zalritix.Jalbevik.UserProgress.Client.Models;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.Services
{
    /// <summary>
    /// The knowledge articles and their watchlist. Articles come from the app's bundled texts, so
    /// synced progress only carries each article's watchlist flag.
    /// </summary>
    public class KnowledgeService : BaseCRUDService<ArticleModel>, IKnowledgeService
    {
        protected override BaseDao<ArticleModel> ModelDao => PersistenceService.Knowledge;

        /// <summary>
        /// Takes only the watchlist flag from synced progress, matched by title; articles unknown
        /// locally are ignored.
        /// </summary>
        protected override async Task PersistProgressItems(UserProgress<JalbevikUserProgress<ArticleModel>> currentProgress)
        {
            await Task.Run(() =>
            {
                var serverItems = currentProgress.Value.Items;
                var localItems = ModelDao.LoadAll();

                foreach (var oldItem in localItems)
                {
                    var newItem = serverItems.FirstOrDefault(x => x.Title == oldItem.Title);
                    if (newItem != null)
                    {
                        oldItem.IsFavorite = newItem.IsFavorite;
                    }
                }

                ModelDao.InsertOrReplace(localItems);
            });
        }

        public Task<IList<ArticleModel>> GetAllArticlesOrdered()
        {
            return Task.Run(() => OrderFavoritesFirst(ModelDao.LoadAll()));
        }

        public Task<IList<ArticleModel>> GetAllFavoriteArticlesOrdered()
        {
            return Task.Run(() => OrderFavoritesFirst(ModelDao.LoadAll().Where(article => article.IsFavorite)));
        }

        public Task ToggleWatchlistFavorite(ArticleModel item)
        {
            // The caller's instance is flipped before saving, so bound views see the change at
            // once.
            item.IsFavorite = !item.IsFavorite;
            return InsertOrReplaceAsync(item);
        }

        /// <summary>
        /// Watchlist articles come first, then titles in order within each group.
        /// </summary>
        IList<ArticleModel> OrderFavoritesFirst(IEnumerable<ArticleModel> articles)
            => articles.OrderByDescending(article => article.IsFavorite).ThenBy(article => article.Title).ToList();
    }
}
