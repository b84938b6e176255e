// Business object CorporateWkst: a head-office workstation. Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>Columns of table CorporateWkst.</summary>
    public abstract class CorporateWkstDataRow : Entity
    {
        public static readonly EntityColumn IdEntityColumn = new EntityColumn("Id", typeof(long), true);

        protected CorporateWkstDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        public long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public class CorporateWkst : CorporateWkstDataRow
    {
        public CorporateWkst(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }
    }
}
