// Business object CorporateInfo: a head office. Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>Columns of table CorporateInfo.</summary>
    public abstract class CorporateInfoDataRow : Entity
    {
        /// <summary>
        /// Id is the value that CompanyInfo.CorporateInfo and CorporateUser.CorporateInfo look up
        /// through GetRelatedEntity.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn("Id", typeof(long), true);
        public static readonly EntityColumn NameEntityColumn = new EntityColumn("Name", typeof(string), false);
        /// <summary>
        /// FranchiseePriceLevel is a nullable int, so null stays distinct from any level number;
        /// nothing in this file reads it.
        /// </summary>
        public static readonly EntityColumn FranchiseePriceLevelEntityColumn = new EntityColumn("FranchiseePriceLevel", typeof(int?), false);

        protected CorporateInfoDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        public long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public string Name { get { return GetColumnValue<string>(NameEntityColumn); } set { SetColumnValue(NameEntityColumn, value); } }
        public int? FranchiseePriceLevel { get { return GetColumnValue<int?>(FranchiseePriceLevelEntityColumn); } set { SetColumnValue(FranchiseePriceLevelEntityColumn, value); } }
    }

    /// <summary>
    /// Adds no members beyond the columns; it is the type other entities resolve a CorporateId to.
    /// </summary>
    public class CorporateInfo : CorporateInfoDataRow
    {
        public CorporateInfo(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }
    }
}
