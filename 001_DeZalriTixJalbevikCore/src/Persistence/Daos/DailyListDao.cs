/*
 * Data access for DailyListModel rows with int keys and -1 as the invalid id, with its own child
 * loading for all rows.
 */
using System;
using System.Collections.Generic;

using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using SQLiteNetExtensions.Extensions;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class DailyListDao : BaseDao<DailyListModel, int>
    {
        #region #### Overrides of BaseDao<DailyListModel,int> ####

        public override int InvalidId => -1;

        /// <summary>
        /// Loads every row and its children in one extension call that honors recursive; unlike the
        /// base version, any error yields null instead of a list.
        /// </summary>
        public override List<DailyListModel> LoadAllWithChildren(bool recursive = false)
        {
            lock (Connection)
            {
                try
                {
                    return Connection.GetAllWithChildren<DailyListModel>(null, recursive);
                }
                catch (Exception e)
                {
                    
                }

                return null;
            }
        }

        #endregion
    }
}
