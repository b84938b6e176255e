// Stand-in for the query types of DevForce (classic): IEntityQuery, EntityQueryOp, QueryStrategy,
// RdbQuery and PagedRdbQuery. One query is turned into parameterised SQLite SQL and can also be
// evaluated in memory against cache rows, with the same SQL Server-like string rules (trailing
// spaces and case ignored).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;

namespace IdeaBlade.Persistence
{
    /// <summary>An RdbQuery or a PagedRdbQuery.</summary>
    public interface IEntityQuery
    {
    }

    public enum EntityQueryOp
    {
        EQ,
        NE,
        GE,
        LT,
        StartsWith,
        Contains
    }

    public enum QueryStrategy
    {
        /// <summary>Ask the database, merge into the cache (pending changes win), return matching cache rows.</summary>
        Normal,
        CacheOnly,
        /// <summary>Treated like Normal.</summary>
        DataSourceThenCache
    }
}

namespace IdeaBlade.Persistence.Rdb
{
    public class RdbQuery : IEntityQuery
    {
        private readonly List<Clause> mClauses = new List<Clause>();

        public RdbQuery(Type entityType)
        {
            if (entityType == null || !typeof(Entity).IsAssignableFrom(entityType))
                throw new ArgumentException("RdbQuery needs an Entity type.");
            EntityType = entityType;
        }

        /// <summary>The queried type; PersistenceManager checks it against the type asked for.</summary>
        internal Type EntityType { get; private set; }

        /// <summary>Adds a condition; conditions are AND-ed.</summary>
        public void AddClause(EntityColumn column, EntityQueryOp op, object value)
        {
            mClauses.Add(new Clause { Column = column, Op = op, Value = value is DBNull ? null : value });
        }

        /// <summary>" WHERE ..." (or "") with its parameters added to the command.</summary>
        internal string BuildWhere(IDbCommand command)
        {
            if (mClauses.Count == 0) return "";
            StringBuilder sql = new StringBuilder(" WHERE ");
            for (int i = 0; i < mClauses.Count; i++)
            {
                if (i > 0) sql.Append(" AND ");
                sql.Append(mClauses[i].ToSql(command));
            }
            return sql.ToString();
        }

        internal bool Matches(Entity entity)
        {
            foreach (Clause clause in mClauses)
            {
                if (!clause.Matches(entity)) return false;
            }
            return true;
        }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>SQLite NOCASE folding: ASCII letters only.</summary>
        private static string FoldAscii(string s)
        {
            char[] chars = s.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] >= 'A' && chars[i] <= 'Z') chars[i] = (char)(chars[i] + 32);
            }
            return new string(chars);
        }

        /// <summary>
        /// One condition. StartsWith and Contains are used on text columns only; the other operators
        /// compare text without case and trailing spaces, and other values by value.
        /// </summary>
        private class Clause
        {
            public EntityColumn Column;
            public EntityQueryOp Op;
            public object Value;

            private bool IsString
            {
                get { return Column.StorageType == typeof(string); }
            }

            private string ValueText
            {
                get { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
            }

            private static string SqlOp(EntityQueryOp op)
            {
                switch (op)
                {
                    case EntityQueryOp.EQ: return "=";
                    case EntityQueryOp.NE: return "<>";
                    case EntityQueryOp.GE: return ">=";
                    default: return "<";
                }
            }

            private static string EscapeLike(string s)
            {
                return s.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
            }

            public string ToSql(IDbCommand command)
            {
                string column = Quote(Column.ColumnName);
                if (Value == null)
                {
                    if (Op == EntityQueryOp.EQ) return column + " IS NULL";
                    if (Op == EntityQueryOp.NE) return column + " IS NOT NULL";
                    return "0 = 1";
                }
                IDbDataParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + command.Parameters.Count;
                command.Parameters.Add(parameter);
                if (Op == EntityQueryOp.StartsWith || Op == EntityQueryOp.Contains)
                {
                    parameter.Value = (Op == EntityQueryOp.Contains ? "%" : "") + EscapeLike(ValueText) + "%";
                    return column + " LIKE " + parameter.ParameterName + " ESCAPE '\\'";
                }
                if (IsString)
                {
                    parameter.Value = ValueText;
                    return "rtrim(" + column + ") " + SqlOp(Op) + " rtrim(" + parameter.ParameterName + ") COLLATE NOCASE";
                }
                parameter.Value = DbValue.ToDb(DbValue.ToColumn(Value, Column.StorageType));
                return column + " " + SqlOp(Op) + " " + parameter.ParameterName;
            }

            public bool Matches(Entity entity)
            {
                object current = entity[Column.ColumnName];
                bool isNull = current is DBNull;
                if (Value == null)
                {
                    if (Op == EntityQueryOp.EQ) return isNull;
                    if (Op == EntityQueryOp.NE) return !isNull;
                    return false;
                }
                if (isNull) return false;
                if (Op == EntityQueryOp.StartsWith)
                    return FoldAscii((string)current).StartsWith(FoldAscii(ValueText), StringComparison.Ordinal);
                if (Op == EntityQueryOp.Contains)
                    return FoldAscii((string)current).IndexOf(FoldAscii(ValueText), StringComparison.Ordinal) >= 0;
                int compare = IsString
                    ? string.CompareOrdinal(FoldAscii(((string)current).TrimEnd(' ')), FoldAscii(ValueText.TrimEnd(' ')))
                    : Comparer.Default.Compare(current, DbValue.ToColumn(Value, Column.StorageType));
                switch (Op)
                {
                    case EntityQueryOp.EQ: return compare == 0;
                    case EntityQueryOp.NE: return compare != 0;
                    case EntityQueryOp.GE: return compare >= 0;
                    default: return compare < 0;
                }
            }
        }
    }

    /// <summary>
    /// One page of an RdbQuery at a time, in key order. CurrentPage is 1-based; IsLastPage is set by
    /// PersistenceManager.GetEntities after it reads a page. Pages are always read from the database.
    /// </summary>
    public class PagedRdbQuery : IEntityQuery
    {
        public PagedRdbQuery(RdbQuery query)
        {
            if (query == null) throw new ArgumentNullException("query");
            Query = query;
            PageSize = 100;
            CurrentPage = 1;
        }

        public int PageSize { get; set; }

        /// <summary>When true each page starts with the last row of the page before.</summary>
        public bool PagesShouldOverlap { get; set; }

        public int CurrentPage { get; set; }

        public bool IsLastPage { get; internal set; }

        public void NextPage()
        {
            CurrentPage++;
        }

        internal RdbQuery Query { get; private set; }

        internal int Offset
        {
            get { return (CurrentPage - 1) * (PagesShouldOverlap ? PageSize - 1 : PageSize); }
        }
    }
}
