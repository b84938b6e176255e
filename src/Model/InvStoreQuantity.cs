// Business object InvStoreQuantity: an item quantity per store. Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>Columns of table InvStoreQuantity.</summary>
    public abstract class InvStoreQuantityDataRow : Entity
    {
        /// <summary>
        /// Id is the only column here built with true as its third argument.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn("Id", typeof(long), true);
        /// <summary>
        /// CompanyCode and ItemNum are nullable longs that tie a row to a company and an item; no
        /// property here resolves either one to its entity.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn("CompanyCode", typeof(long?), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn("ItemNum", typeof(long?), false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn("Inactive", typeof(bool?), false);
        /// <summary>
        /// StoreName and the item text columns below are stored on this row itself, so reading them
        /// needs no lookup of CompanyInfo or Inventory.
        /// </summary>
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn("StoreName", typeof(string), false);
        /// <summary>
        /// ItemNumber is text while ItemNum is a long; they are separate columns that nothing here
        /// compares or keeps in step.
        /// </summary>
        public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn("ItemNumber", typeof(string), false);
        /// <summary>
        /// The four description columns, ItemSize and the two attribute columns are all nullable
        /// strings with no Locked flags beside them, unlike the similar columns on Inventory.
        /// </summary>
        public static readonly EntityColumn ItemDescription1EntityColumn = new EntityColumn("ItemDescription1", typeof(string), false);
        public static readonly EntityColumn ItemDescription2EntityColumn = new EntityColumn("ItemDescription2", typeof(string), false);
        public static readonly EntityColumn ItemDescription3EntityColumn = new EntityColumn("ItemDescription3", typeof(string), false);
        public static readonly EntityColumn ItemDescription4EntityColumn = new EntityColumn("ItemDescription4", typeof(string), false);
        public static readonly EntityColumn ItemSizeEntityColumn = new EntityColumn("ItemSize", typeof(string), false);
        public static readonly EntityColumn ItemAttributeEntityColumn = new EntityColumn("ItemAttribute", typeof(string), false);
        public static readonly EntityColumn ItemAttribute2EntityColumn = new EntityColumn("ItemAttribute2", typeof(string), false);
        /// <summary>
        /// LocationOHQty is decimal?, so fractional quantities fit and a null quantity stays
        /// distinct from zero.
        /// </summary>
        public static readonly EntityColumn LocationOHQtyEntityColumn = new EntityColumn("LocationOHQty", typeof(decimal?), false);

        protected InvStoreQuantityDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>
        /// Each property reads and writes through the EntityColumn field of the same name above,
        /// with a matching generic type.
        /// </summary>
        public long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public long? ItemNum { get { return GetColumnValue<long?>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        /// <summary>
        /// Inactive is nullable, so code reading it has to treat null apart from false, for example
        /// with == true.
        /// </summary>
        public bool? Inactive { get { return GetColumnValue<bool?>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public string StoreName { get { return GetColumnValue<string>(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public string ItemNumber { get { return GetColumnValue<string>(ItemNumberEntityColumn); } set { SetColumnValue(ItemNumberEntityColumn, value); } }
        public string ItemDescription1 { get { return GetColumnValue<string>(ItemDescription1EntityColumn); } set { SetColumnValue(ItemDescription1EntityColumn, value); } }
        public string ItemDescription2 { get { return GetColumnValue<string>(ItemDescription2EntityColumn); } set { SetColumnValue(ItemDescription2EntityColumn, value); } }
        public string ItemDescription3 { get { return GetColumnValue<string>(ItemDescription3EntityColumn); } set { SetColumnValue(ItemDescription3EntityColumn, value); } }
        public string ItemDescription4 { get { return GetColumnValue<string>(ItemDescription4EntityColumn); } set { SetColumnValue(ItemDescription4EntityColumn, value); } }
        public string ItemSize { get { return GetColumnValue<string>(ItemSizeEntityColumn); } set { SetColumnValue(ItemSizeEntityColumn, value); } }
        public string ItemAttribute { get { return GetColumnValue<string>(ItemAttributeEntityColumn); } set { SetColumnValue(ItemAttributeEntityColumn, value); } }
        public string ItemAttribute2 { get { return GetColumnValue<string>(ItemAttribute2EntityColumn); } set { SetColumnValue(ItemAttribute2EntityColumn, value); } }
        /// <summary>
        /// A null LocationOHQty comes back as null, not 0, so sums over these rows need to decide
        /// how to count it.
        /// </summary>
        public decimal? LocationOHQty { get { return GetColumnValue<decimal?>(LocationOHQtyEntityColumn); } set { SetColumnValue(LocationOHQtyEntityColumn, value); } }
    }

    public class InvStoreQuantity : InvStoreQuantityDataRow
    {
        /// <summary>
        /// Adds no members, no related-entity lookups and no Create helper.
        /// </summary>
        public InvStoreQuantity(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }
    }
}
