// Business object Vendor: a vendor. Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>Columns of table Vendor.</summary>
    public abstract class VendorDataRow : Entity
    {
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn("VendorCode", typeof(string), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn("CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CompanyEntityColumn = new EntityColumn("Company", typeof(string), false);
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn("Phone", typeof(string), false);

        protected VendorDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        public string VendorCode { get { return GetColumnValue<string>(VendorCodeEntityColumn); } set { SetColumnValue(VendorCodeEntityColumn, value); } }
        public long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public string Company { get { return GetColumnValue<string>(CompanyEntityColumn); } set { SetColumnValue(CompanyEntityColumn, value); } }
        public string Phone { get { return GetColumnValue<string>(PhoneEntityColumn); } set { SetColumnValue(PhoneEntityColumn, value); } }
    }

    public class Vendor : VendorDataRow
    {
        public Vendor(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>A new vendor of the company with a new VendorCode (a number as text), added to the manager.</summary>
        public static Vendor Create(PersistenceManager pm, long? companyCode)
        {
            Vendor row = pm.CreateEntity<Vendor>();
            pm.GenerateId(row, VendorCodeEntityColumn);
            row.CompanyCode = companyCode;
            row.AddToManager();
            return row;
        }

        /// <summary>A copy of reference's Company and Phone in the given company, with a new VendorCode.</summary>
        public static Vendor Create_Copy(PersistenceManager pm, long? companyCode, Vendor reference)
        {
            Vendor row = Create(pm, companyCode);
            row.Company = reference.Company;
            row.Phone = reference.Phone;
            return row;
        }
    }
}
