// Stand-in for IdeaBlade.Persistence.PersistenceManager of DevForce (classic): an entity cache
// (one DataTable per entity type) in front of a SQLite database named in App.config, with
// queries, saves, checkpoints, in-process "server" methods and restoring a saved entity set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Threading;
using IdeaBlade.Persistence.Rdb;
using Mono.Data.Sqlite;

namespace IdeaBlade.Persistence
{
    public enum RestoreStrategy
    {
        Normal
    }

    /// <summary>A Model "server method"; PersistenceManager.InvokeServerMethod runs it in process.</summary>
    public delegate object ServerRpcPersistenceDelegate(IPrincipal principal, PersistenceManager pm, params object[] args);

    public class PersistenceManager
    {
        private const string DataSourceKey = "DataSource";

        private readonly string mDataSourceExtension;
        private readonly Dictionary<Type, EntityTable> mTables = new Dictionary<Type, EntityTable>();
        private Dictionary<DataRow, RowSnapshot> mCheckpoint;

        /// <summary>The data source is App.config's appSettings key "DataSource".</summary>
        public PersistenceManager(bool shouldConnect) : this(shouldConnect, null)
        {
        }

        /// <summary>The data source is App.config's appSettings key "DataSource_" + extension (plain "DataSource" when the extension is empty).</summary>
        public PersistenceManager(bool shouldConnect, string dataSourceExtension)
        {
            mDataSourceExtension = dataSourceExtension;
            if (shouldConnect) Connect();
        }

