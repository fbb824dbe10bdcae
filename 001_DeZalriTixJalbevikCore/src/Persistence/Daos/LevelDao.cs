/*
 * Data access for LevelModel rows keyed by Guid, with Guid.Empty as the invalid id, plus a
 * cascading delete.
 */
using System;

using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;

using SQLiteNetExtensions.Extensions;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
	public class LevelDao : BaseDao<LevelModel, Guid>
	{
		#region #### Overrides of BaseDao<LevelModel,Guid> ####

		public override Guid InvalidId => Guid.Empty;

		/// <summary>
		/// Passes true as the recursive flag so the extension library deletes cascading
		/// relationships as well.
		/// </summary>
		public void CascadeDelete(LevelModel item)
		{
			lock (Connection)
			{
				Connection.Delete(item, true);
			}
		}

		#endregion
	}
}
