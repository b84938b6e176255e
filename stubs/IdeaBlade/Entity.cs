// Stand-in for IdeaBlade.Persistence.Entity and EntityColumn of DevForce (classic): a business object
// is a DataRow of a per-type cache table owned by a PersistenceManager.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace IdeaBlade.Persistence
{
    /// <summary>
    /// One column of an entity type: its name (also the SQL column), its .NET type and whether it is the key.
    /// </summary>
    public class EntityColumn
    {
        public EntityColumn(string columnName, Type dataType, bool isPrimaryKey)
        {
            ColumnName = columnName;
            DataType = dataType;
            IsPrimaryKey = isPrimaryKey;
        }

        public string ColumnName { get; private set; }

        /// <summary>The declared type, e.g. typeof(long?); the cache column holds the underlying type.</summary>
        public Type DataType { get; private set; }

        public bool IsPrimaryKey { get; private set; }

        internal Type StorageType
        {
            get { return Nullable.GetUnderlyingType(DataType) ?? DataType; }
        }
    }

    /// <summary>
    /// Base of every business object. Rows live in their PersistenceManager's cache table.
    /// </summary>
    public abstract class Entity : DataRow
    {
        internal bool mIsNullEntity;

        protected Entity(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>True for the type's null entity, returned when a lookup finds nothing.</summary>
        public bool IsNullEntity
        {
            get { return mIsNullEntity; }
        }

        public PersistenceManager PersistenceManager
        {
            get { return ((EntityTable)Table).Manager; }
        }

        /// <summary>Adds a row made by PersistenceManager.CreateEntity to the cache (RowState becomes Added).</summary>
        public void AddToManager()
        {
            if (mIsNullEntity) throw new InvalidOperationException("The null entity cannot be added.");
            if (RowState == DataRowState.Detached) Table.Rows.Add(this);
        }

        /// <summary>Reads a column; DBNull gives default(T) (null for nullable and reference types).</summary>
        protected T GetColumnValue<T>(EntityColumn column)
        {
            object value = this[column.ColumnName];
            if (value == null || value is DBNull) return default(T);
            return (T)value;
        }

        protected void SetColumnValue(EntityColumn column, object value)
        {
            this[column.ColumnName] = value ?? DBNull.Value;
        }

        /// <summary>
        /// Navigation helper: the entity of type T whose column equals value (query Normal),
        /// or T's null entity when value is null or nothing matches.
        /// </summary>
        protected T GetRelatedEntity<T>(EntityColumn relatedColumn, object value) where T : Entity
        {
            PersistenceManager pm = PersistenceManager;
            if (value == null || value is DBNull) return pm.GetNullEntity<T>();
            Rdb.RdbQuery query = new Rdb.RdbQuery(typeof(T));
            query.AddClause(relatedColumn, EntityQueryOp.EQ, value);
            return pm.GetEntity<T>(query, QueryStrategy.Normal);
        }

        internal object KeyValue
        {
            get { return this[((EntityTable)Table).KeyColumn.ColumnName]; }
        }
    }

    /// <summary>
    /// Cache table of one entity type: its rows are instances of that type.
    /// </summary>
    internal class EntityTable : DataTable
    {
        private readonly Type mRowType;
        private Entity mNullEntity;

        internal EntityTable(PersistenceManager manager, Type rowType) : base(rowType.Name)
        {
            Manager = manager;
            mRowType = rowType;
            // The static EntityColumn fields of the type's (base) classes.
            EntityColumns = rowType.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy)
                .Where(f => f.FieldType == typeof(EntityColumn))
                .Select(f => (EntityColumn)f.GetValue(null))
                .ToList();
            foreach (EntityColumn column in EntityColumns)
            {
                Columns.Add(column.ColumnName, column.StorageType);
                if (column.IsPrimaryKey) KeyColumn = column;
            }
            if (KeyColumn == null) throw new InvalidOperationException("Entity type " + rowType.Name + " has no key column.");
        }

        internal PersistenceManager Manager { get; private set; }

        internal List<EntityColumn> EntityColumns { get; private set; }

        internal EntityColumn KeyColumn { get; private set; }

        internal Entity NullEntity
        {
            get
            {
                if (mNullEntity == null)
                {
                    mNullEntity = (Entity)NewRow();
                    mNullEntity.mIsNullEntity = true;
                }
                return mNullEntity;
            }
        }

        protected override Type GetRowType()
        {
            return mRowType;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (DataRow)Activator.CreateInstance(mRowType, builder);
        }
    }

    /// <summary>Conversions between cache values and SQLite values.</summary>
    internal static class DbValue
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// A value from SQLite, a DataSet or a query converted to the cache column's type, or DBNull.
        /// SQLite gives dates as text in DateFormat, booleans as 0/1 and decimals as integers or reals.
        /// </summary>
        internal static object ToColumn(object value, Type type)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            if (type == typeof(DateTime) && value is string)
                return DateTime.ParseExact((string)value, DateFormat, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>A cache value as a SQLite parameter value.</summary>
        internal static object ToDb(object value)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            if (value is bool) return (bool)value ? 1L : 0L;
            if (value is DateTime) return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            if (value is decimal) return (double)(decimal)value;
            return value;
        }
    }
}