        /// <summary>Opens and tests the SQLite file; false when it is not configured, missing or unreadable.</summary>
        public bool Connect()
        {
            try
            {
                if (!File.Exists(DataSourcePath)) return false;
                using (IDbConnection connection = CreateDbConnection())
                using (IDbCommand command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT count(*) FROM sqlite_master";
                    command.ExecuteScalar();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>An open connection to this manager's database; the caller disposes it.</summary>
        public IDbConnection CreateDbConnection()
        {
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = DataSourcePath;
            builder.Version = 3;
            SqliteConnection connection = new SqliteConnection(builder.ToString());
            connection.Open();
            return connection;
        }

        private string DataSourcePath
        {
            get
            {
                string key = string.IsNullOrEmpty(mDataSourceExtension) ? DataSourceKey : DataSourceKey + "_" + mDataSourceExtension;
                string value = ConfigurationManager.AppSettings[key];
                if (string.IsNullOrEmpty(value))
                    throw new ConfigurationErrorsException("appSettings key '" + key + "' (the SQLite data source) is not set in the program's App.config.");
                return Path.GetFullPath(value);
            }
        }

        #region Cache tables and entity creation

        private EntityTable GetTable(Type entityType)
        {
            EntityTable table;
            if (!mTables.TryGetValue(entityType, out table))
            {
                if (entityType.IsAbstract || !typeof(Entity).IsAssignableFrom(entityType))
                    throw new ArgumentException(entityType.Name + " is not a concrete entity type.");
                table = new EntityTable(this, entityType);
                mTables.Add(entityType, table);
            }
            return table;
        }

        /// <summary>The type's null entity: IsNullEntity is true and its columns read as null/defaults.</summary>
        public T GetNullEntity<T>() where T : Entity
        {
            return (T)GetTable(typeof(T)).NullEntity;
        }

        /// <summary>
        /// A new, not yet added entity whose bool columns are false and other columns null.
        /// Give it a key (GenerateId) and call AddToManager().
        /// </summary>
        public T CreateEntity<T>() where T : Entity
        {
            EntityTable table = GetTable(typeof(T));
            T entity = (T)table.NewRow();
            foreach (EntityColumn column in table.EntityColumns)
            {
                if (column.StorageType == typeof(bool)) entity[column.ColumnName] = false;
            }
            return entity;
        }

        /// <summary>
        /// Sets the key column to max(key in database, key in cache) + 1 for the entity's table
        /// (string keys get the number as text).
        /// </summary>
        public void GenerateId(Entity entity, EntityColumn column)
        {
            EntityTable table = GetTable(entity.GetType());
            long max = 0;
            using (IDbConnection connection = CreateDbConnection())
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT MAX(CAST(" + RdbQuery.Quote(column.ColumnName) + " AS INTEGER)) FROM " + RdbQuery.Quote(table.TableName);
                object result = command.ExecuteScalar();
                if (result != null && !(result is DBNull)) max = Convert.ToInt64(result, CultureInfo.InvariantCulture);
            }
            foreach (DataRow row in table.Rows)
            {
                long number;
                if (long.TryParse(Convert.ToString(row[column.ColumnName], CultureInfo.InvariantCulture), out number) && number > max)
                    max = number;
            }
            max++;
            entity[column.ColumnName] = DbValue.ToColumn(max, column.StorageType);
        }

        #endregion

        #region Queries

        /// <summary>Every entity of type T.</summary>
        public EntityList<T> GetEntities<T>(QueryStrategy strategy) where T : Entity
        {
            return GetEntities<T>(new RdbQuery(typeof(T)), strategy);
        }

        /// <summary>
        /// The matching entities. A PagedRdbQuery reads its current page from the database (whatever the
        /// strategy) and sets IsLastPage; an RdbQuery returns the matching cache rows, after merging the
        /// database's rows unless the strategy is CacheOnly.
        /// </summary>
        public EntityList<T> GetEntities<T>(IEntityQuery query, QueryStrategy strategy) where T : Entity
        {
            EntityTable table = GetTable(typeof(T));
            EntityList<T> result = new EntityList<T>();
            PagedRdbQuery paged = query as PagedRdbQuery;
            RdbQuery rdbQuery = paged != null ? paged.Query : (RdbQuery)query;
            if (rdbQuery.EntityType != typeof(T))
                throw new ArgumentException("The query is for " + rdbQuery.EntityType.Name + ", not " + typeof(T).Name + ".");

            if (paged != null)
            {
                result.AddRange(FetchAndMerge(table, rdbQuery, paged).Cast<T>());
                return result;
            }
            if (strategy != QueryStrategy.CacheOnly) FetchAndMerge(table, rdbQuery, null);
            result.AddRange(MatchingCacheRows(table, rdbQuery).Cast<T>());
            return result;
        }

        /// <summary>The first match of the query, or T's null entity.</summary>
        public T GetEntity<T>(IEntityQuery query, QueryStrategy strategy) where T : Entity
        {
            EntityList<T> list = GetEntities<T>(query, strategy);
            return list.Count > 0 ? list[0] : GetNullEntity<T>();
        }

        /// <summary>Cache rows matching the query: key order, then added rows in the order they were added.</summary>
        private static List<Entity> MatchingCacheRows(EntityTable table, RdbQuery query)
        {
            List<Entity> existing = new List<Entity>();
            List<Entity> added = new List<Entity>();
            foreach (Entity row in table.Rows)
            {
                if (!query.Matches(row)) continue;
                if (row.RowState == DataRowState.Added) added.Add(row);
                else existing.Add(row);
            }
            // The database's order: text keys ordinally (SQLite BINARY), numbers by value.
            List<Entity> result = existing.OrderBy(e => e.KeyValue, Comparer<object>.Create(
                (x, y) => x is string ? string.CompareOrdinal((string)x, (string)y) : Comparer.Default.Compare(x, y))).ToList();
            result.AddRange(added);
            return result;
        }

        /// <summary>
        /// Runs the query (or one page of it, setting IsLastPage) on the database and merges the rows
        /// into the cache: new rows are added unchanged, unchanged rows get the database values, rows
        /// with pending changes are left alone. Returns the cache rows of the rows read, in key order.
        /// </summary>
        private List<Entity> FetchAndMerge(EntityTable table, RdbQuery query, PagedRdbQuery paged)
        {
            List<object[]> dbRows = new List<object[]>();
            int total = 0;
            using (IDbConnection connection = CreateDbConnection())
            using (IDbCommand command = connection.CreateCommand())
            {
                string from = " FROM " + RdbQuery.Quote(table.TableName) + query.BuildWhere(command);
                if (paged != null)
                {
                    command.CommandText = "SELECT count(*)" + from;
                    total = Convert.ToInt32(command.ExecuteScalar(), CultureInfo.InvariantCulture);
                }
                StringBuilder sql = new StringBuilder("SELECT ");
                sql.Append(string.Join(", ", table.EntityColumns.Select(c => RdbQuery.Quote(c.ColumnName))));
                sql.Append(from);
                sql.Append(" ORDER BY ").Append(RdbQuery.Quote(table.KeyColumn.ColumnName));
                if (paged != null)
                    sql.Append(" LIMIT ").Append(paged.PageSize).Append(" OFFSET ").Append(paged.Offset);
                command.CommandText = sql.ToString();
                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object[] values = new object[table.EntityColumns.Count];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = DbValue.ToColumn(reader.GetValue(i), table.EntityColumns[i].StorageType);
                        dbRows.Add(values);
                    }
                }
            }
            if (paged != null) paged.IsLastPage = paged.Offset + dbRows.Count >= total;
            return Merge(table, dbRows);
        }

