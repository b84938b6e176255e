// Business object CompanyLocation: a store location. Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>Columns of table CompanyLocation.</summary>
    public abstract class CompanyLocationDataRow : Entity
    {
        /// <summary>
        /// Id is the only column built with true as third argument; this file has no Create method,
        /// so nothing here generates it.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn("Id", typeof(long), true);
        /// <summary>
        /// CompanyCode ties a location to a CompanyInfo row by that table's CompanyCode; it is
        /// nullable and no related-entity property here reads it.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn("CompanyCode", typeof(long?), false);
        /// <summary>
        /// StoreNum is text, so leading zeros and non-digit characters are kept as entered.
        /// </summary>
        public static readonly EntityColumn StoreNumEntityColumn = new EntityColumn("StoreNum", typeof(string), false);

        protected CompanyLocationDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        public long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public string StoreNum { get { return GetColumnValue<string>(StoreNumEntityColumn); } set { SetColumnValue(StoreNumEntityColumn, value); } }
    }

    public class CompanyLocation : CompanyLocationDataRow
    {
        public CompanyLocation(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }
    }
}
