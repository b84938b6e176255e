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
        public static readonly EntityColumn CorporateIdEntityColumn = new EntityColumn("CorporateId", typeof(long?), false);
        public static readonly EntityColumn NameEntityColumn = new EntityColumn("Name", typeof(string), false);

        protected CorporateWkstDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        public long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public long? CorporateId { get { return GetColumnValue<long?>(CorporateIdEntityColumn); } set { SetColumnValue(CorporateIdEntityColumn, value); } }
        public string Name { get { return GetColumnValue<string>(NameEntityColumn); } set { SetColumnValue(NameEntityColumn, value); } }
    }

    public class CorporateWkst : CorporateWkstDataRow
    {
        public CorporateWkst(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }
    }
}
