/*
 * Builds IdeaBlade RdbQuery lookups of users, companies, inventory, barcodes, departments,
 * categories, vendors and sales totals, and wraps the manager's connect, save and checkpoint
 * calls. List methods return the manager's EntityList as it comes. Single-row lookups go through
 * Single, which turns the null entity into a plain null. The Corp variants walk the corporation's
 * companies and repeat the per-company lookup until one finds a match.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FranchiseLens.Helper_Classes
{
    /// <summary>
    /// Queries of the program. The _Single lookups return null when nothing matches.
    /// </summary>
    public class cPersistenceHelper
    {
        public static bool PM_Connect(PersistenceManager pPersMgr)
        {
            // Returns whatever Connect reports; this code takes no further action on failure.
            return pPersMgr.Connect();
        }

        /// <summary>
        /// Gives callers a plain null for no match, so they can test with != null, as the Corp
        /// loops below do.
        /// </summary>
        private static T Single<T>(PersistenceManager pPersMgr, RdbQuery query, QueryStrategy queryStrategy) where T : Entity
        {
            T aResult = pPersMgr.GetEntity<T>(query, queryStrategy);
            if (aResult == null || aResult.IsNullEntity) return null;
            return aResult;
        }

        #region Users and Companies

        /// <summary>
        /// The user of that name whose password is exactly the one given.
        /// </summary>
        public static CorporateUser GetCorporateUser(PersistenceManager pPersMgr, string username, string password, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(CorporateUser));
            query.AddClause(CorporateUserDataRow.UserNameEntityColumn, EntityQueryOp.EQ, username);
            // Fetches every user with that name and compares passwords in memory with
            // case-sensitive ordinal string equality. The first match in the returned order wins.
            // Null comes back when no password matches or the name is unknown.
            foreach (CorporateUser c in pPersMgr.GetEntities<CorporateUser>(query, queryStrategy))
            {
                if (c.Password == password) return c;
            }
            return null;
        }

        public static EntityList<CompanyInfo> GetCompanyInfo_CorporateId(PersistenceManager pPersMgr, Nullable<Int64> corporateId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(CompanyInfo));
            // The Corp lookups iterate this list, so its order decides which company's match is
            // returned first.
            query.AddClause(CompanyInfoDataRow.CorporateIdEntityColumn, EntityQueryOp.EQ, corporateId);
            return pPersMgr.GetEntities<CompanyInfo>(query, queryStrategy);
        }

        /// <summary>
        /// The corporate company of the current user's corporation.
        /// </summary>
        public static CompanyInfo GetCompanyInfo_SingleCorpCompany(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(CompanyInfo));
            // Reads the corporate id from cCommonUser.CurrentUser, so a current user has to be set
            // before this runs.
            query.AddClause(CompanyInfoDataRow.CorporateIdEntityColumn, EntityQueryOp.EQ, cCommonUser.CurrentUser.CorporateId);
            query.AddClause(CompanyInfoDataRow.IsCorporateCompanyEntityColumn, EntityQueryOp.EQ, true);
            // Returns null when no company of the corporation carries the corporate flag.
            return Single<CompanyInfo>(pPersMgr, query, queryStrategy);
        }

        #endregion

        #region Inventory

        public static Inventory GetInventory_Single(PersistenceManager pPersMgr, Nullable<Int64> companyCode, string sku, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            // The SKU is compared exactly as given; callers trim it when needed.
            query.AddClause(InventoryDataRow.SkuEntityColumn, EntityQueryOp.EQ, sku);
            return Single<Inventory>(pPersMgr, query, queryStrategy);
        }

        /// <summary>
        /// The company's item with the same description as pItem.
        /// </summary>
        public static Inventory GetInventory_Single(PersistenceManager pPersMgr, Nullable<Int64> companyCode, Inventory pItem, QueryStrategy queryStrategy)
        {
            // Only pItem.Description is used, so pItem may belong to a different company than
            // companyCode.
            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            query.AddClause(InventoryDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, pItem.Description);
            return Single<Inventory>(pPersMgr, query, queryStrategy);
        }

        /// <summary>
        /// An item holding the SKU in any company of the corporation.
        /// </summary>
        public static Inventory GetInventory_SingleCorp(PersistenceManager pPersMgr, Int64 corporateId, string sku, QueryStrategy queryStrategy)
        {
            // Runs one query per company, in list order, and stops at the first hit. If there are
            // no companies or no hits, the result is null.
            foreach (CompanyInfo c in GetCompanyInfo_CorporateId(pPersMgr, corporateId, queryStrategy))
            {
                Inventory aResult = GetInventory_Single(pPersMgr, c.CompanyCode, sku, queryStrategy);
                if (aResult != null) return aResult;
            }
            return null;
        }

        public static EntityList<InvVend> GetInvVend(PersistenceManager pPersMgr, Nullable<Int64> companyCode, Nullable<Int64> itemNum, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(InvVend));
            // Returns all vendor rows of one item in one company.
            query.AddClause(InvVendDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            query.AddClause(InvVendDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            return pPersMgr.GetEntities<InvVend>(query, queryStrategy);
        }

        public static EntityList<InvStoreQuantity> GetInvStoreQuantity(PersistenceManager pPersMgr, Nullable<Int64> companyCode, Nullable<Int64> itemNum, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
            // Returns the InvStoreQuantity rows of one item in one company.
            query.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            query.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            return pPersMgr.GetEntities<InvStoreQuantity>(query, queryStrategy);
        }

        #endregion

        #region Barcodes

        public static EntityList<Barcodes> GetBarcodes_Item(PersistenceManager pPersMgr, Nullable<Int64> companyCode, Nullable<Int64> itemNum, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            // Returns every barcode of one item in one company.
            query.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            query.AddClause(BarcodesDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            return pPersMgr.GetEntities<Barcodes>(query, queryStrategy);
        }

        /// <summary>
        /// A barcode of the company holding that text, other than those of item excludeItemNum.
        /// </summary>
        public static Barcodes GetBarcodes_SingleExisting(PersistenceManager pPersMgr, Nullable<Int64> companyCode, Nullable<Int64> excludeItemNum, string barcode, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            query.AddClause(BarcodesDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, barcode);
            // When excludeItemNum is null, no exclusion applies and a barcode of any item matches.
            // When it is a number, that item's own barcodes are skipped, so item 7 being edited
            // does not clash with a "12345" it already holds.
            if (excludeItemNum != null)
                query.AddClause(BarcodesDataRow.ItemNumEntityColumn, EntityQueryOp.NE, excludeItemNum);
            return Single<Barcodes>(pPersMgr, query, queryStrategy);
        }

        public static Barcodes GetBarcodes_SingleExisting(PersistenceManager pPersMgr, Nullable<Int64> companyCode, Nullable<Int64> excludeItemNum, string barcode)
        {
            // Uses the Normal query strategy.
            return GetBarcodes_SingleExisting(pPersMgr, companyCode, excludeItemNum, barcode, QueryStrategy.Normal);
        }

        /// <summary>
        /// The same across every company of the corporation.
        /// </summary>
        public static Barcodes GetBarcodes_SingleExistingCorp(PersistenceManager pPersMgr, Int64 corporateId, Nullable<Int64> excludeItemNum, string barcode, QueryStrategy queryStrategy)
        {
            // The same excludeItemNum is applied in every company, so any item with that number is
            // skipped in each of them, not only in the item's own company.
            foreach (CompanyInfo c in GetCompanyInfo_CorporateId(pPersMgr, corporateId, queryStrategy))
            {
                Barcodes aResult = GetBarcodes_SingleExisting(pPersMgr, c.CompanyCode, excludeItemNum, barcode, queryStrategy);
                if (aResult != null) return aResult;
            }
            return null;
        }

        #endregion

        #region Departments, Categories, Vendors

        public static EntityList<Departments> GetDepartment(PersistenceManager pPersMgr, Nullable<Int64> companyCode, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Departments));
            // Returns every department of the company, unfiltered.
            query.AddClause(DepartmentsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            return pPersMgr.GetEntities<Departments>(query, queryStrategy);
        }

        public static EntityList<Categories> GetCategory(PersistenceManager pPersMgr, Nullable<Int64> companyCode, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Categories));
            // Returns every category of the company, unfiltered.
            query.AddClause(CategoriesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            return pPersMgr.GetEntities<Categories>(query, queryStrategy);
        }

        public static EntityList<Vendor> GetVendor(PersistenceManager pPersMgr, Nullable<Int64> companyCode, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Vendor));
            // Returns every vendor of the company, unfiltered.
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            return pPersMgr.GetEntities<Vendor>(query, queryStrategy);
        }

        #endregion

        #region Daily Sales

        /// <summary>
        /// The company's totals of that day.
        /// </summary>
        public static EntityList<WkstDailyTotal> GetWkstDailyTotal(PersistenceManager pPersMgr, Nullable<Int64> companyCode, DateTime day, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(WkstDailyTotal));
            query.AddClause(WkstDailyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            // Uses a half-open day range: for a day passed in at 14:30, rows run from that day's
            // midnight up to, but not including, the next midnight, so the time of day is ignored.
            query.AddClause(WkstDailyTotalDataRow.DayStartEntityColumn, EntityQueryOp.GE, day.Date);
            query.AddClause(WkstDailyTotalDataRow.DayStartEntityColumn, EntityQueryOp.LT, day.Date.AddDays(1));
            return pPersMgr.GetEntities<WkstDailyTotal>(query, queryStrategy);
        }

        /// <summary>
        /// The company's totals of the week that started last Sunday.
        /// </summary>
        public static EntityList<WkstWeeklyTotal> GetWkstWeeklyTotal_WTD(PersistenceManager pPersMgr, Nullable<Int64> companyCode, QueryStrategy queryStrategy)
        {
            // DayOfWeek counts Sunday as 0, so on a Wednesday (3) the week starts three days back,
            // and on a Sunday it starts today.
            DateTime weekStart = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek);
            RdbQuery query = new RdbQuery(typeof(WkstWeeklyTotal));
            query.AddClause(WkstWeeklyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            query.AddClause(WkstWeeklyTotalDataRow.WeekStartEntityColumn, EntityQueryOp.GE, weekStart);
            // The upper bound is tomorrow's midnight, so week starts up to and including today are
            // returned.
            query.AddClause(WkstWeeklyTotalDataRow.WeekStartEntityColumn, EntityQueryOp.LT, DateTime.Today.AddDays(1));
            return pPersMgr.GetEntities<WkstWeeklyTotal>(query, queryStrategy);
        }

        /// <summary>
        /// The company's totals of this month.
        /// </summary>
        public static EntityList<WkstMothlyTotal> GetWkstMonthlyTotal_MTD(PersistenceManager pPersMgr, Nullable<Int64> companyCode, QueryStrategy queryStrategy)
        {
            // Starts from day 1 of the current month, so only this month's row falls in the range.
            return GetWkstMonthlyTotal(pPersMgr, companyCode, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), queryStrategy);
        }

        /// <summary>
        /// The company's monthly totals of this year.
        /// </summary>
        public static EntityList<WkstMothlyTotal> GetWkstMonthlyTotal_YTD(PersistenceManager pPersMgr, Nullable<Int64> companyCode, QueryStrategy queryStrategy)
        {
            // Starts from the first of January, so every monthly row of this year up to today is
            // returned.
            return GetWkstMonthlyTotal(pPersMgr, companyCode, new DateTime(DateTime.Today.Year, 1, 1), queryStrategy);
        }

        private static EntityList<WkstMothlyTotal> GetWkstMonthlyTotal(PersistenceManager pPersMgr, Nullable<Int64> companyCode, DateTime fromMonth, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(WkstMothlyTotal));
            query.AddClause(WkstMothlyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            // Month starts run from fromMonth up to, but not including, tomorrow's midnight, so a
            // month start later than today is excluded.
            query.AddClause(WkstMothlyTotalDataRow.MonthStartEntityColumn, EntityQueryOp.GE, fromMonth);
            query.AddClause(WkstMothlyTotalDataRow.MonthStartEntityColumn, EntityQueryOp.LT, DateTime.Today.AddDays(1));
            return pPersMgr.GetEntities<WkstMothlyTotal>(query, queryStrategy);
        }

        #endregion

        #region Saves and Checkpoints

        public static void SaveChanges(PersistenceManager pPersMgr)
        {
            // Saves every pending change the manager holds.
            pPersMgr.SaveChanges();
        }

        public static void SaveChanges(PersistenceManager pPersMgr, Entity pEntity)
        {
            // Saves only pEntity; other pending changes stay unsaved.
            pPersMgr.SaveChanges(new List<Entity> { pEntity });
        }

        public static void BeginCheckpoint(PersistenceManager pPersMgr)
        {
            // Pairs with RollbackCheckpoint below.
            pPersMgr.BeginCheckpoint();
        }

        public static void RollbackCheckpoint(PersistenceManager pPersMgr)
        {
            pPersMgr.RollbackCheckpoint();
        }

        #endregion
    }
}
