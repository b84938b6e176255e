// Business object Barcodes: an item barcode. Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>Columns of table Barcodes.</summary>
    public abstract class BarcodesDataRow : Entity
    {
        /// <summary>
        /// Id is the only column here built with true as its third argument, and it is the column
        /// that Create has GenerateId fill.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn("Id", typeof(long), true);
        /// <summary>
        /// CompanyCode, CorporateId and ItemNum are all nullable longs, so a barcode row can carry
        /// a company key, a head-office key, both or neither; nothing in this class requires any of
        /// them.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn("CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CorporateIdEntityColumn = new EntityColumn("CorporateId", typeof(long?), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn("ItemNum", typeof(long?), false);
        /// <summary>
        /// Barcode is text. Inventory.NextFreeSku reads these values, trimmed, beside Sku values,
        /// so a barcode string equal to a number keeps that number from being handed out as a new
        /// Sku for the same company.
        /// </summary>
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn("Barcode", typeof(string), false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn("Inactive", typeof(bool?), false);

        protected BarcodesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>
        /// Each property reads and writes through the static EntityColumn field above it, and its
        /// generic type matches the type that column was built with, so changing a column type
        /// needs both edits.
        /// </summary>
        public long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public long? CorporateId { get { return GetColumnValue<long?>(CorporateIdEntityColumn); } set { SetColumnValue(CorporateIdEntityColumn, value); } }
        public long? ItemNum { get { return GetColumnValue<long?>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public string Barcode { get { return GetColumnValue<string>(BarcodeEntityColumn); } set { SetColumnValue(BarcodeEntityColumn, value); } }
        public bool? Inactive { get { return GetColumnValue<bool?>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
    }

    public class Barcodes : BarcodesDataRow
    {
        public Barcodes(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>A new barcode with a new Id, added to the manager.</summary>
        public static Barcodes Create(PersistenceManager pm, long? companyCode, long? corporateId, long? itemNum, string barcode)
        {
            // The order is: create the entity, give it a fresh Id, copy the arguments, then add it
            // to the manager, so it joins the manager already keyed and filled. Inactive is not
            // set here.
            Barcodes row = pm.CreateEntity<Barcodes>();
            pm.GenerateId(row, IdEntityColumn);
            row.CompanyCode = companyCode;
            row.CorporateId = corporateId;
            row.ItemNum = itemNum;
            row.Barcode = barcode;
            row.AddToManager();
            return row;
        }
    }
}
