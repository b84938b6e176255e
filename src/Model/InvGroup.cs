// Business object InvGroup: an inventory group. Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>Columns of table InvGroup.</summary>
    public abstract class InvGroupDataRow : Entity
    {
        /// <summary>
        /// Id is the only column built with true as third argument; no Create method here generates
        /// it.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn("Id", typeof(long), true);
        /// <summary>
        /// CompanyCode is nullable and this table has no CorporateId column, so a group belongs to
        /// one company or to none.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn("CompanyCode", typeof(long?), false);
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn("DisplayName", typeof(string), false);
        /// <summary>
        /// Inactive is a nullable bool, so a group can be true, false or unset; nothing in this
        /// file reads it.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn("Inactive", typeof(bool?), false);

        protected InvGroupDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        public long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public string DisplayName { get { return GetColumnValue<string>(DisplayNameEntityColumn); } set { SetColumnValue(DisplayNameEntityColumn, value); } }
        public bool? Inactive { get { return GetColumnValue<bool?>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
    }

    public class InvGroup : InvGroupDataRow
    {
        /// <summary>
        /// Adds no related-entity lookups and no Create helper.
        /// </summary>
        public InvGroup(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }
    }
}
