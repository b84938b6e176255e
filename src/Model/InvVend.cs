// Business object InvVend: an item vendor. Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>Columns of table InvVend.</summary>
    public abstract class InvVendDataRow : Entity
    {
        /// <summary>
        /// Id is the only column here built with true as third argument.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn("Id", typeof(long), true);
        /// <summary>
        /// CompanyCode and ItemNum place a row under a company and an item; both are nullable
        /// longs.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn("CompanyCode", typeof(long?), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn("ItemNum", typeof(long?), false);
        /// <summary>
        /// VendorCode is the value the Vendor property passes to the lookup on Vendor's VendorCode
        /// column.
        /// </summary>
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn("VendorCode", typeof(string), false);
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn("VendorItemNum", typeof(string), false);
        /// <summary>
        /// VendorItemNum and VendorItemName are free text; Inventory has a VendorItemNum column of
        /// its own that nothing here keeps in step with this one.
        /// </summary>
        public static readonly EntityColumn VendorItemNameEntityColumn = new EntityColumn("VendorItemName", typeof(string), false);

        protected InvVendDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>
        /// Properties go through the EntityColumn fields above with matching generic types.
        /// </summary>
        public long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public long? ItemNum { get { return GetColumnValue<long?>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public string VendorCode { get { return GetColumnValue<string>(VendorCodeEntityColumn); } set { SetColumnValue(VendorCodeEntityColumn, value); } }
        public string VendorItemNum { get { return GetColumnValue<string>(VendorItemNumEntityColumn); } set { SetColumnValue(VendorItemNumEntityColumn, value); } }
        public string VendorItemName { get { return GetColumnValue<string>(VendorItemNameEntityColumn); } set { SetColumnValue(VendorItemNameEntityColumn, value); } }
    }

    public class InvVend : InvVendDataRow
    {
        /// <summary>
        /// The key is Id, not ItemNum, so one item can have several rows here, each resolving its
        /// own VendorCode through its own Vendor property, while Inventory.Vendor follows only the
        /// item's single VendorCode.
        /// </summary>
        public InvVend(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>The Vendor by VendorCode, or the null entity when missing.</summary>
        public Vendor Vendor { get { return GetRelatedEntity<Vendor>(VendorDataRow.VendorCodeEntityColumn, VendorCode); } }
    }
}
