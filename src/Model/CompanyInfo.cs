// Business object CompanyInfo: a store (franchisee company). Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using System.Security.Principal;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace Model
{
    /// <summary>Columns of table CompanyInfo.</summary>
    public abstract class CompanyInfoDataRow : Entity
    {
        /// <summary>
        /// CompanyCode is this table's only column built with true as third argument and is a
        /// non-nullable long; the CompanyCode columns of Inventory, Barcodes and the other tables
        /// are long? and are matched against it.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn("CompanyCode", typeof(long), true);
        /// <summary>
        /// CorporateId is the value the CorporateInfo property passes to the lookup on
        /// CorporateInfo's Id column.
        /// </summary>
        public static readonly EntityColumn CorporateIdEntityColumn = new EntityColumn("CorporateId", typeof(long?), false);
        public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn("CompanyName", typeof(string), false);
        public static readonly EntityColumn IsCorporateCompanyEntityColumn = new EntityColumn("IsCorporateCompany", typeof(bool?), false);
        public static readonly EntityColumn ActiveEntityColumn = new EntityColumn("Active", typeof(bool?), false);
        public static readonly EntityColumn AllowCreateInvEntityColumn = new EntityColumn("AllowCreateInv", typeof(bool?), false);

        protected CompanyInfoDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>
        /// Properties go through the EntityColumn fields above, so a property's name and its column
        /// are tied only by that field.
        /// </summary>
        public long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public long? CorporateId { get { return GetColumnValue<long?>(CorporateIdEntityColumn); } set { SetColumnValue(CorporateIdEntityColumn, value); } }
        public string CompanyName { get { return GetColumnValue<string>(CompanyNameEntityColumn); } set { SetColumnValue(CompanyNameEntityColumn, value); } }
        public bool? IsCorporateCompany { get { return GetColumnValue<bool?>(IsCorporateCompanyEntityColumn); } set { SetColumnValue(IsCorporateCompanyEntityColumn, value); } }
        public bool? Active { get { return GetColumnValue<bool?>(ActiveEntityColumn); } set { SetColumnValue(ActiveEntityColumn, value); } }
        public bool? AllowCreateInv { get { return GetColumnValue<bool?>(AllowCreateInvEntityColumn); } set { SetColumnValue(AllowCreateInvEntityColumn, value); } }
    }

    public class CompanyInfo : CompanyInfoDataRow
    {
        public CompanyInfo(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>The company's items (query Normal).</summary>
        public EntityList<Inventory> Inventories
        {
            get
            {
                // The null entity has no real CompanyCode, so it gets an empty list and no query
                // is run.
                if (IsNullEntity) return new EntityList<Inventory>();
                // Each read of this property builds and runs a new query for Inventory rows whose
                // CompanyCode equals this company's and returns a new list, so reading it twice
                // queries twice.
                RdbQuery query = new RdbQuery(typeof(Inventory));
                query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CompanyCode);
                return PersistenceManager.GetEntities<Inventory>(query, QueryStrategy.Normal);
            }
        }

        /// <summary>The CorporateInfo by CorporateId, or the null entity when missing.</summary>
        public CorporateInfo CorporateInfo { get { return GetRelatedEntity<CorporateInfo>(CorporateInfoDataRow.IdEntityColumn, CorporateId); } }

        /// <summary>Server method: runs args[0] as SQL on the database; "Success" or the exception's message.</summary>
        public static object UpdateSchema(IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            try
            {
                // The using blocks dispose the command and the connection on both the success path
                // and the exception path.
                using (IDbConnection connection = pm.CreateDbConnection())
                using (IDbCommand command = connection.CreateCommand())
                {
                    // args[0] is cast to string, so a call with no arguments or a non-string first
                    // argument throws inside the try and its message is returned instead of
                    // "Success".
                    command.CommandText = (string)args[0];
                    // The affected-row count from ExecuteNonQuery is discarded; the caller sees
                    // only "Success" or an error text.
                    command.ExecuteNonQuery();
                }
                return "Success";
            }
            catch (Exception ex)
            {
                // Every exception, a failed connection included, comes back as its Message string
                // rather than being thrown, so callers must compare the result with "Success".
                return ex.Message;
            }
        }
    }
}
