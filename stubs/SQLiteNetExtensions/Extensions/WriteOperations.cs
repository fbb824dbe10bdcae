// Stand-in for SQLiteNetExtensions' write and delete extensions: stores rows with their relation keys, text blobs and cascades through sqlite-net.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions.Extensions
{
    public static class WriteOperations
    {
        /// <summary>
        /// Stores the element (a new row for an unset auto-increment key, else insert or replace)
        /// with its text blobs and the foreign keys of its relations. With recursive, the related
        /// objects of relations marked CascadeInsert are stored the same way; without, related
        /// rows only get their key column written.
        /// </summary>
        public static void InsertOrReplaceWithChildren(this SQLiteConnection connection, object element, bool recursive = false)
        {
            connection.RunInTransaction(() => Write(connection, element, recursive, new HashSet<object>(new SameObject())));
        }

        public static void InsertOrReplaceAllWithChildren(this SQLiteConnection connection, IEnumerable elements, bool recursive = false)
        {
            connection.RunInTransaction(() =>
            {
                var written = new HashSet<object>(new SameObject());
                foreach (var element in elements)
                {
                    Write(connection, element, recursive, written);
                }
            });
        }

        /// <summary>
        /// Updates the element's row with its text blobs and relation keys, and writes its key
        /// into the rows of its related objects; no related row is inserted.
        /// </summary>
        public static void UpdateWithChildren(this SQLiteConnection connection, object element)
        {
            connection.RunInTransaction(() =>
            {
                TextBlobs.Write(element);
                SetOwnerKeys(connection, element, false, null);
                connection.Update(element);
                foreach (var relationship in Relationship.Of(element.GetType()))
                {
                    if (relationship.TargetForeignKey == null)
                    {
                        continue;
                    }

                    foreach (var child in relationship.Values(element))
                    {
                        relationship.TargetForeignKey.SetValue(child, Relationship.KeyOf(connection, element));
                        WriteKey(connection, child, relationship.TargetForeignKey);
                    }
                }
            });
        }

        /// <summary>
        /// Deletes the element's row; with recursive, first the stored rows of its relations
        /// marked CascadeDelete, and theirs in turn.
        /// </summary>
        public static void Delete(this SQLiteConnection connection, object element, bool recursive)
        {
            connection.RunInTransaction(() => Remove(connection, element, recursive, new HashSet<Tuple<Type, object>>()));
        }

        /// <summary>
        /// Deletes the rows of T with these primary keys.
        /// </summary>
        public static void DeleteAllIds<T>(this SQLiteConnection connection, IEnumerable<object> primaryKeys)
        {
            connection.RunInTransaction(() =>
            {
                foreach (var primaryKey in primaryKeys)
                {
                    connection.Delete<T>(primaryKey);
                }
            });
        }

        private static void Write(SQLiteConnection connection, object element, bool recursive, HashSet<object> written)
        {
            if (!written.Add(element))
            {
                return;
            }

            TextBlobs.Write(element);
            SetOwnerKeys(connection, element, recursive, written);

            var primaryKey = connection.GetMapping(element.GetType()).PK;
            if (primaryKey.IsAutoInc && Relationship.IsEmptyKey(primaryKey.GetValue(element)))
            {
                connection.Insert(element);
            }
            else
            {
                connection.InsertOrReplace(element);
            }

            foreach (var relationship in Relationship.Of(element.GetType()))
            {
                if (relationship.TargetForeignKey == null)
                {
                    continue;
                }

                foreach (var child in relationship.Values(element))
                {
                    relationship.TargetForeignKey.SetValue(child, primaryKey.GetValue(element));
                    if (recursive && relationship.Cascades(CascadeOperation.CascadeInsert))
                    {
                        Write(connection, child, true, written);
                    }
                    else
                    {
                        WriteKey(connection, child, relationship.TargetForeignKey);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the element's foreign key columns from the related objects it holds (storing those
        /// first when the insert cascades to them); an unset relation leaves its key as it is.
        /// </summary>
        private static void SetOwnerKeys(SQLiteConnection connection, object element, bool recursive, HashSet<object> written)
        {
            foreach (var relationship in Relationship.Of(element.GetType()))
            {
                if (relationship.OwnerForeignKey == null)
                {
                    continue;
                }

                foreach (var related in relationship.Values(element))
                {
                    if (recursive && relationship.Cascades(CascadeOperation.CascadeInsert))
                    {
                        Write(connection, related, true, written);
                    }

                    relationship.OwnerForeignKey.SetValue(element, Relationship.KeyOf(connection, related));
                }
            }
        }

        private static void WriteKey(SQLiteConnection connection, object element, System.Reflection.PropertyInfo foreignKey)
        {
            var map = connection.GetMapping(element.GetType());
            var column = map.FindColumnWithPropertyName(foreignKey.Name).Name;
            connection.Execute($"UPDATE \"{map.TableName}\" SET \"{column}\" = ? WHERE \"{map.PK.Name}\" = ?", foreignKey.GetValue(element), map.PK.GetValue(element));
        }

        private static void Remove(SQLiteConnection connection, object element, bool recursive, HashSet<Tuple<Type, object>> removed)
        {
            var map = connection.GetMapping(element.GetType());
            if (!removed.Add(Tuple.Create(map.MappedType, map.PK.GetValue(element))))
            {
                return;
            }

            if (recursive)
            {
                foreach (var relationship in Relationship.Of(element.GetType()))
                {
                    if (!relationship.Cascades(CascadeOperation.CascadeDelete))
                    {
                        continue;
                    }

                    foreach (var related in relationship.Stored(connection, element) ?? new List<object>())
                    {
                        Remove(connection, related, true, removed);
                    }
                }
            }

            connection.Delete(element);
        }

        /// <summary>
        /// Compares by reference, so objects whose keys are not set yet stay apart.
        /// </summary>
        private class SameObject : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);

            public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
        }
    }
}
