/*
 * Finds a company's vendor by its Company field, or creates one with that name when none is found,
 * and tests for a missing result. This code does not save new vendors.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FranchiseLens.Helper_Classes
{
    public class cVendor
    {
        /// <summary>
        /// The company's vendor of that name, created when it is missing; null for an empty name.
        /// </summary>
        public static Vendor getCreate_Single(PersistenceManager pPersMgr, Nullable<Int64> companyCode, string name, QueryStrategy queryStrategy)
        {
            // The blank test trims; the query and the new vendor use name untrimmed.
            if (cString.Trim(name) == "") return null;

            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            query.AddClause(VendorDataRow.CompanyEntityColumn, EntityQueryOp.EQ, name);
            Vendor aResult = pPersMgr.GetEntity<Vendor>(query, queryStrategy);

            // A match whose CompanyCode is null counts as missing too, so a new vendor is made in
            // that case.
            if (isNullEntity(aResult))
            {
                aResult = Vendor.Create(pPersMgr, companyCode);
                aResult.Company = name;
            }
            return aResult;
        }

        public static Vendor getCreate_Single(PersistenceManager pPersMgr, Nullable<Int64> companyCode, string name)
        {
            // Uses the Normal query strategy.
            return getCreate_Single(pPersMgr, companyCode, name, QueryStrategy.Normal);
        }

        public static bool isNullEntity(Vendor pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.CompanyCode == null;
        }
    }
}
