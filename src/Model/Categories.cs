// Business object Categories: a category. Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>Columns of table Categories.</summary>
    public abstract class CategoriesDataRow : Entity
    {
        /// <summary>
        /// CategoryCode is the only column declared with true as the third argument, and it is the
        /// column that Create passes to GenerateId.
        /// </summary>
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn("CategoryCode", typeof(string), true);
        /// <summary>
        /// CompanyCode and DepartmentCode are typed long?, so null is a valid value; Create sets
        /// only CompanyCode, and neither factory method sets DepartmentCode.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn("CompanyCode", typeof(long?), false);
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn("DepartmentCode", typeof(long?), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn("Description", typeof(string), false);

        protected CategoriesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>
        /// Each property reads and writes through a shared static EntityColumn rather than a field
        /// of its own.
        /// </summary>
        public string CategoryCode { get { return GetColumnValue<string>(CategoryCodeEntityColumn); } set { SetColumnValue(CategoryCodeEntityColumn, value); } }
        public long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public long? DepartmentCode { get { return GetColumnValue<long?>(DepartmentCodeEntityColumn); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
        public string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
    }

    public class Categories : CategoriesDataRow
    {
        public Categories(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>A new category of the company with a new CategoryCode (a number as text), added to the manager.</summary>
        public static Categories Create(PersistenceManager pm, long? companyCode)
        {
            Categories row = pm.CreateEntity<Categories>();
            // The code is generated and CompanyCode set before AddToManager, so the row joins the
            // manager with its key and company already filled in.
            pm.GenerateId(row, CategoryCodeEntityColumn);
            row.CompanyCode = companyCode;
            row.AddToManager();
            return row;
        }

        /// <summary>A copy of reference's Description in the given company, with a new CategoryCode.</summary>
        public static Categories Create_Copy(PersistenceManager pm, long? companyCode, Categories reference)
        {
            // Going through Create gives the copy its own new CategoryCode and the target company.
            // reference must not be null, and its DepartmentCode is not carried over.
            Categories row = Create(pm, companyCode);
            row.Description = reference.Description;
            return row;
        }
    }
}