        /// <summary>Merges rows (values in EntityColumns order) into the cache; pending changes win.</summary>
        private static List<Entity> Merge(EntityTable table, List<object[]> rows)
        {
            // Keys in the cache and from the database have the key column's type.
            Dictionary<object, Entity> byKey = new Dictionary<object, Entity>();
            foreach (Entity row in table.Rows) byKey[row.KeyValue] = row;
            int keyIndex = table.EntityColumns.IndexOf(table.KeyColumn);
            List<Entity> result = new List<Entity>();
            foreach (object[] values in rows)
            {
                Entity row;
                if (byKey.TryGetValue(values[keyIndex], out row))
                {
                    if (row.RowState == DataRowState.Unchanged && !SameValues(row.ItemArray, values))
                    {
                        row.ItemArray = values;
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row = (Entity)table.NewRow();
                    row.ItemArray = values;
                    table.Rows.Add(row);
                    row.AcceptChanges();
                    byKey.Add(values[keyIndex], row);
                }
                result.Add(row);
            }
            return result;
        }

        private static bool SameValues(object[] a, object[] b)
        {
            for (int i = 0; i < a.Length; i++)
            {
                if (!object.Equals(a[i], b[i])) return false;
            }
            return true;
        }

        #endregion

        #region Saving

        /// <summary>Writes every added and modified cache row in one transaction, then accepts them.</summary>
        public void SaveChanges()
        {
            List<Entity> changed = new List<Entity>();
            foreach (EntityTable table in mTables.Values)
            {
                foreach (Entity row in table.Rows)
                {
                    if (row.RowState != DataRowState.Unchanged) changed.Add(row);
                }
            }
            Save(changed);
        }

        /// <summary>Writes just the given entities (those with changes) in one transaction, then accepts them.</summary>
        public void SaveChanges(IEnumerable<Entity> entities)
        {
            Save(entities.Where(e => e.RowState == DataRowState.Added || e.RowState == DataRowState.Modified).ToList());
        }

        private void Save(List<Entity> rows)
        {
            if (rows.Count == 0) return;
            using (IDbConnection connection = CreateDbConnection())
            using (IDbTransaction transaction = connection.BeginTransaction())
            {
                foreach (Entity row in rows)
                {
                    using (IDbCommand command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;
                        BuildSaveCommand(row, command);
                        command.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
            foreach (Entity row in rows) row.AcceptChanges();
        }

        private static void BuildSaveCommand(Entity row, IDbCommand command)
        {
            EntityTable table = (EntityTable)row.Table;
            string tableName = RdbQuery.Quote(table.TableName);
            string key = RdbQuery.Quote(table.KeyColumn.ColumnName);
            List<EntityColumn> columns = table.EntityColumns;
            List<string> names = new List<string>();
            List<string> parameters = new List<string>();
            foreach (EntityColumn column in columns)
            {
                names.Add(RdbQuery.Quote(column.ColumnName));
                parameters.Add(AddParameter(command, row[column.ColumnName]));
            }
            if (row.RowState == DataRowState.Added)
            {
                command.CommandText = "INSERT INTO " + tableName + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", parameters) + ")";
                return;
            }
            string sets = string.Join(", ", names.Select((n, i) => n + " = " + parameters[i]));
            command.CommandText = "UPDATE " + tableName + " SET " + sets + " WHERE " + key + " = "
                + AddParameter(command, row[table.KeyColumn.ColumnName, DataRowVersion.Original]);
        }

        private static string AddParameter(IDbCommand command, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@p" + command.Parameters.Count;
            parameter.Value = DbValue.ToDb(value);
            command.Parameters.Add(parameter);
            return parameter.ParameterName;
        }

        #endregion

        #region Checkpoints

        private class RowSnapshot
        {
            public DataRowState State;
            public object[] Values;
        }

        /// <summary>Remembers the cache state; RollbackCheckpoint returns to it. A new checkpoint replaces the last.</summary>
        public void BeginCheckpoint()
        {
            Dictionary<DataRow, RowSnapshot> snapshot = new Dictionary<DataRow, RowSnapshot>();
            foreach (EntityTable table in mTables.Values)
            {
                foreach (DataRow row in table.Rows)
                {
                    RowSnapshot s = new RowSnapshot { State = row.RowState };
                    if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified) s.Values = row.ItemArray;
                    snapshot.Add(row, s);
                }
            }
            mCheckpoint = snapshot;
        }

        /// <summary>
        /// Undoes every cache change since the last BeginCheckpoint: rows added since vanish, rows
        /// changed since get their values (and state) back.
        /// </summary>
        public void RollbackCheckpoint()
        {
            if (mCheckpoint == null) throw new InvalidOperationException("No checkpoint to roll back to.");
            Dictionary<DataRow, RowSnapshot> snapshot = mCheckpoint;
            mCheckpoint = null;
            foreach (EntityTable table in mTables.Values)
            {
                foreach (DataRow row in table.Rows.Cast<DataRow>().ToList())
                {
                    RowSnapshot s;
                    if (!snapshot.TryGetValue(row, out s))
                    {
                        // Not in the cache at the checkpoint: added rows go, fetched rows lose their edits.
                        if (row.RowState != DataRowState.Unchanged) row.RejectChanges();
                        continue;
                    }
                    if (s.State == DataRowState.Unchanged)
                    {
                        if (row.RowState != DataRowState.Unchanged) row.RejectChanges();
                    }
                    else if (!SameValues(row.ItemArray, s.Values)) row.ItemArray = s.Values;
                }
            }
        }

        #endregion

        #region Server methods and restore

        /// <summary>Runs a Model server method in process, with the current principal and a new manager on the same data source.</summary>
        public object InvokeServerMethod(ServerRpcPersistenceDelegate method, params object[] args)
        {
            PersistenceManager serverManager = new PersistenceManager(false, mDataSourceExtension);
            return method(Thread.CurrentPrincipal, serverManager, args);
        }

        /// <summary>
        /// Reads a DataSet saved with DataSet.WriteXml(stream, XmlWriteMode.WriteSchema) whose tables are named
        /// like entity types and merges its rows into the cache as unchanged rows (rows with pending changes win;
        /// columns the entity does not have are ignored). The last argument is ignored.
        /// </summary>
        public void RestoreEntitySet(Stream stream, RestoreStrategy strategy, bool ignored)
        {
            DataSet dataSet = new DataSet();
            dataSet.ReadXml(stream, XmlReadMode.ReadSchema);
            foreach (DataTable source in dataSet.Tables)
            {
                Type type = FindEntityType(source.TableName);
                if (type == null) throw new InvalidOperationException("No entity type named " + source.TableName);
                EntityTable table = GetTable(type);
                List<object[]> rows = new List<object[]>();
                foreach (DataRow sourceRow in source.Rows)
                {
                    object[] values = new object[table.EntityColumns.Count];
                    for (int i = 0; i < values.Length; i++)
                    {
                        EntityColumn column = table.EntityColumns[i];
                        values[i] = source.Columns.Contains(column.ColumnName)
                            ? DbValue.ToColumn(sourceRow[column.ColumnName], column.StorageType)
                            : DBNull.Value;
                    }
                    rows.Add(values);
                }
                Merge(table, rows);
            }
        }

        /// <summary>The concrete entity type of that name in the loaded assemblies, or null.</summary>
        private static Type FindEntityType(string name)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types;
                }
                Type found = types.FirstOrDefault(t => t != null && t.Name == name && !t.IsAbstract && typeof(Entity).IsAssignableFrom(t));
                if (found != null) return found;
            }
            return null;
        }

        #endregion
    }
}
