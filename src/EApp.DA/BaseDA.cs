/*
 * Generic PostgreSQL data access over Npgsql, serving as the base of the DA classes. SQL text is
 * built once per closed generic type from reflection over TEntity and kept in statics. The three
 * queues belong to each instance, so every DA object is its own unit of work. Query fills either
 * the entity or the model type, and only Save writes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using Npgsql;

namespace EApp.DA
{
    /// <summary>
    /// Unit of work over the table named as the entity class: Add and Delete queue, GetById remembers
    /// the row, and Save writes the inserts, the updates of every remembered row, then the deletes, in
    /// one transaction. Only the entity's scalar properties are columns.
    /// </summary>
    public class BaseDA<TEntity, TModel> where TEntity : class, new() where TModel : class, new()
    {
        /// <summary>
        /// Quoted so PostgreSQL keeps the name's exact case instead of folding it to lower case.
        /// </summary>
        private static readonly string Table = Quote(typeof(TEntity).Name);
        private static readonly PropertyInfo Id = typeof(TEntity).GetProperty("ID");
        /// <summary>
        /// ID is left out because the database generates it, and so are reference-typed properties
        /// other than string; Nullable&lt;T&gt; is a value type, so nullable decimals and dates
        /// count as columns.
        /// </summary>
        private static readonly List<PropertyInfo> Columns = typeof(TEntity).GetProperties()
            .Where(p => p != Id && (p.PropertyType == typeof(string) || p.PropertyType.IsValueType)).ToList();
        private static readonly List<string> Names = Columns.Select(p => Quote(p.Name)).ToList();
        private static readonly string InsertSql = string.Format("INSERT INTO {0} ({1}) VALUES ({2}) RETURNING \"ID\"", Table,
            string.Join(", ", Names), string.Join(", ", Names.Select((n, i) => "@p" + i)));
        private static readonly string UpdateSql = string.Format("UPDATE {0} SET {1} WHERE \"ID\" = @p{2}", Table,
            string.Join(", ", Names.Select((n, i) => n + " = @p" + i)), Names.Count);
        private static readonly string OrderBy = "ORDER BY " + Quote(Columns.Any(p => p.Name == "SORT") ? "SORT" : "ID");

        private readonly List<TEntity> _added = new List<TEntity>();
        /// <summary>
        /// Rows read by GetById stay here across Saves, so every later Save updates them again,
        /// changed or not. Reading one ID twice tracks two objects, and the later one is written
        /// last.
        /// </summary>
        private readonly List<TEntity> _tracked = new List<TEntity>();
        private readonly List<TEntity> _deleted = new List<TEntity>();

        public void Add(TEntity entity)
        {
            _added.Add(entity);
        }

        public void Delete(TEntity entity)
        {
            _deleted.Add(entity);
        }

        public TEntity GetById(decimal id)
        {
            var entity = Query<TEntity>("WHERE \"ID\" = @p0", id).FirstOrDefault();
            if (entity != null)
            {
                _tracked.Add(entity);
            }
            return entity;
        }

        public TModel GetItemById(decimal id)
        {
            return Query<TModel>("WHERE \"ID\" = @p0", id).FirstOrDefault();
        }

        public List<TModel> GetAll()
        {
            return Query<TModel>(OrderBy);
        }

        public void Save()
        {
            using (var connection = Open())
            using (var transaction = connection.BeginTransaction())
            {
                foreach (var entity in _added)
                {
                    // Stores the RETURNING "ID" value so callers can use the new key right after
                    // Save.
                    Id.SetValue(entity, Convert.ToDecimal(Command(connection, InsertSql, Values(entity)).ExecuteScalar()));
                }
                foreach (var entity in _tracked)
                {
                    Command(connection, UpdateSql, Values(entity).Concat(new[] { Id.GetValue(entity) }).ToArray()).ExecuteNonQuery();
                }
                foreach (var entity in _deleted)
                {
                    Command(connection, "DELETE FROM " + Table + " WHERE \"ID\" = @p0", Id.GetValue(entity)).ExecuteNonQuery();
                }
                transaction.Commit();
            }
            // Reached only after Commit. If a command throws, the queues keep their entries, and
            // IDs already stored on added entities stay set. Added entities are not moved to
            // _tracked, so later edits to them need a GetById first.
            _tracked.RemoveAll(_deleted.Contains);
            _added.Clear();
            _deleted.Clear();
        }

        /// <summary>
        /// Rows of the table, each column set on the property of T with the same name, case aside.
        /// </summary>
        protected List<T> Query<T>(string clause, params object[] values) where T : new()
        {
            var list = new List<T>();
            using (var connection = Open())
            using (var reader = Command(connection, "SELECT * FROM " + Table + " " + clause, values).ExecuteReader())
            {
                // Each result column is matched once per query to a T property by name, ignoring
                // case, so NAME fills a model's Name; unmatched columns get null and are skipped.
                var properties = Enumerable.Range(0, reader.FieldCount)
                    .Select(i => typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)).ToArray();
                while (reader.Read())
                {
                    var item = new T();
                    for (var i = 0; i < properties.Length; i++)
                    {
                        var property = properties[i];
                        if (property != null && !reader.IsDBNull(i))
                        {
                            // Convert.ChangeType cannot target Nullable<T>, so a Nullable<decimal>
                            // property is converted to decimal.
                            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                            property.SetValue(item, Convert.ChangeType(reader.GetValue(i), type));
                        }
                    }
                    list.Add(item);
                }
            }
            return list;
        }

        private static object[] Values(TEntity entity)
        {
            return Columns.Select(p => p.GetValue(entity)).ToArray();
        }

        private static NpgsqlCommand Command(NpgsqlConnection connection, string sql, params object[] values)
        {
            var command = new NpgsqlCommand(sql, connection);
            for (var i = 0; i < values.Length; i++)
            {
                // Named p0, p1, ... in argument order to match @pN in the SQL; null is sent as
                // DBNull.Value, that is, SQL NULL.
                command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }

        private static NpgsqlConnection Open()
        {
            // Needs a connection string named EApp in the application configuration; every call
            // opens a new connection.
            var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["EApp"].ConnectionString);
            connection.Open();
            return connection;
        }

        private static string Quote(string name)
        {
            return "\"" + name + "\"";
        }
    }
}
