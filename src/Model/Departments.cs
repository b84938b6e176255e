// Business object Departments: a department. Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>Columns of table Departments.</summary>
    public abstract class DepartmentsDataRow : Entity
    {
        /// <summary>
        /// DepartmentCode is the key: the only column built with true as third argument, the one
        /// Create fills with GenerateId, and the one Inventory.Departments looks rows up by.
        /// </summary>
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn("DepartmentCode", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn("CompanyCode", typeof(long?), false);
        /// <summary>
        /// A department may carry CompanyCode, CorporateId, both or neither; Create_Copy always
        /// leaves CorporateId null.
        /// </summary>
        public static readonly EntityColumn CorporateIdEntityColumn = new EntityColumn("CorporateId", typeof(long?), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn("Description", typeof(string), false);
        public static readonly EntityColumn TaxCodeEntityColumn = new EntityColumn("TaxCode", typeof(string), false);

        protected DepartmentsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>
        /// Properties go through the EntityColumn fields above with matching generic types.
        /// </summary>
        public long DepartmentCode { get { return GetColumnValue<long>(DepartmentCodeEntityColumn); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
        public long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public long? CorporateId { get { return GetColumnValue<long?>(CorporateIdEntityColumn); } set { SetColumnValue(CorporateIdEntityColumn, value); } }
        public string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public string TaxCode { get { return GetColumnValue<string>(TaxCodeEntityColumn); } set { SetColumnValue(TaxCodeEntityColumn, value); } }
    }

    public class Departments : DepartmentsDataRow
    {
        public Departments(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>A new department with a new DepartmentCode, added to the manager.</summary>
        public static Departments Create(PersistenceManager pm, string description, long? companyCode, long? corporateId, string taxCode)
        {
            // The department gets its generated DepartmentCode before any field is set and before
            // AddToManager, so it is keyed when it joins the manager.
            Departments row = pm.CreateEntity<Departments>();
            pm.GenerateId(row, DepartmentCodeEntityColumn);
            row.Description = description;
            row.CompanyCode = companyCode;
            row.CorporateId = corporateId;
            row.TaxCode = taxCode;
            row.AddToManager();
            return row;
        }

        /// <summary>A copy of reference's Description and TaxCode in the given company, with a new DepartmentCode.</summary>
        public static Departments Create_Copy(PersistenceManager pm, long? companyCode, Departments reference)
        {
            // Only Description and TaxCode come from reference; the copy gets a new
            // DepartmentCode, the given companyCode and a null CorporateId, so copying a
            // head-office department into company 5 gives a department of company 5 alone and
            // reference's own CompanyCode and CorporateId are not carried over.
            return Create(pm, reference.Description, companyCode, null, reference.TaxCode);
        }
    }
}
