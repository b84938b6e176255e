// Business object Inventory: an inventory item. Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Principal;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>Columns of table Inventory.</summary>
    public abstract class InventoryDataRow : Entity
    {
        /// <summary>
        /// ItemNum is the key: the only column built with true as third argument and the one both
        /// Create_Company overloads fill with GenerateId.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn("ItemNum", typeof(long), true);
        /// <summary>
        /// A store item has CompanyCode set; a head-office item from Create has CompanyCode null
        /// and CorporateId set.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn("CompanyCode", typeof(long?), false);
        /// <summary>
        /// CorporateId alone decides isCorporateItem, so clearing it turns a row into a store item.
        /// </summary>
        public static readonly EntityColumn CorporateIdEntityColumn = new EntityColumn("CorporateId", typeof(long?), false);
        /// <summary>
        /// CorpInvId holds the ItemNum of the head-office item that a store copy was made from; the
        /// copying Create_Company sets it, and the other Create methods leave it unset.
        /// </summary>
        public static readonly EntityColumn CorpInvIdEntityColumn = new EntityColumn("CorpInvId", typeof(long?), false);
        /// <summary>
        /// Sku is text. NextFreeSku reads it, trimmed, together with Barcodes values to find the
        /// next free number.
        /// </summary>
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn("Sku", typeof(string), false);
        /// <summary>
        /// ItemCategory and CreatedBy are nullable ints here, though both Create methods take them
        /// as plain ints and always set them.
        /// </summary>
        public static readonly EntityColumn ItemCategoryEntityColumn = new EntityColumn("ItemCategory", typeof(int?), false);
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn("CreatedBy", typeof(int?), false);
        /// <summary>
        /// Description is set by the plain Create methods; the other text columns are set only by
        /// the copy, which copies every column.
        /// </summary>
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn("Description", typeof(string), false);
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn("Description2", typeof(string), false);
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn("Description3", typeof(string), false);
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn("Description4", typeof(string), false);
        /// <summary>
        /// Description to Description4, Size, Attribute, Attribute2, Cost, Price, Msrp,
        /// InitialPrice and Inactive each have a nullable Locked flag beside them; nothing in this
        /// file reads these flags, and the copying Create_Company carries them over from the
        /// head-office item.
        /// </summary>
        public static readonly EntityColumn DescriptionLockedEntityColumn = new EntityColumn("DescriptionLocked", typeof(bool?), false);
        public static readonly EntityColumn Description2LockedEntityColumn = new EntityColumn("Description2Locked", typeof(bool?), false);
        public static readonly EntityColumn Description3LockedEntityColumn = new EntityColumn("Description3Locked", typeof(bool?), false);
        public static readonly EntityColumn Description4LockedEntityColumn = new EntityColumn("Description4Locked", typeof(bool?), false);
        /// <summary>
        /// Size, Attribute and Attribute2 are nullable strings, each paired with its own Locked
        /// column.
        /// </summary>
        public static readonly EntityColumn SizeEntityColumn = new EntityColumn("Size", typeof(string), false);
        public static readonly EntityColumn SizeLockedEntityColumn = new EntityColumn("SizeLocked", typeof(bool?), false);
        public static readonly EntityColumn AttributeEntityColumn = new EntityColumn("Attribute", typeof(string), false);
        public static readonly EntityColumn AttributeLockedEntityColumn = new EntityColumn("AttributeLocked", typeof(bool?), false);
        public static readonly EntityColumn Attribute2EntityColumn = new EntityColumn("Attribute2", typeof(string), false);
        public static readonly EntityColumn Attribute2LockedEntityColumn = new EntityColumn("Attribute2Locked", typeof(bool?), false);
        /// <summary>
        /// Cost and Price are nullable decimals, so an unpriced item reads as null rather than 0.
        /// </summary>
        public static readonly EntityColumn CostEntityColumn = new EntityColumn("Cost", typeof(decimal?), false);
        public static readonly EntityColumn CostLockedEntityColumn = new EntityColumn("CostLocked", typeof(bool?), false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn("Price", typeof(decimal?), false);
        public static readonly EntityColumn PriceLockedEntityColumn = new EntityColumn("PriceLocked", typeof(bool?), false);
        /// <summary>
        /// MinPrice has no Locked column, unlike Price and Msrp.
        /// </summary>
        public static readonly EntityColumn MinPriceEntityColumn = new EntityColumn("MinPrice", typeof(decimal?), false);
        public static readonly EntityColumn MsrpEntityColumn = new EntityColumn("Msrp", typeof(decimal?), false);
        public static readonly EntityColumn MsrpLockedEntityColumn = new EntityColumn("MsrpLocked", typeof(bool?), false);
        /// <summary>
        /// PriceLevel1 to PriceLevel5 are five separate nullable columns with no Locked flags;
        /// nothing here picks one by number.
        /// </summary>
        public static readonly EntityColumn PriceLevel1EntityColumn = new EntityColumn("PriceLevel1", typeof(decimal?), false);
        public static readonly EntityColumn PriceLevel2EntityColumn = new EntityColumn("PriceLevel2", typeof(decimal?), false);
        public static readonly EntityColumn PriceLevel3EntityColumn = new EntityColumn("PriceLevel3", typeof(decimal?), false);
        public static readonly EntityColumn PriceLevel4EntityColumn = new EntityColumn("PriceLevel4", typeof(decimal?), false);
        public static readonly EntityColumn PriceLevel5EntityColumn = new EntityColumn("PriceLevel5", typeof(decimal?), false);
        /// <summary>
        /// InitialPrice is stored separately from Price and has its own Locked flag.
        /// </summary>
        public static readonly EntityColumn InitialPriceEntityColumn = new EntityColumn("InitialPrice", typeof(decimal?), false);
        public static readonly EntityColumn InitialPriceLockedEntityColumn = new EntityColumn("InitialPriceLocked", typeof(bool?), false);
        /// <summary>
        /// DepartmentCode is what the Departments property looks up; DepartmentName beside it is
        /// stored text that nothing here keeps in step with the department's Description.
        /// </summary>
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn("DepartmentCode", typeof(long?), false);
        public static readonly EntityColumn DepartmentNameEntityColumn = new EntityColumn("DepartmentName", typeof(string), false);
        /// <summary>
        /// CategoryCode is text and drives the Categories lookup; CategoryName is stored beside it
        /// in the same way as DepartmentName.
        /// </summary>
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn("CategoryCode", typeof(string), false);
        public static readonly EntityColumn CategoryNameEntityColumn = new EntityColumn("CategoryName", typeof(string), false);
        /// <summary>
        /// VendorCode drives the Vendor lookup; VendorName and VendorItemNum are stored text
        /// alongside it.
        /// </summary>
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn("VendorCode", typeof(string), false);
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn("VendorName", typeof(string), false);
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn("VendorItemNum", typeof(string), false);
        /// <summary>
        /// Inactive is nullable, so an item can be true, false or unset; null is not the same as
        /// false.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn("Inactive", typeof(bool?), false);
        public static readonly EntityColumn InactiveLockedEntityColumn = new EntityColumn("InactiveLocked", typeof(bool?), false);
        public static readonly EntityColumn IsARPaymentEntityColumn = new EntityColumn("IsARPayment", typeof(bool?), false);
        /// <summary>
        /// EnforceSN is set from the trackSN argument of the plain Create_Company.
        /// </summary>
        public static readonly EntityColumn EnforceSNEntityColumn = new EntityColumn("EnforceSN", typeof(bool?), false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn("Notes", typeof(string), false);
        public static readonly EntityColumn NotesInternalEntityColumn = new EntityColumn("NotesInternal", typeof(string), false);
        public static readonly EntityColumn AllowSalesEntityColumn = new EntityColumn("AllowSales", typeof(bool?), false);
        public static readonly EntityColumn AllowSalesOrderEntityColumn = new EntityColumn("AllowSalesOrder", typeof(bool?), false);
        public static readonly EntityColumn AllowServiceOrderEntityColumn = new EntityColumn("AllowServiceOrder", typeof(bool?), false);
        public static readonly EntityColumn AllowStorePriceEntityColumn = new EntityColumn("AllowStorePrice", typeof(bool?), false);
        public static readonly EntityColumn ApplyRestockingFeeEntityColumn = new EntityColumn("ApplyRestockingFee", typeof(bool?), false);
        public static readonly EntityColumn DefaultReturnTypeEntityColumn = new EntityColumn("DefaultReturnType", typeof(int?), false);
        public static readonly EntityColumn EmpSpiffAmtEntityColumn = new EntityColumn("EmpSpiffAmt", typeof(decimal?), false);
        /// <summary>
        /// InvWebFieldId is a nullable long with no related-entity property in this class.
        /// </summary>
        public static readonly EntityColumn InvWebFieldIdEntityColumn = new EntityColumn("InvWebFieldId", typeof(long?), false);
        public static readonly EntityColumn IsFlashItemEntityColumn = new EntityColumn("IsFlashItem", typeof(bool?), false);
        public static readonly EntityColumn IsFoodItemEntityColumn = new EntityColumn("IsFoodItem", typeof(bool?), false);
        public static readonly EntityColumn IsKitEntityColumn = new EntityColumn("IsKit", typeof(bool?), false);
        public static readonly EntityColumn IsNonInventoryEntityColumn = new EntityColumn("IsNonInventory", typeof(bool?), false);
        public static readonly EntityColumn IsPackageEntityColumn = new EntityColumn("IsPackage", typeof(bool?), false);
        public static readonly EntityColumn IsStyleMainItemEntityColumn = new EntityColumn("IsStyleMainItem", typeof(bool?), false);
        public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn("IsTaxable", typeof(bool?), false);
        public static readonly EntityColumn IsUOMSubItemEntityColumn = new EntityColumn("IsUOMSubItem", typeof(bool?), false);
        public static readonly EntityColumn IsWebItemEntityColumn = new EntityColumn("IsWebItem", typeof(bool?), false);
        public static readonly EntityColumn IsWebOnlyEntityColumn = new EntityColumn("IsWebOnly", typeof(bool?), false);
        /// <summary>
        /// Margin, MarkupCost and MarkupCostPerc are stored values; nothing in this file works them
        /// out from Cost or Price.
        /// </summary>
        public static readonly EntityColumn MarginEntityColumn = new EntityColumn("Margin", typeof(decimal?), false);
        public static readonly EntityColumn MarkupCostEntityColumn = new EntityColumn("MarkupCost", typeof(decimal?), false);
        public static readonly EntityColumn MarkupCostMaintainEntityColumn = new EntityColumn("MarkupCostMaintain", typeof(bool?), false);
        public static readonly EntityColumn MarkupCostPercEntityColumn = new EntityColumn("MarkupCostPerc", typeof(decimal?), false);
        /// <summary>
        /// Max and Min are nullable decimals and are not checked against each other here.
        /// </summary>
        public static readonly EntityColumn MaxEntityColumn = new EntityColumn("Max", typeof(decimal?), false);
        public static readonly EntityColumn MinEntityColumn = new EntityColumn("Min", typeof(decimal?), false);
        public static readonly EntityColumn MfgPartNumEntityColumn = new EntityColumn("MfgPartNum", typeof(string), false);
        public static readonly EntityColumn NoncommissionEntityColumn = new EntityColumn("Noncommission", typeof(bool?), false);
        public static readonly EntityColumn NondiscountEntityColumn = new EntityColumn("Nondiscount", typeof(bool?), false);
        public static readonly EntityColumn NonReturnableEntityColumn = new EntityColumn("NonReturnable", typeof(bool?), false);
        /// <summary>
        /// SellByWeight is a flag and SellByWeightUnit is free text; nothing here requires a unit
        /// when the flag is true.
        /// </summary>
        public static readonly EntityColumn SellByWeightEntityColumn = new EntityColumn("SellByWeight", typeof(bool?), false);
        public static readonly EntityColumn SellByWeightUnitEntityColumn = new EntityColumn("SellByWeightUnit", typeof(string), false);
        public static readonly EntityColumn TempQtyEntityColumn = new EntityColumn("TempQty", typeof(decimal?), false);
        /// <summary>
        /// Udf1 to Udf5 are five free-text columns with no Locked flags.
        /// </summary>
        public static readonly EntityColumn Udf1EntityColumn = new EntityColumn("Udf1", typeof(string), false);
        public static readonly EntityColumn Udf2EntityColumn = new EntityColumn("Udf2", typeof(string), false);
        public static readonly EntityColumn Udf3EntityColumn = new EntityColumn("Udf3", typeof(string), false);
        public static readonly EntityColumn Udf4EntityColumn = new EntityColumn("Udf4", typeof(string), false);
        public static readonly EntityColumn Udf5EntityColumn = new EntityColumn("Udf5", typeof(string), false);
        public static readonly EntityColumn UOMDescriptionEntityColumn = new EntityColumn("UOMDescription", typeof(string), false);
        /// <summary>
        /// UOMQtyMultiplyer is a nullable decimal, so null stays distinct from a multiplier of 0 or
        /// 1.
        /// </summary>
        public static readonly EntityColumn UOMQtyMultiplyerEntityColumn = new EntityColumn("UOMQtyMultiplyer", typeof(decimal?), false);
        public static readonly EntityColumn UseUnitOfMeasureEntityColumn = new EntityColumn("UseUnitOfMeasure", typeof(bool?), false);
        public static readonly EntityColumn UseUOMPromptEntityColumn = new EntityColumn("UseUOMPrompt", typeof(bool?), false);

        protected InventoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>
        /// Every property reads and writes through the EntityColumn field of the same name above,
        /// and its generic type matches the type that column was built with, so changing a column
        /// type means editing both.
        /// </summary>
        public long ItemNum { get { return GetColumnValue<long>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public long? CorporateId { get { return GetColumnValue<long?>(CorporateIdEntityColumn); } set { SetColumnValue(CorporateIdEntityColumn, value); } }
        public long? CorpInvId { get { return GetColumnValue<long?>(CorpInvIdEntityColumn); } set { SetColumnValue(CorpInvIdEntityColumn, value); } }
        public string Sku { get { return GetColumnValue<string>(SkuEntityColumn); } set { SetColumnValue(SkuEntityColumn, value); } }
        public int? ItemCategory { get { return GetColumnValue<int?>(ItemCategoryEntityColumn); } set { SetColumnValue(ItemCategoryEntityColumn, value); } }
        public int? CreatedBy { get { return GetColumnValue<int?>(CreatedByEntityColumn); } set { SetColumnValue(CreatedByEntityColumn, value); } }
        /// <summary>
        /// The text properties return null for an unset value, not an empty string.
        /// </summary>
        public string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public string Description2 { get { return GetColumnValue<string>(Description2EntityColumn); } set { SetColumnValue(Description2EntityColumn, value); } }
        public string Description3 { get { return GetColumnValue<string>(Description3EntityColumn); } set { SetColumnValue(Description3EntityColumn, value); } }
        public string Description4 { get { return GetColumnValue<string>(Description4EntityColumn); } set { SetColumnValue(Description4EntityColumn, value); } }
        public bool? DescriptionLocked { get { return GetColumnValue<bool?>(DescriptionLockedEntityColumn); } set { SetColumnValue(DescriptionLockedEntityColumn, value); } }
        public bool? Description2Locked { get { return GetColumnValue<bool?>(Description2LockedEntityColumn); } set { SetColumnValue(Description2LockedEntityColumn, value); } }
        public bool? Description3Locked { get { return GetColumnValue<bool?>(Description3LockedEntityColumn); } set { SetColumnValue(Description3LockedEntityColumn, value); } }
        public bool? Description4Locked { get { return GetColumnValue<bool?>(Description4LockedEntityColumn); } set { SetColumnValue(Description4LockedEntityColumn, value); } }
        public string Size { get { return GetColumnValue<string>(SizeEntityColumn); } set { SetColumnValue(SizeEntityColumn, value); } }
        public bool? SizeLocked { get { return GetColumnValue<bool?>(SizeLockedEntityColumn); } set { SetColumnValue(SizeLockedEntityColumn, value); } }
        public string Attribute { get { return GetColumnValue<string>(AttributeEntityColumn); } set { SetColumnValue(AttributeEntityColumn, value); } }
        public bool? AttributeLocked { get { return GetColumnValue<bool?>(AttributeLockedEntityColumn); } set { SetColumnValue(AttributeLockedEntityColumn, value); } }
        public string Attribute2 { get { return GetColumnValue<string>(Attribute2EntityColumn); } set { SetColumnValue(Attribute2EntityColumn, value); } }
        public bool? Attribute2Locked { get { return GetColumnValue<bool?>(Attribute2LockedEntityColumn); } set { SetColumnValue(Attribute2LockedEntityColumn, value); } }
        /// <summary>
        /// Money and quantity properties return decimal?; arithmetic on them yields null when any
        /// operand is null.
        /// </summary>
        public decimal? Cost { get { return GetColumnValue<decimal?>(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public bool? CostLocked { get { return GetColumnValue<bool?>(CostLockedEntityColumn); } set { SetColumnValue(CostLockedEntityColumn, value); } }
        public decimal? Price { get { return GetColumnValue<decimal?>(PriceEntityColumn); } set { SetColumnValue(PriceEntityColumn, value); } }
        public bool? PriceLocked { get { return GetColumnValue<bool?>(PriceLockedEntityColumn); } set { SetColumnValue(PriceLockedEntityColumn, value); } }
        public decimal? MinPrice { get { return GetColumnValue<decimal?>(MinPriceEntityColumn); } set { SetColumnValue(MinPriceEntityColumn, value); } }
        public decimal? Msrp { get { return GetColumnValue<decimal?>(MsrpEntityColumn); } set { SetColumnValue(MsrpEntityColumn, value); } }
        public bool? MsrpLocked { get { return GetColumnValue<bool?>(MsrpLockedEntityColumn); } set { SetColumnValue(MsrpLockedEntityColumn, value); } }
        public decimal? PriceLevel1 { get { return GetColumnValue<decimal?>(PriceLevel1EntityColumn); } set { SetColumnValue(PriceLevel1EntityColumn, value); } }
        public decimal? PriceLevel2 { get { return GetColumnValue<decimal?>(PriceLevel2EntityColumn); } set { SetColumnValue(PriceLevel2EntityColumn, value); } }
        public decimal? PriceLevel3 { get { return GetColumnValue<decimal?>(PriceLevel3EntityColumn); } set { SetColumnValue(PriceLevel3EntityColumn, value); } }
        public decimal? PriceLevel4 { get { return GetColumnValue<decimal?>(PriceLevel4EntityColumn); } set { SetColumnValue(PriceLevel4EntityColumn, value); } }
        public decimal? PriceLevel5 { get { return GetColumnValue<decimal?>(PriceLevel5EntityColumn); } set { SetColumnValue(PriceLevel5EntityColumn, value); } }
        public decimal? InitialPrice { get { return GetColumnValue<decimal?>(InitialPriceEntityColumn); } set { SetColumnValue(InitialPriceEntityColumn, value); } }
        public bool? InitialPriceLocked { get { return GetColumnValue<bool?>(InitialPriceLockedEntityColumn); } set { SetColumnValue(InitialPriceLockedEntityColumn, value); } }
        public long? DepartmentCode { get { return GetColumnValue<long?>(DepartmentCodeEntityColumn); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
        public string DepartmentName { get { return GetColumnValue<string>(DepartmentNameEntityColumn); } set { SetColumnValue(DepartmentNameEntityColumn, value); } }
        public string CategoryCode { get { return GetColumnValue<string>(CategoryCodeEntityColumn); } set { SetColumnValue(CategoryCodeEntityColumn, value); } }
        public string CategoryName { get { return GetColumnValue<string>(CategoryNameEntityColumn); } set { SetColumnValue(CategoryNameEntityColumn, value); } }
        public string VendorCode { get { return GetColumnValue<string>(VendorCodeEntityColumn); } set { SetColumnValue(VendorCodeEntityColumn, value); } }
        public string VendorName { get { return GetColumnValue<string>(VendorNameEntityColumn); } set { SetColumnValue(VendorNameEntityColumn, value); } }
        public string VendorItemNum { get { return GetColumnValue<string>(VendorItemNumEntityColumn); } set { SetColumnValue(VendorItemNumEntityColumn, value); } }
        public bool? Inactive { get { return GetColumnValue<bool?>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public bool? InactiveLocked { get { return GetColumnValue<bool?>(InactiveLockedEntityColumn); } set { SetColumnValue(InactiveLockedEntityColumn, value); } }
        public bool? IsARPayment { get { return GetColumnValue<bool?>(IsARPaymentEntityColumn); } set { SetColumnValue(IsARPaymentEntityColumn, value); } }
        public bool? EnforceSN { get { return GetColumnValue<bool?>(EnforceSNEntityColumn); } set { SetColumnValue(EnforceSNEntityColumn, value); } }
        public string Notes { get { return GetColumnValue<string>(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public string NotesInternal { get { return GetColumnValue<string>(NotesInternalEntityColumn); } set { SetColumnValue(NotesInternalEntityColumn, value); } }
        public bool? AllowSales { get { return GetColumnValue<bool?>(AllowSalesEntityColumn); } set { SetColumnValue(AllowSalesEntityColumn, value); } }
        public bool? AllowSalesOrder { get { return GetColumnValue<bool?>(AllowSalesOrderEntityColumn); } set { SetColumnValue(AllowSalesOrderEntityColumn, value); } }
        public bool? AllowServiceOrder { get { return GetColumnValue<bool?>(AllowServiceOrderEntityColumn); } set { SetColumnValue(AllowServiceOrderEntityColumn, value); } }
        public bool? AllowStorePrice { get { return GetColumnValue<bool?>(AllowStorePriceEntityColumn); } set { SetColumnValue(AllowStorePriceEntityColumn, value); } }
        public bool? ApplyRestockingFee { get { return GetColumnValue<bool?>(ApplyRestockingFeeEntityColumn); } set { SetColumnValue(ApplyRestockingFeeEntityColumn, value); } }
        public int? DefaultReturnType { get { return GetColumnValue<int?>(DefaultReturnTypeEntityColumn); } set { SetColumnValue(DefaultReturnTypeEntityColumn, value); } }
        public decimal? EmpSpiffAmt { get { return GetColumnValue<decimal?>(EmpSpiffAmtEntityColumn); } set { SetColumnValue(EmpSpiffAmtEntityColumn, value); } }
        public long? InvWebFieldId { get { return GetColumnValue<long?>(InvWebFieldIdEntityColumn); } set { SetColumnValue(InvWebFieldIdEntityColumn, value); } }
        public bool? IsFlashItem { get { return GetColumnValue<bool?>(IsFlashItemEntityColumn); } set { SetColumnValue(IsFlashItemEntityColumn, value); } }
        public bool? IsFoodItem { get { return GetColumnValue<bool?>(IsFoodItemEntityColumn); } set { SetColumnValue(IsFoodItemEntityColumn, value); } }
        public bool? IsKit { get { return GetColumnValue<bool?>(IsKitEntityColumn); } set { SetColumnValue(IsKitEntityColumn, value); } }
        public bool? IsNonInventory { get { return GetColumnValue<bool?>(IsNonInventoryEntityColumn); } set { SetColumnValue(IsNonInventoryEntityColumn, value); } }
        public bool? IsPackage { get { return GetColumnValue<bool?>(IsPackageEntityColumn); } set { SetColumnValue(IsPackageEntityColumn, value); } }
        public bool? IsStyleMainItem { get { return GetColumnValue<bool?>(IsStyleMainItemEntityColumn); } set { SetColumnValue(IsStyleMainItemEntityColumn, value); } }
        public bool? IsTaxable { get { return GetColumnValue<bool?>(IsTaxableEntityColumn); } set { SetColumnValue(IsTaxableEntityColumn, value); } }
        public bool? IsUOMSubItem { get { return GetColumnValue<bool?>(IsUOMSubItemEntityColumn); } set { SetColumnValue(IsUOMSubItemEntityColumn, value); } }
        public bool? IsWebItem { get { return GetColumnValue<bool?>(IsWebItemEntityColumn); } set { SetColumnValue(IsWebItemEntityColumn, value); } }
        public bool? IsWebOnly { get { return GetColumnValue<bool?>(IsWebOnlyEntityColumn); } set { SetColumnValue(IsWebOnlyEntityColumn, value); } }
        public decimal? Margin { get { return GetColumnValue<decimal?>(MarginEntityColumn); } set { SetColumnValue(MarginEntityColumn, value); } }
        public decimal? MarkupCost { get { return GetColumnValue<decimal?>(MarkupCostEntityColumn); } set { SetColumnValue(MarkupCostEntityColumn, value); } }
        public bool? MarkupCostMaintain { get { return GetColumnValue<bool?>(MarkupCostMaintainEntityColumn); } set { SetColumnValue(MarkupCostMaintainEntityColumn, value); } }
        public decimal? MarkupCostPerc { get { return GetColumnValue<decimal?>(MarkupCostPercEntityColumn); } set { SetColumnValue(MarkupCostPercEntityColumn, value); } }
        public decimal? Max { get { return GetColumnValue<decimal?>(MaxEntityColumn); } set { SetColumnValue(MaxEntityColumn, value); } }
        public decimal? Min { get { return GetColumnValue<decimal?>(MinEntityColumn); } set { SetColumnValue(MinEntityColumn, value); } }
        public string MfgPartNum { get { return GetColumnValue<string>(MfgPartNumEntityColumn); } set { SetColumnValue(MfgPartNumEntityColumn, value); } }
        public bool? Noncommission { get { return GetColumnValue<bool?>(NoncommissionEntityColumn); } set { SetColumnValue(NoncommissionEntityColumn, value); } }
        public bool? Nondiscount { get { return GetColumnValue<bool?>(NondiscountEntityColumn); } set { SetColumnValue(NondiscountEntityColumn, value); } }
        public bool? NonReturnable { get { return GetColumnValue<bool?>(NonReturnableEntityColumn); } set { SetColumnValue(NonReturnableEntityColumn, value); } }
        public bool? SellByWeight { get { return GetColumnValue<bool?>(SellByWeightEntityColumn); } set { SetColumnValue(SellByWeightEntityColumn, value); } }
        public string SellByWeightUnit { get { return GetColumnValue<string>(SellByWeightUnitEntityColumn); } set { SetColumnValue(SellByWeightUnitEntityColumn, value); } }
        public decimal? TempQty { get { return GetColumnValue<decimal?>(TempQtyEntityColumn); } set { SetColumnValue(TempQtyEntityColumn, value); } }
        public string Udf1 { get { return GetColumnValue<string>(Udf1EntityColumn); } set { SetColumnValue(Udf1EntityColumn, value); } }
        public string Udf2 { get { return GetColumnValue<string>(Udf2EntityColumn); } set { SetColumnValue(Udf2EntityColumn, value); } }
        public string Udf3 { get { return GetColumnValue<string>(Udf3EntityColumn); } set { SetColumnValue(Udf3EntityColumn, value); } }
        public string Udf4 { get { return GetColumnValue<string>(Udf4EntityColumn); } set { SetColumnValue(Udf4EntityColumn, value); } }
        public string Udf5 { get { return GetColumnValue<string>(Udf5EntityColumn); } set { SetColumnValue(Udf5EntityColumn, value); } }
        public string UOMDescription { get { return GetColumnValue<string>(UOMDescriptionEntityColumn); } set { SetColumnValue(UOMDescriptionEntityColumn, value); } }
        public decimal? UOMQtyMultiplyer { get { return GetColumnValue<decimal?>(UOMQtyMultiplyerEntityColumn); } set { SetColumnValue(UOMQtyMultiplyerEntityColumn, value); } }
        public bool? UseUnitOfMeasure { get { return GetColumnValue<bool?>(UseUnitOfMeasureEntityColumn); } set { SetColumnValue(UseUnitOfMeasureEntityColumn, value); } }
        public bool? UseUOMPrompt { get { return GetColumnValue<bool?>(UseUOMPromptEntityColumn); } set { SetColumnValue(UseUOMPromptEntityColumn, value); } }
    }

    public class Inventory : InventoryDataRow
    {
        public Inventory(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>
        /// Only CorporateId is tested and CompanyCode is ignored, so items from Create read true
        /// and copies made by the copying Create_Company, which clears CorporateId, read false.
        /// </summary>
        public bool isCorporateItem { get { return CorporateId != null; } }

        /// <summary>The Departments by DepartmentCode, or the null entity when missing.</summary>
        public Departments Departments { get { return GetRelatedEntity<Departments>(DepartmentsDataRow.DepartmentCodeEntityColumn, DepartmentCode); } }
        /// <summary>The Categories by CategoryCode, or the null entity when missing.</summary>
        public Categories Categories { get { return GetRelatedEntity<Categories>(CategoriesDataRow.CategoryCodeEntityColumn, CategoryCode); } }
        /// <summary>The Vendor by VendorCode, or the null entity when missing.</summary>
        public Vendor Vendor { get { return GetRelatedEntity<Vendor>(VendorDataRow.VendorCodeEntityColumn, VendorCode); } }
        /// <summary>The CompanyInfo by CompanyCode, or the null entity when missing.</summary>
        public CompanyInfo CompanyInfo { get { return GetRelatedEntity<CompanyInfo>(CompanyInfoDataRow.CompanyCodeEntityColumn, CompanyCode); } }

        /// <summary>A new head-office item (CompanyCode null, CorporateId set) with a new ItemNum, added to the manager.</summary>
        public static Inventory Create(PersistenceManager pm, string description, string sku, long corporateId, int itemCategory, bool trackSN, int createdBy)
        {
            // The item is built as a store item with a null CompanyCode, already added to the
            // manager, and CorporateId is set only afterwards.
            Inventory item = Create_Company(pm, description, sku, null, itemCategory, trackSN, createdBy);
            // Setting CorporateId here is what makes isCorporateItem true for this item.
            item.CorporateId = corporateId;
            return item;
        }

        /// <summary>A new store item (CorporateId null) with a new ItemNum, added to the manager.</summary>
        public static Inventory Create_Company(PersistenceManager pm, string description, string sku, long? companyCode, int itemCategory, bool trackSN, int createdBy)
        {
            // CreateEntity makes the row and GenerateId gives it its ItemNum before any field is
            // set.
            Inventory item = pm.CreateEntity<Inventory>();
            pm.GenerateId(item, ItemNumEntityColumn);
            // companyCode may be null; Create relies on that to build a head-office item.
            item.CompanyCode = companyCode;
            item.Description = description;
            item.Sku = sku;
            item.ItemCategory = itemCategory;
            // trackSN becomes EnforceSN; all columns not set in these lines keep whatever
            // CreateEntity gave them.
            item.EnforceSN = trackSN;
            item.CreatedBy = createdBy;
            // AddToManager comes last, so the item joins the manager keyed and filled.
            item.AddToManager();
            return item;
        }

        /// <summary>A store copy of a head-office item: every column copied, new ItemNum, CorporateId null, CorpInvId = the item's ItemNum.</summary>
        public static Inventory Create_Company(PersistenceManager pm, Inventory corpItem, long? companyCode)
        {
            // The copy starts as a fresh entity of the same type, so its Table has the same
            // columns as corpItem's.
            Inventory item = pm.CreateEntity<Inventory>();
            // The loop copies every column by name, the key and the head-office columns included;
            // the lines after it overwrite the columns that must differ.
            foreach (DataColumn column in item.Table.Columns)
            {
                // Values are copied as they are, so prices, Locked flags, notes and Udf fields all
                // match the head-office item.
                item[column] = corpItem[column.ColumnName];
            }
            // GenerateId must run after the loop, or the copied ItemNum would overwrite the new
            // one and the copy would share the head-office item's key.
            pm.GenerateId(item, ItemNumEntityColumn);
            // The copied CompanyCode, null on a head-office item from Create, is replaced by the
            // target company.
            item.CompanyCode = companyCode;
            // Clearing CorporateId makes the copy a store item, so isCorporateItem reads false.
            item.CorporateId = null;
            // For example, copying head-office item 500 with CorporateId 7 into company 12 gives a
            // new ItemNum, CompanyCode 12, CorporateId null and CorpInvId 500.
            item.CorpInvId = corpItem.ItemNum;
            // The copy is added to the manager only once all of these overrides are done.
            item.AddToManager();
            return item;
        }

        /// <summary>Server method: args companyCode; the number of the company's items (int).</summary>
        public static object getTotalCount(IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            // The using blocks dispose the command and the connection even when the query throws;
            // exceptions are not caught here.
            using (IDbConnection connection = pm.CreateDbConnection())
            using (IDbCommand command = connection.CreateCommand())
            {
                // The company code goes in as a parameter, not as text in the SQL.
                command.CommandText = "SELECT count(*) FROM Inventory WHERE CompanyCode = @code";
                // A null args[0] becomes DBNull, and under standard SQL null comparison
                // CompanyCode = NULL matches no row, so the count is 0.
                AddParameter(command, "@code", args[0]);
                // Convert.ToInt32 accepts whichever integer type the provider returns for
                // count(*), and the result is boxed as int.
                return Convert.ToInt32(command.ExecuteScalar(), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Server method: args companyCode, nextSku; the first n >= nextSku that no item of the company has as Sku and no barcode of it holds (long).</summary>
        public static object getNextSku(IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            // Convert.ToInt64 turns a null args[1] into 0, so the search then starts at 0; a
            // string such as "120" is parsed with the invariant culture.
            return NextFreeSku(pm, "CompanyCode = @code", args[0], Convert.ToInt64(args[1], CultureInfo.InvariantCulture));
        }

        /// <summary>Server method: args companyCode, nextSku, corpId; like getNextSku across every company of the head office corpId (long).</summary>
        public static object getNextSku2(IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            // args[1] is read the same way as in getNextSku, so a null start also means 0.
            long nextSku = Convert.ToInt64(args[1], CultureInfo.InvariantCulture);
            // A third argument is optional; with two arguments corpId is null.
            object corpId = args.Length > 2 ? args[2] : null;
            // Without a corpId the result is the same as getNextSku for company args[0].
            if (corpId == null) return NextFreeSku(pm, "CompanyCode = @code", args[0], nextSku);
            // With a corpId, args[0] is not used: the same filter, through the subquery, is
            // applied to both Inventory and Barcodes, so a number taken by any company of head
            // office corpId is skipped. Barcodes rows with a null CompanyCode match neither
            // filter.
            return NextFreeSku(pm, "CompanyCode IN (SELECT CompanyCode FROM CompanyInfo WHERE CorporateId = @code)", corpId, nextSku);
        }

        private static long NextFreeSku(PersistenceManager pm, string filter, object code, long nextSku)
        {
            // Every used value is loaded into memory first, so the search loop below runs after
            // the connection is closed.
            HashSet<string> used = new HashSet<string>();
            using (IDbConnection connection = pm.CreateDbConnection())
            using (IDbCommand command = connection.CreateCommand())
            {
                // Both halves of the UNION use the same filter text and the same @code parameter;
                // both callers pass one of two fixed filter strings. IS NOT NULL keeps null Sku
                // and Barcode values out of the set.
                command.CommandText = "SELECT Sku FROM Inventory WHERE Sku IS NOT NULL AND " + filter
                    + " UNION SELECT Barcode FROM Barcodes WHERE Barcode IS NOT NULL AND " + filter;
                // One parameter serves both occurrences of @code in the statement.
                AddParameter(command, "@code", code);
                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Values are trimmed before they are stored, so " 102 " counts as 102;
                        // comparison is by string, so "0102" or a non-numeric Sku never blocks a
                        // number.
                        used.Add(Convert.ToString(reader.GetValue(0), CultureInfo.InvariantCulture).Trim());
                    }
                }
            }
            // Worked example: used holds "100", "101" and "103" and nextSku is 100; 100 and 101
            // are taken, 102 is not, so 102 is returned.
            while (used.Contains(nextSku.ToString(CultureInfo.InvariantCulture)))
            {
                // Candidates are tried one at a time in ascending order, so the loop runs once for
                // each taken number in a row.
                nextSku++;
            }
            // If the starting value is free, it is returned unchanged.
            return nextSku;
        }

        private static void AddParameter(IDbCommand command, string name, object value)
        {
            // The parameter is created by the command itself, so it is of the provider's own type.
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            // ADO.NET sends SQL NULL only for DBNull.Value, so a null argument is turned into
            // DBNull.Value here.
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
    }
}
