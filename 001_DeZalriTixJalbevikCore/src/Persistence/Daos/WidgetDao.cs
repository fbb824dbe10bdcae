/*
 * Data access for WidgetModel rows keyed by Guid that fills each widget's ListItems after loading.
 * Both load paths it overrides fetch the widgets first, then gather the WidgetListItem rows for
 * those ids in one query and attach them grouped by WidgetId.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Items;
using SQLiteNetExtensions.Extensions;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class WidgetDao : BaseDao<WidgetModel, Guid>
    {
        #region #### Overrides of BaseDao<WidgetModel,Guid> ####

        public override Guid InvalidId => Guid.Empty;

        /// <summary>
        /// Replaces the base child loading: only ListItems is filled, through one item query
        /// covering all widgets found.
        /// </summary>
        public override List<WidgetModel> LoadWhereWithChildren(System.Linq.Expressions.Expression<Func<WidgetModel, bool>> expression)
        {
            var sw = new System.Diagnostics.Stopwatch();
            sw.Start();

            var loadWhereResult = base.LoadWhere(expression);

            var elapsed = sw.Elapsed;

            LoadWidgetListItems(loadWhereResult);

            elapsed = sw.Elapsed;

            return loadWhereResult;
        }

        /// <summary>
        /// Because base LoadAllWithChildren calls LoadAll virtually, it also gets ListItems filled
        /// through this override.
        /// </summary>
        public override List<WidgetModel> LoadAll()
        {
        var sw = new System.Diagnostics.Stopwatch();
            sw.Start();

            var loadWhereResult = base.LoadAll();

            var elapsed = sw.Elapsed;

            LoadWidgetListItems(loadWhereResult);

            elapsed = sw.Elapsed;

            return loadWhereResult;
        }

        private IList<WidgetListItem> GetAllWidgetListItems(Func<WidgetListItem, bool> expression)
        {
            lock (Connection)
            {
                try
                {
                    // The Func filter runs in memory over every WidgetListItem row; errors give
                    // null.
                    return Connection.Table<WidgetListItem>().Where(expression).ToList();
                }
                catch (Exception e)
                {
                    return null;
                }
            }
        }

        private void LoadWidgetListItems(List<WidgetModel> loadWhereResult)
        {
            // Example: widgets A and B with two items pointing at A, so A gets a two-item list and
            // B's ListItems stays untouched.
            var widgetIds = loadWhereResult.Select(x => x.Id).ToList();

            var listItems = GetAllWidgetListItems(x => widgetIds.Contains(x.WidgetId))
                .ToLookup(x => x.WidgetId).ToDictionary(x => x.Key, x => x.ToList());

            foreach (var widgetModel in loadWhereResult)
            {
                if (listItems.TryGetValue(widgetModel.Id, out var list))
                {
                    widgetModel.ListItems = list;
                }
            }
        }

        #endregion
    }
}
