// Stand-in for SQLiteNetExtensions' read extensions: fills relation and text-blob properties of rows read through sqlite-net.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions.Extensions
{
    public static class ReadOperations
    {
        /// <summary>
        /// Fills every relation of the element from the database, and its text blobs. With
        /// recursive, the related objects of relations marked CascadeRead are filled the same way;
        /// a row met twice in one call is the same object.
        /// </summary>
        public static void GetChildren<T>(this SQLiteConnection connection, T element, bool recursive = false)
        {
            LoadChildren(connection, element, recursive, new Dictionary<Tuple<Type, object>, object>());
        }

        /// <summary>
        /// Fills only the relation the expression names, e.g. x =&gt; x.ListItems.
        /// </summary>
        public static void GetChild<T>(this SQLiteConnection connection, T element, Expression<Func<T, object>> propertyExpression, bool recursive = false)
        {
            var body = propertyExpression.Body is UnaryExpression conversion ? conversion.Operand : propertyExpression.Body;
            var propertyName = ((MemberExpression)body).Member.Name;
            var relationship = Relationship.Of(element.GetType()).Single(item => item.Property.Name == propertyName);

            var loaded = new Dictionary<Tuple<Type, object>, object>();
            Remember(connection, element, loaded);
            LoadRelationship(connection, element, relationship, recursive, loaded);
        }

        /// <summary>
        /// The rows matching the filter (all rows for null), each with its relations filled.
        /// </summary>
        public static List<T> GetAllWithChildren<T>(this SQLiteConnection connection, Expression<Func<T, bool>> filter = null, bool recursive = false)
            where T : new()
        {
            var table = connection.Table<T>();
            var elements = (filter == null ? table : table.Where(filter)).ToList();
            foreach (var element in elements)
            {
                connection.GetChildren(element, recursive);
            }

            return elements;
        }

        /// <summary>
        /// The row with this key with its relations filled, or null when there is none.
        /// </summary>
        public static T GetWithChildren<T>(this SQLiteConnection connection, object primaryKey, bool recursive = false)
            where T : new()
        {
            var element = connection.Find<T>(primaryKey);
            if (element != null)
            {
                connection.GetChildren(element, recursive);
            }

            return element;
        }

        private static void LoadChildren(SQLiteConnection connection, object element, bool recursive, Dictionary<Tuple<Type, object>, object> loaded)
        {
            TextBlobs.Read(element);
            Remember(connection, element, loaded);
            foreach (var relationship in Relationship.Of(element.GetType()))
            {
                LoadRelationship(connection, element, relationship, recursive, loaded);
            }
        }

        private static void LoadRelationship(SQLiteConnection connection, object element, Relationship relationship, bool recursive, Dictionary<Tuple<Type, object>, object> loaded)
        {
            var rows = relationship.Stored(connection, element);
            if (rows == null)
            {
                // No foreign key joins the two types: nothing to load.
                return;
            }

            var values = new List<object>();
            var newRows = new List<object>();
            foreach (var row in rows)
            {
                if (loaded.TryGetValue(KeyOf(connection, row), out var known))
                {
                    values.Add(known);
                    continue;
                }

                values.Add(row);
                newRows.Add(row);
                Remember(connection, row, loaded);
            }

            relationship.SetValues(element, values);

            foreach (var row in newRows)
            {
                if (recursive && relationship.Cascades(CascadeOperation.CascadeRead))
                {
                    LoadChildren(connection, row, true, loaded);
                }
                else
                {
                    TextBlobs.Read(row);
                }
            }
        }

        private static void Remember(SQLiteConnection connection, object element, Dictionary<Tuple<Type, object>, object> loaded)
        {
            loaded[KeyOf(connection, element)] = element;
        }

        private static Tuple<Type, object> KeyOf(SQLiteConnection connection, object element)
        {
            return Tuple.Create(connection.GetMapping(element.GetType()).MappedType, Relationship.KeyOf(connection, element));
        }
    }
}
