/*
 * Finds a company's department by its description, or creates one through Departments.Create when
 * none is found, and tests for a missing result. This code does not save what it creates.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FranchiseLens.Helper_Classes
{
    public class cDepartment
    {
        /// <summary>
        /// The company's department of that name, created when it is missing; null for an empty name.
        /// </summary>
        public static Departments getCreate_Single(PersistenceManager pPersMgr, Nullable<Int64> companyCode, string name, QueryStrategy queryStrategy)
        {
            // The blank test trims, but the query uses name untrimmed.
            if (cString.Trim(name) == "") return null;

            RdbQuery query = new RdbQuery(typeof(Departments));
            query.AddClause(DepartmentsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            query.AddClause(DepartmentsDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, name);
            Departments aResult = pPersMgr.GetEntity<Departments>(query, queryStrategy);

            // Also true for a match whose CompanyCode is null.
            if (isNullEntity(aResult))
                aResult = Departments.Create(pPersMgr, name, companyCode, null, null);
            return aResult;
        }

        public static Departments getCreate_Single(PersistenceManager pPersMgr, Nullable<Int64> companyCode, string name)
        {
            // Uses the Normal query strategy.
            return getCreate_Single(pPersMgr, companyCode, name, QueryStrategy.Normal);
        }

        public static bool isNullEntity(Departments pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.CompanyCode == null;
        }
    }
}
