/*
 * Data access for ArticleModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.Knowledge.Model;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class KnowledgeDao : BaseDao<ArticleModel, int>
    {
        #region #### Overrides of BaseDao<ArticleModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
