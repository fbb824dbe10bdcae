/*
 * Wraps a shared SQLite connection in data-access classes that the per-model DAOs inherit from.
 * The non-generic base runs raw SQL and builds column lists from table info. The first generic
 * layer adds loading, filtering, inserting, updating, deleting and child-relationship calls for
 * one model type. The second layer narrows ids and results to a typed primary key and asks each
 * subclass for an InvalidId value. Every database call sits inside a lock on the object the
 * Connection getter returns, so callers are serialized only while that getter keeps handing back
 * the same instance, and failure handling differs per method: some rethrow, others return null,
 * default, false, an empty list or -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using SQLite;
using SQLiteNetExtensions.Extensions;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    /// <summary>
    /// Root of the DAO hierarchy: holds the connection accessor and the untyped SQL helpers that
    /// work on any table.
    /// </summary>
    public abstract class BaseDao
    {
        #region #### Get #### 

        /// <summary>
        /// Evaluated on every access, so each use calls Database.GetOrCreateConnection again; the
        /// locks below depend on it returning the same object each time.
        /// </summary>
        protected SQLiteConnection Connection => Database.GetOrCreateConnection(false);

        #endregion
        public SQLiteConnection GetConnection()
        {
            return Connection;
        }

        /// <summary>
        /// Builds a comma-separated select list from every column of tableName except the first in
        /// table-info order, so the column to leave out must be first in the table. With alias "t"
        /// and columns Id, Name, Value the result is "t.Name AS [Name], t.Value AS [Value]"; with a
        /// null or empty alias it is "Name, Value". A table with no reported columns gives an empty
        /// string.
        /// </summary>
        public string GetTableColumnStringWithoutId(string tableName, string alias)
        {
            List<SQLiteConnection.ColumnInfo> tableInfo;
            // Only the table-info read touches the connection, so only that read is locked; the
            // string is built afterwards without the lock.
            lock (Connection)
            {
                tableInfo = Connection.GetTableInfo(tableName);
            }

            var columnNames = tableInfo.Select(x => x.Name).Skip(1).ToList();

            var stringBuilder = new StringBuilder();

            for (var i = 0; i < columnNames.Count; i++)
            {
                var columnName = columnNames[i];

                var useAlias = !string.IsNullOrEmpty(alias);
                if (useAlias)
                {
                    stringBuilder.Append(alias);
                    stringBuilder.Append(".");
                }

                stringBuilder.Append(columnName);

                if (useAlias)
                {
                    stringBuilder.Append($" AS [{columnName}]");
                }

                if (i < columnNames.Count - 1)
                    stringBuilder.Append(", ");
            }

            return stringBuilder.ToString();
        }

        #region #### Commands ####

        /// <summary>
        /// Runs a non-query statement with positional arguments and returns the row count the
        /// connection reports; errors reach the caller.
        /// </summary>
        public virtual int Execute(string query, params object[] args)
        {
            lock (Connection)
            {
                try
                {
                    var result = Connection.Execute(query, args);
                    return result;
                }
                catch (Exception e)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Kann auch null zurückgeben! 
        /// </summary>
        /// <param name="query"></param>
        /// <param name="args"></param>
        /// <typeparam name="TModel"></typeparam>
        /// <returns></returns>
        public virtual TModel FindWithQuery<TModel>(string query, params object[] args) where TModel : class, new()
        {
            lock (Connection)
            {
                try
                {
                    // Any exception, including one from a malformed query, becomes null here, so a
                    // null result looks the same as no match.
                    var result = Connection.FindWithQuery<TModel>(query, args);
                    return result;
                }
                catch (Exception e)
                {
                    return null;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Per-model layer: every method targets the table mapped from TModel, whose Id comes from
    /// IBaseModel.
    /// </summary>
    public abstract class BaseDao<TModel> : BaseDao where TModel : IBaseModel, new()
    {
        #region #### Load ####
        public virtual TModel SingleOrDefault()
        {
            lock (Connection)
            {
                try
                {
                    // Without a filter this yields default both for an empty table and, through
                    // the caught exception, for a table with two or more rows.
                    var result = Connection.Table<TModel>().SingleOrDefault();
                    return result;
                }
                catch (Exception e)
                {
                    return default(TModel);
                }
            }
        }

        /// <summary>
        /// Kann auch null zurückgeben! 
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        public virtual TModel SingleOrDefault(Func<TModel, bool> expression)
        {
            lock (Connection)
            {
                try
                {
                    // Because expression is a Func rather than an Expression, the LINQ-to-objects
                    // overload applies and rows are read and filtered in memory; more than one
                    // match throws inside and ends as default.
                    var result = Connection.Table<TModel>().SingleOrDefault(expression);
                    return result;
                }
                catch (Exception e)
                {
                    return default(TModel);
                }
            }
        }

        /// <summary>
        /// Kann auch null zurückgeben! 
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        public virtual TModel FirstOrDefault(Func<TModel, bool> expression)
        {
            lock (Connection)
            {
                try
                {
                    // A null expression returns the first row without filtering; a non-null Func
                    // is tested in memory as rows are read.
                    var value = expression == null
                        ? Connection.Table<TModel>().FirstOrDefault()
                        : Connection.Table<TModel>().FirstOrDefault(expression);

                    return value;
                }
                catch (Exception e)
                {
                    return default(TModel);
                }
            }
        }

        /// <summary>
        /// No try block here, so query errors reach the caller; WidgetDao overrides this, and
        /// LoadAllWithChildren calls it virtually.
        /// </summary>
        public virtual List<TModel> LoadAll()
        {
            lock (Connection)
            {
                var result = Connection.Table<TModel>().ToList();
                return result;
            }
        }
        #endregion

        #region #### Commands ####

        public virtual int Delete(TModel model)
        {
            return DeleteById(model.Id);
        }

        public virtual void Delete(IEnumerable<TModel> objs)
        {
            // The ids are boxed into an object array, which binds to the IEnumerable<object>
            // overload of DeleteById rather than the single-id one, so all rows go through one
            // DeleteAllIds call.
            DeleteById(objs.Select(x => (object)x.Id).Cast<object>().ToArray());
        }

        public virtual int DeleteById(object id)
        {
            lock (Connection)
            {
                // Deletes by primary key and returns the row count the connection reports, 0 when
                // no row has that id.
                var result = Connection.Delete<TModel>(id);
                return result;
            }
        }

        public virtual void DeleteById(IEnumerable<object> ids)
        {
            lock (Connection)
            {
                Connection.DeleteAllIds<TModel>(ids);
            }
        }

        public virtual int DeleteAll()
        {
            lock (Connection)
            {
                var result = Connection.DeleteAll<TModel>();
                return result;
            }
        }

        #endregion
        #region #### Insert ####

        /// <summary>
        /// Writes every object inside one transaction and discards the per-row results. Returns 1
        /// after commit, including for an empty sequence, or -1 after rolling back when any write
        /// throws, so none of the batch is kept.
        /// </summary>
        public virtual int InsertOrReplace(IEnumerable<TModel> objs)
        {
            lock (Connection)
            {
                Connection.BeginTransaction();
                try
                {
                    foreach (var obj in objs)
                    {
                        int i = Connection.InsertOrReplace(obj);
                    }
                    Connection.Commit();
                    return 1;
                }
                catch (Exception e)
                {
                    Connection.Rollback();
                    return -1;
                }
            }
        }

        /// <summary>
        /// Inserts one row in its own transaction and rethrows after rollback; the id is read from
        /// the object after the insert, so a key the insert writes onto it is what the caller gets.
        /// </summary>
        public virtual object Insert(TModel obj)
        {
            lock (Connection)
            {
                Connection.BeginTransaction();
                try
                {
                    Connection.Insert(obj);
                    Connection.Commit();
                }
                catch (Exception)
                {
                    Connection.Rollback();
                    throw;
                }
                return obj.Id;
            }
        }

        /// <summary>
        /// Sums the per-object results of Insert inside one transaction: three objects each
        /// inserted as one row give 3, and an empty sequence gives 0. Sum enumerates objs inside
        /// the lock and transaction, and any failure rolls back the whole batch and rethrows.
        /// </summary>
        public virtual long InsertBulk(IEnumerable<TModel> objs)
        {
            long value = 0;

            lock (Connection)
            {
                Connection.BeginTransaction();
                try
                {
                    value = objs.Sum(obj => Connection.Insert(obj));
                    Connection.Commit();
                }
                catch (Exception e)
                {
                    Connection.Rollback();
                    throw;
                }

                return value;
            }
        }
        #endregion

        #region #### Saving ####

        /// <summary>
        /// Saves obj and its relationships in one extension call with no explicit transaction here;
        /// recursive is passed through to control cascading into related objects.
        /// </summary>
        public void InsertOrReplaceWithChildren(TModel obj, bool recursive = false)
        {
            lock (Connection)
            {
                Connection.InsertOrReplaceWithChildren(obj, recursive);
            }
        }

        /// <summary>
        /// Errors are rethrown, so callers learn that the save failed. The stopwatch values are
        /// only read locally.
        /// </summary>
        public void InsertOrReplaceAllWithChildren(IEnumerable<TModel> objs, bool recursive = false)
        {
            try
            {
                var sw = new System.Diagnostics.Stopwatch();
                sw.Start();

                // The lock spans only the save, so the whole batch runs as one serialized call on
                // the connection.
                lock (Connection)
                {
                    var elapsed = sw.Elapsed;

                    Connection.InsertOrReplaceAllWithChildren(objs, recursive);

                    elapsed = sw.Elapsed;
                }

                var elapsed2 = sw.Elapsed;
                sw.Stop();
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public void UpdateChildren(TModel obj)
        {
            lock (Connection)
            {
                Connection.UpdateWithChildren(obj);
            }
        }

        /// <summary>
        /// Gibt die Anzahl der betroffenen obj zurück. 
        /// </summary>
        /// <param name="objs"></param>
        /// <returns></returns>
        public virtual  int UpdateAll(IEnumerable<TModel> objs)
        {
            lock (Connection)
            {
                return Connection.UpdateAll(objs);
            }
        }
        
        #endregion

        #region #### Retrieving ####
        public virtual void LoadChildren(TModel item)
        {
            lock (Connection)
            {
                // Always loads children recursively, while LoadAllWithChildren defaults to
                // non-recursive loading and LoadByIdWithChildren never recurses.
                Connection.GetChildren<TModel>(item, true);
            }
        }

        /// <summary>
        /// Load only one specific child.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="property"></param>
        /// <param name="recursive">True: load the child's children (recursive, and the child's children recursively etc.)</param>
        public virtual void LoadChild(TModel obj, System.Linq.Expressions.Expression<Func<TModel, object>> property, bool recursive = false)
        {
            lock (Connection)
            {
                Connection.GetChild(obj, property, recursive);
            }
        }

        /// <summary>
        /// Holds the lock for both the load and the child fill; the nested lock taken inside
        /// LoadAll is on the same thread, which C# locks allow. If loading one row's children
        /// throws, that exception is dropped and the row is still returned.
        /// </summary>
        public virtual List<TModel> LoadAllWithChildren(bool recursive = false)
        {
            lock (Connection)
            {
                var result = LoadAll();

                foreach (var result2 in result)
                {
                    try
                    {
                        Connection.GetChildren<TModel>(result2, recursive);
                    }
                    catch (Exception e)
                    {
                    }
                }

                return result;
            }
        }

        public virtual List<TModel> LoadWhere(System.Linq.Expressions.Expression<Func<TModel, bool>> expression)
        {
            lock (Connection)
            {
                try
                {
                    // Takes an expression tree, so the table query translates the filter rather
                    // than running it in memory; on error an empty list comes back, the same as no
                    // match.
                    var result = Connection.Table<TModel>().Where(expression).ToList();
                    return result;
                }
                catch (Exception e)
                {
                    return new List<TModel>();
                }
            }
        }

        /// <summary>
        /// Returns only direct children!!!
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        public virtual List<TModel> LoadWhereWithChildren(System.Linq.Expressions.Expression<Func<TModel, bool>> expression)
        {
            lock (Connection)
            {
                return Connection.GetAllWithChildren<TModel>(expression, false).ToList();
            }
        }

        /// <summary>
        /// Kann auch null zurückgeben, wenn keine Entität mit der Id im System existiert.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual TModel LoadById(object id)
        {
            lock (Connection)
            {
                try
                {
                    // Find returns null when no row has the given primary key, and errors are also
                    // mapped to default.
                    var result = Connection.Find<TModel>(id);
                    return result;
                }
                catch (Exception e)
                {
                    return default(TModel);
                }
            }
        }

        public virtual bool Any(Func<TModel, bool> condition)
        {
            lock (Connection)
            {
                try
                {
                    // A null condition asks whether the table has any row at all; otherwise rows
                    // are read and tested in memory. Errors report false.
                    if (condition == null)
                    {
                        return Connection.Table<TModel>().Any();
                    }

                    var any = Connection.Table<TModel>().Any(condition);
                    return any;
                }
                catch (Exception e)
                {
                    return false;
                }
            }
        }

        public virtual TModel LoadByIdWithChildren(object id)
        {
            lock (Connection)
            {
                return Connection.GetWithChildren<TModel>(id, false);
            }
        }

        #endregion

        #region #### Queryable ####

        /// <summary>
        /// Resolved on each read for the closed generic type: the Name of a [Table] attribute on
        /// TModel if one is present, otherwise the CLR type name, so a model class Foo without the
        /// attribute gives "Foo".
        /// </summary>
        public static string TableName
        {
            get
            {
                if (!GetNameFromTableAttribute(out var tableName))
                {
                    tableName = typeof(TModel).Name;
                }

                return tableName;
            }
        }

        /// <summary>
        /// Reflection errors are swallowed and reported as not found, which sends TableName to the
        /// type-name fallback.
        /// </summary>
        protected static bool GetNameFromTableAttribute(out string name)
        {
            name = string.Empty;
            try
            {
                var attribute = typeof(TModel).GetCustomAttribute<TableAttribute>();
                if (attribute != null)
                {
                    name = attribute.Name;

                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Führt eine Query aus. Wichtig ist hier, dass sichergestellt werden muss, dass immer der PublicId Wert zurück kommen muss.
        /// Sollte dies nicht der Fall sein, dann wird die Methode eine Exeption werfen und das auch wie es ist.
        /// </summary>
        /// <param name="query"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual List<TModel> Query(string query, params object[] args)
        {
            lock (Connection)
            {
                try
                {
                    var result = Connection.Query<TModel>(query, args);
                    return result;
                }
                catch (Exception e)
                {
                    throw;
                }
            }
        }

        public virtual int GetCount()
        {
            lock (Connection)
            {
                try
                {
                    // The table name is spliced into the SQL text, not bound as a parameter; AS
                    // Count aliases the table, not the column, and ExecuteScalar reads the first
                    // column either way.
                    var result = Connection.ExecuteScalar<int>($"SELECT count(*) FROM {TableName} AS Count");
                    return result;
                }
                catch (Exception e)
                {
                    throw;
                }
            }
        }

        public virtual int GetCount(System.Linq.Expressions.Expression<Func<TModel, bool>> expression)
        {
            lock (Connection)
            {
                // Counts rows matching the expression through the table query; there is no try
                // block, so errors reach the caller.
                var result = Connection.Table<TModel>().Count(expression);
                return result;
            }
        }

        /// <summary>
        /// Tries an update first and inserts only when the update touched no row, all in one
        /// transaction. On success it returns obj.Id; on any exception it rolls back and returns
        /// null instead of throwing.
        /// </summary>
        public virtual object InsertOrReplace(TModel obj)
        {
            object value = null;

            lock (Connection)
            {
                Connection.BeginTransaction();
                try
                {
                    if (Connection.Update(obj) == 0)
                        Connection.Insert(obj);
                    Connection.Commit();
                    value = obj.Id;
                }
                catch (Exception e)
                {
                    Connection.Rollback();
                }

                return value;
            }
        }

        public virtual bool Exists(object id)
        {
            lock (Connection)
            {
                try
                {
                    // EXISTS yields 0 or 1, so the comparison maps it straight to a bool; the
                    // query expects the key column to be named Id.
                    var result = Connection.ExecuteScalar<int>(
                                   $"SELECT EXISTS(SELECT 1 FROM {TableName} WHERE Id=? LIMIT 1);", id) > 0;

                    return result;
                }
                catch (Exception e)
                {
                    throw;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Typed-key layer: wraps the object-based id methods so callers pass and receive TPrimaryKey
    /// directly.
    /// </summary>
    public abstract class BaseDao<TModel, TPrimaryKey> : BaseDao<TModel> where TModel : BaseModel<TPrimaryKey>, IBaseModel<TPrimaryKey>, new()
    {
        /// <summary>
        /// Each subclass names the key value it treats as not a valid id: -1 for the int-keyed DAOs
        /// here and Guid.Empty for the Guid-keyed ones.
        /// </summary>
        public abstract TPrimaryKey InvalidId { get; }

        #region #### Load ####

        /// <summary>
        /// Kann auch null zurückgeben, wenn keine Entität mit der Id im System existiert.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual TModel LoadById(TPrimaryKey id)
        {
            var result = base.LoadById(id);

            return result;
        }
        
        #endregion

        #region #### Insert ####

        /// <summary>
        /// Hides the base InsertOrReplace rather than overriding it, so which version runs depends
        /// on the static type of the reference. A null from a failed base call fails the type test
        /// and becomes default(TPrimaryKey): 0 for int keys, Guid.Empty for Guid keys.
        /// </summary>
        public virtual TPrimaryKey InsertOrReplace(TModel obj)
        {
            var id = base.InsertOrReplace(obj);
            return id is TPrimaryKey primaryKey ? primaryKey : default(TPrimaryKey);
        }

        public virtual TPrimaryKey Insert(TModel obj)
        {
            // The base method rethrows on failure, so reaching the test means the insert
            // committed; an id of any other runtime type still becomes default(TPrimaryKey).
            var id = base.Insert(obj);
            return id is TPrimaryKey primaryKey ? primaryKey : default(TPrimaryKey);
        }
        #endregion
        #region #### Others ####

        public virtual bool Exists(TPrimaryKey id)
        {
            return base.Exists(id);
        }

        #endregion
    }
}
