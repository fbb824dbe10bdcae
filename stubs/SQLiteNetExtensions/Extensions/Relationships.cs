// Stand-in for SQLiteNetExtensions' relation lookup: finds a model's relation and text-blob properties, their key columns and stored rows.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions.Extensions
{
    /// <summary>
    /// One relation property of a model type and the foreign key column that joins it: on the
    /// owner (ManyToOne, and OneToOne where the owner holds the key) or on the target (OneToMany,
    /// and OneToOne where the target holds the key).
    /// </summary>
    internal class Relationship
    {
        private static readonly ConcurrentDictionary<Type, Relationship[]> _byType = new ConcurrentDictionary<Type, Relationship[]>();

        public PropertyInfo Property { get; private set; }

        public RelationshipAttribute Attribute { get; private set; }

        /// <summary>
        /// The related type; for a OneToMany the element type of the list.
        /// </summary>
        public Type TargetType { get; private set; }

        /// <summary>
        /// Column of the owner that holds the key of the related row.
        /// </summary>
        public PropertyInfo OwnerForeignKey { get; private set; }

        /// <summary>
        /// Column of the related rows that holds the owner's key.
        /// </summary>
        public PropertyInfo TargetForeignKey { get; private set; }

        private bool IsList => Attribute is OneToManyAttribute;

        public static Relationship[] Of(Type type) => _byType.GetOrAdd(type, Find);

        public bool Cascades(CascadeOperation operation) => (Attribute.CascadeOperations & operation) == operation;

        /// <summary>
        /// The related objects the property holds now (none for null).
        /// </summary>
        public IEnumerable<object> Values(object owner)
        {
            var value = Property.GetValue(owner);
            if (value == null)
            {
                return Enumerable.Empty<object>();
            }

            return IsList ? ((IEnumerable)value).Cast<object>().ToList() : new[] { value };
        }

        public void SetValues(object owner, IEnumerable<object> values)
        {
            if (!IsList)
            {
                Property.SetValue(owner, values.FirstOrDefault());
                return;
            }

            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(TargetType));
            foreach (var value in values)
            {
                list.Add(value);
            }

            Property.SetValue(owner, list);
        }

        /// <summary>
        /// The related rows as stored now, read through the foreign key column; null when no key
        /// column joins the two types.
        /// </summary>
        public List<object> Stored(SQLiteConnection connection, object owner)
        {
            var targetMap = connection.GetMapping(TargetType);
            if (OwnerForeignKey != null)
            {
                var key = OwnerForeignKey.GetValue(owner);
                var related = IsEmptyKey(key) ? null : connection.Find(key, targetMap);
                return related == null ? new List<object>() : new List<object> { related };
            }

            if (TargetForeignKey != null)
            {
                var column = targetMap.FindColumnWithPropertyName(TargetForeignKey.Name).Name;
                return connection.Query(targetMap, $"SELECT * FROM \"{targetMap.TableName}\" WHERE \"{column}\" = ?", KeyOf(connection, owner));
            }

            return null;
        }

        public static object KeyOf(SQLiteConnection connection, object element)
        {
            return connection.GetMapping(element.GetType()).PK.GetValue(element);
        }

        /// <summary>
        /// Null, 0 or Guid.Empty: a key no row has been given.
        /// </summary>
        public static bool IsEmptyKey(object key)
        {
            return key == null || (key.GetType().IsValueType && key.Equals(Activator.CreateInstance(key.GetType())));
        }

        private static Relationship[] Find(Type type)
        {
            var relationships = new List<Relationship>();
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var attribute = property.GetCustomAttribute<RelationshipAttribute>(true);
                if (attribute == null)
                {
                    continue;
                }

                var relationship = new Relationship { Property = property, Attribute = attribute };
                relationship.TargetType = relationship.IsList ? ElementType(property.PropertyType) : property.PropertyType;
                if (!(attribute is OneToManyAttribute))
                {
                    relationship.OwnerForeignKey = ForeignKey(type, relationship.TargetType);
                }

                if (!(attribute is ManyToOneAttribute) && relationship.OwnerForeignKey == null)
                {
                    relationship.TargetForeignKey = ForeignKey(relationship.TargetType, type);
                }

                relationships.Add(relationship);
            }

            return relationships.ToArray();
        }

        private static PropertyInfo ForeignKey(Type declaringType, Type foreignType)
        {
            return declaringType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(property => property.GetCustomAttribute<ForeignKeyAttribute>(true)?.ForeignType.IsAssignableFrom(foreignType) == true);
        }

        private static Type ElementType(Type listType)
        {
            return listType.IsArray
                ? listType.GetElementType()
                : listType.GetInterfaces().Concat(new[] { listType })
                    .First(type => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .GetGenericArguments()[0];
        }
    }

    /// <summary>
    /// The [TextBlob] properties of a model type, kept as JSON in their text columns.
    /// </summary>
    internal static class TextBlobs
    {
        private static readonly ConcurrentDictionary<Type, KeyValuePair<PropertyInfo, PropertyInfo>[]> _byType =
            new ConcurrentDictionary<Type, KeyValuePair<PropertyInfo, PropertyInfo>[]>();

        /// <summary>
        /// Serialises each blob value into its text property (null stays null).
        /// </summary>
        public static void Write(object element)
        {
            foreach (var blob in Of(element.GetType()))
            {
                var value = blob.Key.GetValue(element);
                blob.Value.SetValue(element, value == null ? null : JsonConvert.SerializeObject(value));
            }
        }

        /// <summary>
        /// Fills each blob value from its text property; a property with no stored text keeps its
        /// value.
        /// </summary>
        public static void Read(object element)
        {
            foreach (var blob in Of(element.GetType()))
            {
                var text = (string)blob.Value.GetValue(element);
                if (text != null)
                {
                    blob.Key.SetValue(element, JsonConvert.DeserializeObject(text, blob.Key.PropertyType));
                }
            }
        }

        private static KeyValuePair<PropertyInfo, PropertyInfo>[] Of(Type type)
        {
            return _byType.GetOrAdd(type, _ => type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Select(property => new { property, attribute = property.GetCustomAttribute<TextBlobAttribute>(true) })
                .Where(item => item.attribute != null)
                .Select(item => new KeyValuePair<PropertyInfo, PropertyInfo>(item.property, type.GetProperty(item.attribute.TextProperty)))
                .ToArray());
        }
    }
}
