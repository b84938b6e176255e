/*
 * Finds a company's category by its description, or creates one with that description when none is
 * found, and tells missing results apart. This code does not save a category it creates.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FranchiseLens.Helper_Classes
{
    public class cCategory
    {
        /// <summary>
        /// The company's category of that name, created when it is missing; null for an empty name.
        /// </summary>
        public static Categories getCreate_Single(PersistenceManager pPersMgr, Nullable<Int64> companyCode, string name, QueryStrategy queryStrategy)
        {
            // Only this blank test trims; the query below uses name as given, so " Snacks" and
            // "Snacks" are looked up as different descriptions.
            if (cString.Trim(name) == "") return null;

            RdbQuery query = new RdbQuery(typeof(Categories));
            query.AddClause(CategoriesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            query.AddClause(CategoriesDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, name);
            Categories aResult = pPersMgr.GetEntity<Categories>(query, queryStrategy);

            // A match whose CompanyCode is null also counts as missing, so a new category is
            // created in that case too.
            if (isNullEntity(aResult))
            {
                aResult = Categories.Create(pPersMgr, companyCode);
                aResult.Description = name;
            }
            return aResult;
        }

        public static Categories getCreate_Single(PersistenceManager pPersMgr, Nullable<Int64> companyCode, string name)
        {
            // Uses the Normal query strategy.
            return getCreate_Single(pPersMgr, companyCode, name, QueryStrategy.Normal);
        }

        public static bool isNullEntity(Categories pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.CompanyCode == null;
        }
    }
}
