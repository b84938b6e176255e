// Business object WkstDailyTotal: a daily sales total. Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>Columns of table WkstDailyTotal.</summary>
    public abstract class WkstDailyTotalDataRow : Entity
    {
        /// <summary>
        /// Static column descriptors shared by every WkstDailyTotal row, each pairing a column name
        /// with its type; Id is the only one built with true as its third argument, and the only
        /// one whose type is not nullable.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn("Id", typeof(long), true);
        /// <summary>
        /// InvGroupId and LocationId are the values WkstDailyTotal matches against the Id columns
        /// of InvGroup and CompanyLocation to find the related rows; CompanyCode has no such lookup
        /// here.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn("CompanyCode", typeof(long?), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn("InvGroupId", typeof(long?), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn("LocationId", typeof(long?), false);
        /// <summary>
        /// DayStart is the one column that sets this type apart from WkstWeeklyTotal and
        /// WkstMothlyTotal, which carry WeekStart and MonthStart in its place and the same other
        /// twelve columns.
        /// </summary>
        public static readonly EntityColumn DayStartEntityColumn = new EntityColumn("DayStart", typeof(DateTime?), false);
        /// <summary>
        /// Total, Profit and the two deposit totals are decimal?, and the receipt and deposit
        /// counts are int?, but QtyCount is decimal?, so a quantity count can hold fractions.
        /// </summary>
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn("Total", typeof(decimal?), false);
        public static readonly EntityColumn ReceiptCountEntityColumn = new EntityColumn("ReceiptCount", typeof(int?), false);
        public static readonly EntityColumn QtyCountEntityColumn = new EntityColumn("QtyCount", typeof(decimal?), false);
        public static readonly EntityColumn ProfitEntityColumn = new EntityColumn("Profit", typeof(decimal?), false);
        public static readonly EntityColumn SoDepositTotalEntityColumn = new EntityColumn("SoDepositTotal", typeof(decimal?), false);
        public static readonly EntityColumn SoDepositCountEntityColumn = new EntityColumn("SoDepositCount", typeof(int?), false);
        public static readonly EntityColumn ServiceDepositTotalEntityColumn = new EntityColumn("ServiceDepositTotal", typeof(decimal?), false);
        public static readonly EntityColumn ServiceDepositCountEntityColumn = new EntityColumn("ServiceDepositCount", typeof(int?), false);

        /// <summary>
        /// Protected because the class is abstract; it only hands the DataRowBuilder on to Entity.
        /// </summary>
        protected WkstDailyTotalDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>
        /// Each property reads and writes through its own static descriptor, with a type argument
        /// equal to that descriptor's type, so adding a column means adding both a descriptor and a
        /// property that agree.
        /// </summary>
        public long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// Every property but Id is nullable, so code that adds up Total, Profit or the counts
        /// across rows has to treat null apart from zero.
        /// </summary>
        public long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public long? InvGroupId { get { return GetColumnValue<long?>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public long? LocationId { get { return GetColumnValue<long?>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public DateTime? DayStart { get { return GetColumnValue<DateTime?>(DayStartEntityColumn); } set { SetColumnValue(DayStartEntityColumn, value); } }
        public decimal? Total { get { return GetColumnValue<decimal?>(TotalEntityColumn); } set { SetColumnValue(TotalEntityColumn, value); } }
        public int? ReceiptCount { get { return GetColumnValue<int?>(ReceiptCountEntityColumn); } set { SetColumnValue(ReceiptCountEntityColumn, value); } }
        public decimal? QtyCount { get { return GetColumnValue<decimal?>(QtyCountEntityColumn); } set { SetColumnValue(QtyCountEntityColumn, value); } }
        public decimal? Profit { get { return GetColumnValue<decimal?>(ProfitEntityColumn); } set { SetColumnValue(ProfitEntityColumn, value); } }
        public decimal? SoDepositTotal { get { return GetColumnValue<decimal?>(SoDepositTotalEntityColumn); } set { SetColumnValue(SoDepositTotalEntityColumn, value); } }
        public int? SoDepositCount { get { return GetColumnValue<int?>(SoDepositCountEntityColumn); } set { SetColumnValue(SoDepositCountEntityColumn, value); } }
        public decimal? ServiceDepositTotal { get { return GetColumnValue<decimal?>(ServiceDepositTotalEntityColumn); } set { SetColumnValue(ServiceDepositTotalEntityColumn, value); } }
        public int? ServiceDepositCount { get { return GetColumnValue<int?>(ServiceDepositCountEntityColumn); } set { SetColumnValue(ServiceDepositCountEntityColumn, value); } }
    }

    /// <summary>
    /// Concrete row type: the column layer stays in the abstract base, and this class adds the
    /// InvGroup and CompanyLocation lookups keyed on InvGroupId and LocationId.
    /// </summary>
    public class WkstDailyTotal : WkstDailyTotalDataRow
    {
        /// <summary>
        /// Adds nothing to construction; the builder passes through WkstDailyTotalDataRow to
        /// Entity.
        /// </summary>
        public WkstDailyTotal(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>The InvGroup by InvGroupId, or the null entity when missing.</summary>
        public InvGroup InvGroup { get { return GetRelatedEntity<InvGroup>(InvGroupDataRow.IdEntityColumn, InvGroupId); } }
        /// <summary>The CompanyLocation by LocationId, or the null entity when missing.</summary>
        public CompanyLocation CompanyLocation { get { return GetRelatedEntity<CompanyLocation>(CompanyLocationDataRow.IdEntityColumn, LocationId); } }
    }
}
