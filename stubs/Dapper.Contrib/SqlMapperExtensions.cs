// Stand-in for Dapper.Contrib, which the NuGet registry here does not serve. It holds only what the
// entity library uses: the Table, Key and ExplicitKey attributes and Insert, Get, Update and Delete on
// a connection. The SQL is built from the attributes and property names, quoted for PostgreSQL, and
// Dapper runs it with the entity's values as parameters.
using System;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Dapper.Contrib.Extensions
{
    /// <summary>
    /// Names the table that a class maps to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string tableName)
        {
            Name = tableName;
        }

        public string Name { get; }
    }

    /// <summary>
    /// An identity key: the database generates it, so Insert leaves it out and returns it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
    }

    /// <summary>
    /// A key that the caller sets before Insert; it is inserted as given.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExplicitKeyAttribute : Attribute
    {
    }

    /// <summary>
    /// Writes, reads, updates and deletes one row of the table that a class maps to; a property's
    /// name is its column's name.
    /// </summary>
    public static class SqlMapperExtensions
    {
        /// <summary>
        /// Inserts the row. With a [Key] property, the column is left out, and the generated value is
        /// set on the entity and returned; otherwise the count of inserted rows is returned.
        /// </summary>
        public static long Insert<T>(this IDbConnection connection, T entityToInsert) where T : class
        {
            var identity = typeof(T).GetProperties().SingleOrDefault(p => p.IsDefined(typeof(KeyAttribute)));
            var columns = typeof(T).GetProperties().Where(p => p != identity).ToList();
            var sql = $"insert into {Table<T>()} ({string.Join(", ", columns.Select(p => Quote(p.Name)))}) "
                + $"values ({string.Join(", ", columns.Select(p => "@" + p.Name))})";
            if (identity == null)
                return connection.Execute(sql, entityToInsert);
            var id = connection.ExecuteScalar(sql + " returning " + Quote(identity.Name), entityToInsert);
            identity.SetValue(entityToInsert, Convert.ChangeType(id, identity.PropertyType));
            return Convert.ToInt64(id);
        }

        /// <summary>
        /// Reads the row whose key is id, or null when there is none.
        /// </summary>
        public static T Get<T>(this IDbConnection connection, object id) where T : class
        {
            return connection.QuerySingleOrDefault<T>(
                $"select * from {Table<T>()} where {Quote(Key<T>().Name)} = @id", new { id });
        }

        /// <summary>
        /// Writes every column of the row with the entity's key; false when no row has it.
        /// </summary>
        public static bool Update<T>(this IDbConnection connection, T entityToUpdate) where T : class
        {
            var key = Key<T>();
            var columns = typeof(T).GetProperties().Where(p => p != key).Select(p => $"{Quote(p.Name)} = @{p.Name}");
            return connection.Execute(
                $"update {Table<T>()} set {string.Join(", ", columns)} where {Quote(key.Name)} = @{key.Name}",
                entityToUpdate) > 0;
        }

        /// <summary>
        /// Deletes the row with the entity's key; false when no row has it.
        /// </summary>
        public static bool Delete<T>(this IDbConnection connection, T entityToDelete) where T : class
        {
            var key = Key<T>();
            return connection.Execute(
                $"delete from {Table<T>()} where {Quote(key.Name)} = @{key.Name}", entityToDelete) > 0;
        }

        private static string Table<T>()
        {
            return Quote(typeof(T).GetCustomAttribute<TableAttribute>()?.Name ?? typeof(T).Name);
        }

        private static PropertyInfo Key<T>()
        {
            return typeof(T).GetProperties().SingleOrDefault(
                    p => p.IsDefined(typeof(KeyAttribute)) || p.IsDefined(typeof(ExplicitKeyAttribute)))
                ?? throw new DataException(
                    $"{typeof(T).Name} has no [Key] or [ExplicitKey] property, so its rows cannot be addressed.");
        }

        private static string Quote(string name)
        {
            return "\"" + name + "\"";
        }
    }
}
