/*
 * Finds SKU numbers not yet used by any item or barcode, for one store, for the current store, or
 * for every store of the signed-in head office, and copies prices and fields from head-office
 * items to the store items that point back to them. Every SKU search counts up by one until both
 * the item lookup and the barcode lookup come back empty. Per-store searches start at the store's
 * item count plus 1000. The server-backed search also reuses the last number it returned, kept in
 * InvSettings.LastSysCreatedSku. A per-store item-count cache in xMainForm.companyInvCounts is
 * filled by GetCompanyInvCount and bumped by UpdateCompanyInvCount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FranchiseLens.Settings;


namespace FranchiseLens.Helper_Classes
{
    public class cInventory
    {

        /// <summary>
        /// Returns, as text, one code that is free in every store of the current head office. The
        /// first pass keeps the largest per-store first-free code. For example, stores with 200 and
        /// 450 items start at 1200 and 1450; if both are free, the running value is 1450. Values
        /// are compared as decimals, so "999" never wins over "1200" as it would in a text
        /// comparison. With no stores, tempSKU stays empty and is returned as is.
        /// </summary>
        public static string GenerateNewSku(PersistenceManager pPersMgr, Nullable<Int64> excludeItemNum, QueryStrategy queryStrategy)
        {
            DateTime myStartTime = System.DateTime.Now; 
            string tempSKU = "";



            EntityList<CompanyInfo> companies = new EntityList<CompanyInfo>();
            companies.ReplaceRange( cPersistenceHelper.GetCompanyInfo_CorporateId(pPersMgr, cCommonUser.CurrentCorporateInfo.Id, queryStrategy));
            foreach (CompanyInfo vCompany in companies)
            {
                string companySku = GenerateNewSku(pPersMgr, vCompany, excludeItemNum, queryStrategy);
                decimal vNew = cConvert.ToDecimal(tempSKU);
                decimal vCompanySku = cConvert.ToDecimal(companySku);
                if (vCompanySku > vNew)
                {
                    tempSKU = companySku;
                }
            }

            // The loop ends only after a full pass in which no store moved the value. Example:
            // store A accepts 1450, but store B has 1450 as a barcode and returns 1451; the raise
            // forces another pass, and A is asked again from 1451.
            bool vRaised = true;
            while (vRaised)
            {
                vRaised = false;
                foreach (CompanyInfo vCompany in companies)
                {
                    // Second pass restarts each store's search from the running maximum, so a code
                    // that is free in one store but taken in another is pushed past; the first pass
                    // alone can return a code another store already uses. A raise is checked again
                    // in every store, the earlier ones included.
                    string companySku = GenerateNewSku(pPersMgr, vCompany, tempSKU, excludeItemNum, queryStrategy);
                    decimal vNew = cConvert.ToDecimal(tempSKU);
                    decimal vCompanySku = cConvert.ToDecimal(companySku);
                    if (vCompanySku > vNew)
                    {
                        tempSKU = companySku;
                        vRaised = true;
                    }
                }
            }

            cDebug.log_General("GenerateNewSku", myStartTime);
            return tempSKU;
        }

        /// <summary>
        /// Scans one store upward from its item count plus 1000 and returns the first code that is
        /// neither an SKU of an item in that store nor a barcode there. excludeItemNum goes only to
        /// the barcode lookup, not to the item lookup.
        /// </summary>
        public static string GenerateNewSku(PersistenceManager pPersMgr, CompanyInfo pCompany, Nullable<Int64> excludeItemNum, QueryStrategy queryStrategy)
        {
            string tempSKU = "";
            long nextSku = 0;
            long maxCount = 0;
            Nullable<Int64> vCompanyCode = pCompany.CompanyCode;
            // The item count only sets where the search starts; for example, 37 items means the
            // first try is 1037. Codes below the start are never offered.
            nextSku = pCompany.Inventories.Count;
            maxCount = nextSku + 1000;
            bool myFound = false;
            while (myFound == false)
            {
                myFound = true;
                tempSKU = maxCount.ToString();

                // The SKU clash is checked first, and the barcode query runs only when the code is
                // free as an SKU, so a taken code costs one query instead of two.
                Inventory existingItem = cPersistenceHelper.GetInventory_Single(pPersMgr, vCompanyCode, tempSKU, queryStrategy);
                if (existingItem != null) myFound = false;
                if (myFound == true)
                {
                    Barcodes vBarCodes = cPersistenceHelper.GetBarcodes_SingleExisting(pPersMgr, vCompanyCode, excludeItemNum, tempSKU, queryStrategy);
                    if (vBarCodes != null) myFound = false;
                }
                if (myFound == true)
                {
                    break;
                }
                // The loop has no upper bound; it ends only when some code passes both checks.
                maxCount = maxCount + 1;
            }
            return tempSKU;
        }
        /// <summary>
        /// Runs the same scan, but starts at pTempSku itself rather than at a count-based start. It
        /// returns pTempSku's number unchanged when that number is already free, which is how the
        /// cross-store pass in the first overload sees that a store caused no raise.
        /// </summary>
        public static string GenerateNewSku(PersistenceManager pPersMgr, CompanyInfo pCompany, String pTempSku, Nullable<Int64> excludeItemNum, QueryStrategy queryStrategy)
        {
            string tempSKU = pTempSku;
            long maxCount = 0;
            Nullable<Int64> vCompanyCode = pCompany.CompanyCode;
            // Each try rebuilds the text with maxCount.ToString(), so the result is the number's
            // plain form and not pTempSku exactly as it was passed in.
            maxCount = cConvert.ToInt64(pTempSku);

            bool myFound = false;
            while (myFound == false)
            {
                myFound = true;
                tempSKU = maxCount.ToString();

                Inventory existingItem = cPersistenceHelper.GetInventory_Single(pPersMgr, vCompanyCode, tempSKU, queryStrategy);
                if (existingItem != null) myFound = false;
                if (myFound == true)
                {
                    Barcodes vBarCodes = cPersistenceHelper.GetBarcodes_SingleExisting(pPersMgr, vCompanyCode, excludeItemNum, tempSKU, queryStrategy);
                    if (vBarCodes != null) myFound = false;
                }
                if (myFound == true)
                {
                    break;
                }
                maxCount = maxCount + 1;
            }
            return tempSKU;
        }

        /// <summary>
        /// Runs the same scan as the per-store overload, but for the signed-in user's current
        /// store, which is read from cCommonUser instead of being passed in.
        /// </summary>
        public static string GenerateNewSku_Company(IdeaBlade.Persistence.PersistenceManager pPersMgr, Nullable<Int64> excludeItemNum, QueryStrategy queryStrategy)
        {
            string tempSKU = "";
            long nextSku = 0;
            long maxCount = 0;
            Nullable<Int64> vCompanyCode = cCommonUser.CurrentCompany.CompanyCode;
            nextSku = cCommonUser.CurrentCompany.Inventories.Count;
            maxCount = nextSku + 1000;
            tempSKU = maxCount.ToString();
            bool myFound = false;
            while (myFound == false)
            {
                myFound = true;
                tempSKU = maxCount.ToString();

                Inventory existingItem = cPersistenceHelper.GetInventory_Single(pPersMgr, vCompanyCode, tempSKU, queryStrategy);
                if (existingItem != null) myFound = false;
                if (myFound == true)
                {
                    Barcodes vBarCodes = cPersistenceHelper.GetBarcodes_SingleExisting(pPersMgr, vCompanyCode, excludeItemNum, tempSKU, queryStrategy);
                    if (vBarCodes != null) myFound = false;
                }
                if (myFound == true)
                {
                    break;
                }
                maxCount = maxCount + 1;
            }

            return tempSKU;
        }
        /// <summary>
        /// The start comes from the current store's item count plus 1000, while the clash checks in
        /// the overload below are keyed by the user's CorporateId instead of by this store. For
        /// example, 80 items in the current store means the first try is 1080.
        /// </summary>
        public static string GenerateNewSku_Corporate(IdeaBlade.Persistence.PersistenceManager pPersMgr, Nullable<Int64> excludeItemNum, QueryStrategy queryStrategy)
        {
            long nextSku = 0;
            long maxCount = 0;
            Nullable<Int64> vCompanyCode = cCommonUser.CurrentCompany.CompanyCode;
            nextSku = cCommonUser.CurrentCompany.Inventories.Count;
            maxCount = nextSku + 1000;
            return GenerateNewSku_Corporate(pPersMgr, maxCount, excludeItemNum, queryStrategy);
        }

        /// <summary>
        /// Counts up from startSku until no item or barcode in the head office holds the code. A
        /// user must be signed in, or reading its CorporateId throws.
        /// </summary>
        public static string GenerateNewSku_Corporate(IdeaBlade.Persistence.PersistenceManager pPersMgr, long startSku, Nullable<Int64> excludeItemNum, QueryStrategy queryStrategy)
        {
            string vNewSku = startSku.ToString();
            bool myFound = false;
            while (myFound == false)
            {
                myFound = true;
                vNewSku = startSku.ToString();

                Inventory existingItem = cPersistenceHelper.GetInventory_SingleCorp(pPersMgr, cCommonUser.CurrentUser.CorporateId, vNewSku, queryStrategy);
                if (existingItem != null) myFound = false;
                if (myFound == true)
                {
                    Barcodes vBarCodes = cPersistenceHelper.GetBarcodes_SingleExistingCorp(pPersMgr, cCommonUser.CurrentUser.CorporateId, excludeItemNum, vNewSku, queryStrategy);
                    if (vBarCodes != null) myFound = false;
                }
                if (myFound == true)
                {
                    break;
                }
                // Each failed try costs one or two queries before the next number is checked.
                startSku = startSku + 1;
            }
            return vNewSku;
        }

        /// <summary>
        /// Returns a store's item count. The server method Inventory.getTotalCount is called only
        /// the first time a store code is seen, and later calls are answered from
        /// xMainForm.companyInvCounts. Nothing in this class reloads an entry from the server;
        /// UpdateCompanyInvCount only adds one to it.
        /// </summary>
        public static int GetCompanyInvCount(IdeaBlade.Persistence.PersistenceManager pPersMgr, Int64 companyCode)
        {
            int myRetCnt = 0;
            Predicate<cCompanyInv> pred = delegate (cCompanyInv pData) { return pData.CompanyCode == companyCode; };
            // The list is created on first use, so the lookup below works even before anything
            // else has filled it.
            if (xMainForm.companyInvCounts == null) xMainForm.companyInvCounts = new List<cCompanyInv>();
            cCompanyInv myComInvCnt = xMainForm.companyInvCounts.Find(pred);
            if (myComInvCnt == null)
            {
                // The server result comes back as an object and is cast to int before it is cached
                // for this store code.
                myRetCnt = (int)pPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(Inventory.getTotalCount), new object[] { (companyCode) });
                xMainForm.companyInvCounts.Add(new cCompanyInv(companyCode, myRetCnt));
            }
            else
            {
                myRetCnt = myComInvCnt.TotalCount;
            }
            return myRetCnt;
        }

        /// <summary>
        /// Returns the store copies of a head-office item, meaning the rows whose CorpInvId equals
        /// bInventory.ItemNum. Rows in bInventory's own company are left out.
        /// </summary>
        public static EntityList<Inventory> getCorpChildItems(IdeaBlade.Persistence.PersistenceManager pPersMgr, Inventory bInventory, QueryStrategy queryStrategy)
        {
            EntityList<Inventory> tempList = new EntityList<Inventory>();

            RdbQuery myQuery = new RdbQuery(typeof(Inventory));
            myQuery.AddClause(InventoryDataRow.CorpInvIdEntityColumn, EntityQueryOp.EQ, bInventory.ItemNum);
            myQuery.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.NE, bInventory.CompanyCode);

            tempList.ReplaceRange( pPersMgr.GetEntities<Inventory>(myQuery, queryStrategy));

            return tempList;

        }

        /// <summary>
        /// Asks the server method Inventory.getNextSku for the next number after nextSku in
        /// pCompany. It then writes the answer to LastSysCreatedSku and saves the settings, so the
        /// overloads that read that setting start from it on later calls.
        /// </summary>
        public static Int64 GetNewSku(IdeaBlade.Persistence.PersistenceManager pPersMgr, CompanyInfo pCompany, Int64 nextSku)
        {
            nextSku = (long)pPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(Inventory.getNextSku), new object[] { (pCompany.CompanyCode), (nextSku)});
            InvSettings.Default.LastSysCreatedSku = cConvert.ToString(nextSku);
            InvSettings.Default.Save();

            return nextSku;
        }
        /// <summary>
        /// Head-office variant that goes through getNextSku2 and is seeded with the saved
        /// LastSysCreatedSku. The answer overwrites that setting and is saved, so each call
        /// continues from where the previous one ended.
        /// </summary>
        public static Int64 GetNewSku(IdeaBlade.Persistence.PersistenceManager pPersMgr, Nullable<Int64> corpId, Nullable<Int64> companyCode)
        {
            Int64 nextSku = 0;
            if (InvSettings.Default.LastSysCreatedSku != null | InvSettings.Default.LastSysCreatedSku != "")
                nextSku = cConvert.ToInt64(InvSettings.Default.LastSysCreatedSku);

            nextSku = (long)pPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(Inventory.getNextSku2), new object[] { (companyCode), (nextSku), (corpId) });
            InvSettings.Default.LastSysCreatedSku = cConvert.ToString(nextSku);
            InvSettings.Default.Save();

            return nextSku;
        }

        /// <summary>
        /// Returns a number free in every store. It starts from the saved last SKU, raises it to
        /// each store's cached item count, then to what the server and the local check give for
        /// that store. Example: saved 5000 and store counts 300 and 7200; the second store lifts
        /// the start to 7200 before its own check runs.
        /// </summary>
        public static Int64 GetNewSku_Local(IdeaBlade.Persistence.PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            DateTime myStartTime = System.DateTime.Now;
            long newSku = 0;
            if (InvSettings.Default.LastSysCreatedSku != null | InvSettings.Default.LastSysCreatedSku != "")
                newSku = cConvert.ToInt64(InvSettings.Default.LastSysCreatedSku);

            EntityList<CompanyInfo> companies = new EntityList<CompanyInfo>();
            companies.ReplaceRange( cPersistenceHelper.GetCompanyInfo_CorporateId(pPersMgr, cCommonUser.CurrentCorporateInfo.Id, queryStrategy));
            foreach (CompanyInfo vCompany in companies)
            {
                // The count comes from the GetCompanyInvCount cache, so after the first call for a
                // store it costs no server trip.
                int tempInvCount = GetCompanyInvCount(pPersMgr, vCompany.CompanyCode);
                if (tempInvCount > newSku)
                {
                    newSku = tempInvCount;
                }
                long tempNewSku = GetNewSku_Local(pPersMgr, vCompany, newSku);
                if (tempNewSku > newSku)
                {
                    newSku = tempNewSku;
                }
            }

            // Second pass re-asks every store from the running maximum, and again after any raise,
            // so a value raised by a later store is checked again in the earlier ones.
            bool vRaised = true;
            while (vRaised)
            {
                vRaised = false;
                foreach (CompanyInfo vCompany in companies)
                {
                    long tempNewSku = GetNewSku_Local(pPersMgr, vCompany, newSku);
                    if (tempNewSku > newSku)
                    {
                        newSku = tempNewSku;
                        vRaised = true;
                    }
                }
            }
            cDebug.log_General("GetNewSku_Local", myStartTime);

            return (newSku);
        }

        /// <summary>
        /// Takes the server's next number for the store and then steps it up by one while the local
        /// persistence manager holds an item in that store with that SKU. Only the server's answer
        /// is written to LastSysCreatedSku; any raise from the local check is returned but not
        /// saved.
        /// </summary>
        public static Int64 GetNewSku_Local(IdeaBlade.Persistence.PersistenceManager pPersMgr, CompanyInfo pCompany, Int64 nextSku)
        {
            nextSku = GetNewSku(pPersMgr, pCompany, nextSku);

            bool mCheckSku = true;
            do
            {
                // format the sku to 20 length with a range ID
                string SkuCode = ((nextSku).ToString()).PadRight(20);

                // Now check locally for the sku
                IdeaBlade.Persistence.Rdb.RdbQuery query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Inventory));
                // For example, 1250 is compared as "1250" followed by 16 spaces, because the
                // padded text is what the SKU column is matched against.
                query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, pCompany.CompanyCode);
                query.AddClause(InventoryDataRow.SkuEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, SkuCode);
                // This lookup always uses QueryStrategy.Normal, because this overload takes no
                // strategy from its caller.
                Inventory existingItem = pPersMgr.GetEntity<Inventory>(query, QueryStrategy.Normal);
                // Through isNullEntity, a found row whose CompanyCode is null counts as absent and
                // does not block the number.
                if (isNullEntity(existingItem))
                    mCheckSku = false;
                else
                    nextSku = nextSku + 1;
            } while (mCheckSku == true);

            return (nextSku);
        }
        /// <summary>
        /// Picks the item price that matches the head office's FranchiseePriceLevel. Levels 1 to 5
        /// map to PriceLevel1 to PriceLevel5. Any other value, including 0, gives Price, and so
        /// does an exception while reading the level. For example, level 3 returns PriceLevel3 even
        /// when that is null; there is no fallback to Price in that case.
        /// </summary>
        public static Nullable<decimal> getPrice_Franchisee(Inventory pItem)
        {
            Nullable<decimal> tempRetValue;
            try
            {
                tempRetValue = null;
                switch (cConvert.ToInt(cCommonUser.CurrentCorporateInfo.FranchiseePriceLevel))
                {
                    case 1:
                        tempRetValue = pItem.PriceLevel1;
                        break;
                    case 2:
                        tempRetValue = pItem.PriceLevel2;
                        break;
                    case 3:
                        tempRetValue = pItem.PriceLevel3;
                        break;
                    case 4:
                        tempRetValue = pItem.PriceLevel4;
                        break;
                    case 5:
                        tempRetValue = pItem.PriceLevel5;
                        break;
                    default:
                        tempRetValue = pItem.Price;
                        break;
                }
            }
            catch
            {
                tempRetValue = pItem.Price;
            }

            return tempRetValue;
        }


        /// <summary>
        /// Treats three cases as no item: a null reference, the persistence layer's null entity,
        /// and a row with no CompanyCode.
        /// </summary>
        public static bool isNullEntity(Inventory pItem)
        {
            if (pItem == null) return true;
            else if (pItem.IsNullEntity) return true;
            else if (pItem.CompanyCode == null) return true;

            return false;
        }

        /// <summary>
        /// Pushes prices from the locked items that carry a CorporateId in companyCode to their
        /// store copies. It reads the items 1000 at a time and shows progress while it works. This
        /// method does not call a save, so the edits stay in pPersMgr for the caller.
        /// </summary>
        public static void PushPrices_All(IdeaBlade.Persistence.PersistenceManager pPersMgr, Nullable<Int64> companyCode)
        {
            cProgressBox.Show();
            cProgressBox.UpdateProgress(0, 1, "Pushing Prices");

            EntityList<Inventory> corpItems = new EntityList<Inventory>();
            RdbQuery corpItemQuery = new RdbQuery(typeof(Inventory));
            corpItemQuery.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            corpItemQuery.AddClause(InventoryDataRow.CorporateIdEntityColumn, EntityQueryOp.NE, null);
            corpItemQuery.AddClause(InventoryDataRow.PriceLockedEntityColumn, EntityQueryOp.EQ, true); 

            // PagesShouldOverlap is false, so pages do not share rows and an item is not pushed
            // twice from page overlap.
            PagedRdbQuery query = new PagedRdbQuery(corpItemQuery)
            {
                PageSize = 1000,
                PagesShouldOverlap = false
            };

            corpItems.ReplaceRange(pPersMgr.GetEntities<Inventory>(query, QueryStrategy.Normal));

            // The first page is pushed before the loop because IsLastPage is only tested after a
            // page has been handled; a single-page result never enters the loop.
            PushPrices_Page(pPersMgr, companyCode, corpItems, query.CurrentPage);

            while (query.IsLastPage == false)
            {
                query.NextPage();
                // The same list is refilled with each page, so only the current page's items are
                // held in corpItems.
                corpItems.ReplaceRange(pPersMgr.GetEntities<Inventory>(query, QueryStrategy.Normal));
                PushPrices_Page(pPersMgr, companyCode, corpItems, query.CurrentPage);
            }
            cProgressBox.UpdateProgress(1, 1, "Pushing Prices");
            cProgressBox.Close();

        }
        /// <summary>
        /// For each head-office item, loads its store copies and copies Price across when the
        /// head-office item is locked. The lock flag itself is copied either way. Progress counts
        /// items within this page only, from 1 to the page's item count.
        /// </summary>
        public static void PushPrices_Page(IdeaBlade.Persistence.PersistenceManager pPersMgr, Nullable<Int64> companyCode, EntityList<Inventory> corpItems, int pageId = 1)
        {
            int vCounter = 0;
            int totalItems = corpItems.Count();
            EntityList<Inventory> childItems = new EntityList<Inventory>();
            foreach (Inventory vCorpItem in corpItems)
            {
                vCounter++;
                cProgressBox.UpdateProgress(vCounter, totalItems, string.Format("Pushing Prices, Page {0}", pageId)); 

                childItems.ReplaceRange( getCorpChildItems(pPersMgr, vCorpItem, QueryStrategy.Normal));
                foreach (Inventory vChildItem in childItems)
                {
                    // PushPrices_All passes only locked items, so from that path the first test
                    // always takes the lock into account and the second leaves children locked.
                    if (vChildItem.Price != vCorpItem.Price && vCorpItem.PriceLocked == true ) vChildItem.Price = vCorpItem.Price;
                    if (vChildItem.PriceLocked != vCorpItem.PriceLocked) vChildItem.PriceLocked = vCorpItem.PriceLocked;
                }
            }            
        }



        /// <summary>
        /// Makes childItem a store copy of parentItem. It links the child through CorpInvId, clears
        /// its CorporateId, sets its Cost from the parent's franchisee price level, and copies most
        /// other fields. The earlier fields are assigned only when they differ, while Margin
        /// through UseUOMPrompt are assigned unconditionally.
        /// </summary>
        public static void UpdateCorporateChildItem(IdeaBlade.Persistence.PersistenceManager pPersMgr, Inventory parentItem, Inventory childItem)
        {

            decimal vPrice;

            // copy the fields from parent to child
            if (childItem.AllowSales != parentItem.AllowSales) childItem.AllowSales = parentItem.AllowSales;
            if (childItem.AllowSalesOrder != parentItem.AllowSalesOrder) childItem.AllowSalesOrder = parentItem.AllowSalesOrder;
            if (childItem.AllowServiceOrder != parentItem.AllowServiceOrder) childItem.AllowServiceOrder = parentItem.AllowServiceOrder;
            if (childItem.AllowStorePrice != parentItem.AllowStorePrice) childItem.AllowStorePrice = parentItem.AllowStorePrice;
            if (childItem.ApplyRestockingFee != parentItem.ApplyRestockingFee) childItem.ApplyRestockingFee = parentItem.ApplyRestockingFee;
            if (childItem.Attribute != parentItem.Attribute) childItem.Attribute = parentItem.Attribute;
            if (childItem.Attribute2 != parentItem.Attribute2) childItem.Attribute2 = parentItem.Attribute2;
            if (childItem.CorpInvId != parentItem.ItemNum) childItem.CorpInvId = parentItem.ItemNum;
            // With CorporateId cleared, the child no longer matches the CorporateId-not-null
            // filter in PushPrices_All, so it is never treated as a head-office item there.
            if (childItem.CorporateId != null) childItem.CorporateId = null;

            // vPrice is seeded before the try, so if reading the level throws, the child's Cost
            // becomes the parent's Cost. For example, level 4 gives PriceLevel4, and 0 or any
            // unlisted value gives Cost. In getPrice_Franchisee, unlisted values give Price
            // instead.
            vPrice = cConvert.ToDecimal(parentItem.Cost);
            try
            {
                switch (cConvert.ToInt(cCommonUser.CurrentCorporateInfo.FranchiseePriceLevel))
                {
                    case 0:
                        vPrice = cConvert.ToDecimal(parentItem.Cost);
                        break;
                    case 1:
                        vPrice = cConvert.ToDecimal(parentItem.PriceLevel1);
                        break;
                    case 2:
                        vPrice = cConvert.ToDecimal(parentItem.PriceLevel2);
                        break;
                    case 3:
                        vPrice = cConvert.ToDecimal(parentItem.PriceLevel3);
                        break;
                    case 4:
                        vPrice = cConvert.ToDecimal(parentItem.PriceLevel4);
                        break;
                    case 5:
                        vPrice = cConvert.ToDecimal(parentItem.PriceLevel5);
                        break;
                    default:
                        vPrice = cConvert.ToDecimal(parentItem.Cost);
                        break;
                }
            }
            catch
            { }
            if (childItem.Cost != vPrice) childItem.Cost = vPrice;
            if (childItem.DefaultReturnType != parentItem.DefaultReturnType) childItem.DefaultReturnType = parentItem.DefaultReturnType;
            if (childItem.Description != parentItem.Description) childItem.Description = parentItem.Description;
            if (childItem.Description2 != parentItem.Description2) childItem.Description2 = parentItem.Description2;
            if (childItem.Description3 != parentItem.Description3) childItem.Description3 = parentItem.Description3;
            if (childItem.Description4 != parentItem.Description4) childItem.Description4 = parentItem.Description4;
            if (childItem.EmpSpiffAmt != parentItem.EmpSpiffAmt) childItem.EmpSpiffAmt = parentItem.EmpSpiffAmt;
            if (childItem.EnforceSN != parentItem.EnforceSN) childItem.EnforceSN = parentItem.EnforceSN;
            if (childItem.Inactive != parentItem.Inactive) childItem.Inactive = parentItem.Inactive;
            if (childItem.InactiveLocked != parentItem.InactiveLocked) childItem.InactiveLocked = parentItem.InactiveLocked;
            if (childItem.InitialPrice != parentItem.InitialPrice) childItem.InitialPrice = parentItem.InitialPrice;
            if (childItem.InitialPriceLocked != parentItem.InitialPriceLocked) childItem.InitialPriceLocked = parentItem.InitialPriceLocked;
            if (childItem.InvWebFieldId != parentItem.InvWebFieldId) childItem.InvWebFieldId = parentItem.InvWebFieldId;
            if (childItem.IsARPayment != parentItem.IsARPayment) childItem.IsARPayment = parentItem.IsARPayment;
            if (childItem.IsFlashItem != parentItem.IsFlashItem) childItem.IsFlashItem = parentItem.IsFlashItem;
            if (childItem.IsFoodItem != parentItem.IsFoodItem) childItem.IsFoodItem = parentItem.IsFoodItem;
            if (childItem.IsKit != parentItem.IsKit) childItem.IsKit = parentItem.IsKit;
            if (childItem.IsNonInventory != parentItem.IsNonInventory) childItem.IsNonInventory = parentItem.IsNonInventory;
            if (childItem.IsPackage != parentItem.IsPackage) childItem.IsPackage = parentItem.IsPackage;
            if (childItem.IsStyleMainItem != parentItem.IsStyleMainItem) childItem.IsStyleMainItem = parentItem.IsStyleMainItem;
            if (childItem.IsTaxable != parentItem.IsTaxable) childItem.IsTaxable = parentItem.IsTaxable;
            if (childItem.IsUOMSubItem != parentItem.IsUOMSubItem) childItem.IsUOMSubItem = parentItem.IsUOMSubItem;
            if (childItem.IsWebItem != parentItem.IsWebItem) childItem.IsWebItem = parentItem.IsWebItem;
            if (childItem.IsWebOnly != parentItem.IsWebOnly) childItem.IsWebOnly = parentItem.IsWebOnly;
            childItem.Margin = parentItem.Margin;
            childItem.MarkupCost = parentItem.MarkupCost;
            childItem.MarkupCostMaintain = parentItem.MarkupCostMaintain;
            childItem.MarkupCostPerc = parentItem.MarkupCostPerc;
            childItem.Max = parentItem.Max;
            childItem.MfgPartNum = parentItem.MfgPartNum;
            childItem.Min = parentItem.Min;
            if (childItem.MinPrice != parentItem.MinPrice) childItem.MinPrice = parentItem.MinPrice;
            childItem.Msrp = parentItem.Msrp;
            childItem.Noncommission = parentItem.Noncommission;
            childItem.Nondiscount = parentItem.Nondiscount;
            childItem.NonReturnable = parentItem.NonReturnable;
            childItem.Notes = parentItem.Notes;
            childItem.NotesInternal = parentItem.NotesInternal;
            childItem.Price = parentItem.Price;
            childItem.PriceLevel1 = parentItem.PriceLevel1;
            childItem.PriceLevel2 = parentItem.PriceLevel2;
            childItem.PriceLevel3 = parentItem.PriceLevel3;
            childItem.PriceLevel4 = parentItem.PriceLevel4;
            childItem.PriceLevel5 = parentItem.PriceLevel5;
            childItem.PriceLocked = parentItem.PriceLocked;
            childItem.SellByWeight = parentItem.SellByWeight;
            childItem.SellByWeightUnit = parentItem.SellByWeightUnit;
            childItem.Size = parentItem.Size;
            childItem.TempQty = parentItem.TempQty;
            childItem.Udf1 = parentItem.Udf1;
            childItem.Udf2 = parentItem.Udf2;
            childItem.Udf3 = parentItem.Udf3;
            childItem.Udf4 = parentItem.Udf4;
            childItem.Udf5 = parentItem.Udf5;
            childItem.UOMDescription = parentItem.UOMDescription;
            childItem.UOMQtyMultiplyer = parentItem.UOMQtyMultiplyer;
            childItem.UseUnitOfMeasure = parentItem.UseUnitOfMeasure;
            childItem.UseUOMPrompt = parentItem.UseUOMPrompt;
            if (childItem.VendorItemNum != parentItem.VendorItemNum) childItem.VendorItemNum = parentItem.VendorItemNum;
        }
        /// <summary>
        /// Adds one to the cached item count of companyCode after an item is added. If the store
        /// has no cached entry, nothing happens, and GetCompanyInvCount will fetch a fresh count
        /// later. Any exception is swallowed, so the count can silently stay stale.
        /// </summary>
        public static void UpdateCompanyInvCount(Nullable<Int64> companyCode)
        {
            try
            {
                Predicate<cCompanyInv> pred = delegate (cCompanyInv pData) { return pData.CompanyCode == companyCode; };
                if (xMainForm.companyInvCounts == null) xMainForm.companyInvCounts = new List<cCompanyInv>();
                cCompanyInv myComInvCnt = xMainForm.companyInvCounts.Find(pred);
                if (myComInvCnt != null)
                {
                    myComInvCnt.TotalCount = myComInvCnt.TotalCount + 1;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Copies a head-office item's shop-facing fields onto newItem in vCompany. Department,
        /// category and vendor are found or created by name in that store, and their codes are set
        /// on newItem. It returns those three entities when they are added or modified, so the
        /// caller can save them; newItem itself is not in the list.
        /// </summary>
        public static EntityList<Entity> UpdateFranchiseeFields(IdeaBlade.Persistence.PersistenceManager pPersMgr, CompanyInfo vCompany, Inventory vInventory, Inventory newItem)
        {
            EntityList<Entity> retEntities = new EntityList<Entity>();

            Departments vDept = cDepartment.getCreate_Single(pPersMgr, vCompany.CompanyCode, vInventory.DepartmentName, QueryStrategy.Normal);
            if (cDepartment.isNullEntity(vDept) == false)
            {
                newItem.DepartmentCode = vDept.DepartmentCode;
                if (vDept.RowState == System.Data.DataRowState.Added || vDept.RowState == System.Data.DataRowState.Modified)
                    retEntities.Add(vDept);
            }
            Categories vCat = cCategory.getCreate_Single(pPersMgr, vCompany.CompanyCode, vInventory.CategoryName, QueryStrategy.Normal);
            if (cCategory.isNullEntity(vCat) == false)
            {
                newItem.CategoryCode = vCat.CategoryCode;
                // A category that has no department yet is tied to the department found above.
                if ( vCat.DepartmentCode == null ) vCat.DepartmentCode = vDept.DepartmentCode;
                if (vCat.RowState == System.Data.DataRowState.Added || vCat.RowState == System.Data.DataRowState.Modified)
                    retEntities.Add(vCat);
            }
            Vendor vVendor = cVendor.getCreate_Single(pPersMgr, vCompany.CompanyCode, vInventory.VendorName, QueryStrategy.Normal);
            if (cVendor.isNullEntity(vVendor) == false)
            {
                newItem.VendorCode = vVendor.VendorCode;
                if (vVendor.RowState == System.Data.DataRowState.Added || vVendor.RowState == System.Data.DataRowState.Modified)
                    retEntities.Add(vVendor);
            }
            if (newItem.Attribute != vInventory.Attribute) newItem.Attribute = vInventory.Attribute;
            if (newItem.Attribute2 != vInventory.Attribute2) newItem.Attribute2 = vInventory.Attribute2;
            if (newItem.Attribute2Locked != vInventory.Attribute2Locked) newItem.Attribute2Locked = vInventory.Attribute2Locked;
            if (newItem.AttributeLocked != vInventory.AttributeLocked) newItem.AttributeLocked = vInventory.AttributeLocked;

            // The cost comes from getPrice_Franchisee, so for level 0 or an unknown level it is
            // the head-office Price, not its Cost as in UpdateCorporateChildItem.
            Nullable<decimal> vPrice = getPrice_Franchisee(vInventory);
            if (newItem.Cost != vPrice) newItem.Cost = vPrice;
            if (newItem.CostLocked != vInventory.CostLocked) newItem.CostLocked = vInventory.CostLocked;

            if (newItem.Description != vInventory.Description) newItem.Description = vInventory.Description;
            if (newItem.Description2 != vInventory.Description2) newItem.Description2 = vInventory.Description2;
            if (newItem.Description2Locked != vInventory.Description2Locked) newItem.Description2Locked = vInventory.Description2Locked;
            if (newItem.Description3 != vInventory.Description3) newItem.Description3 = vInventory.Description3;
            if (newItem.Description3Locked != vInventory.Description3Locked) newItem.Description3Locked = vInventory.Description3Locked;
            if (newItem.Description4 != vInventory.Description4) newItem.Description4 = vInventory.Description4;
            if (newItem.Description4Locked != vInventory.Description4Locked) newItem.Description4Locked = vInventory.Description4Locked;
            if (newItem.DescriptionLocked != vInventory.DescriptionLocked) newItem.DescriptionLocked = vInventory.DescriptionLocked;

            if (newItem.Size != vInventory.Size) newItem.Size = vInventory.Size;
            if (newItem.SizeLocked != vInventory.SizeLocked) newItem.SizeLocked = vInventory.SizeLocked;

            if (newItem.Price != vInventory.Price) newItem.Price = vInventory.Price;
            if (newItem.PriceLevel1 != vInventory.PriceLevel1) newItem.PriceLevel1 = vInventory.PriceLevel1;
            if (newItem.PriceLevel2 != vInventory.PriceLevel2) newItem.PriceLevel2 = vInventory.PriceLevel2;
            if (newItem.PriceLevel3 != vInventory.PriceLevel3) newItem.PriceLevel3 = vInventory.PriceLevel3;
            if (newItem.PriceLevel4 != vInventory.PriceLevel4) newItem.PriceLevel4 = vInventory.PriceLevel4;
            if (newItem.PriceLevel5 != vInventory.PriceLevel5) newItem.PriceLevel5 = vInventory.PriceLevel5;

            return retEntities;
        }

        /// <summary>
        /// Copies only the cost, its lock and the six price fields from vInventory to newItem. The
        /// returned list is always empty, because no department, category or vendor is touched
        /// here.
        /// </summary>
        public static EntityList<Entity> UpdateFranchiseePrices(IdeaBlade.Persistence.PersistenceManager pPersMgr, CompanyInfo vCompany, Inventory vInventory, Inventory newItem)
        {
            EntityList<Entity> retEntities = new EntityList<Entity>();

            Nullable<decimal> vPrice = getPrice_Franchisee(vInventory);
            if (newItem.Cost != vPrice) newItem.Cost = vPrice;
            if (newItem.CostLocked != vInventory.CostLocked) newItem.CostLocked = vInventory.CostLocked;

            if (newItem.Price != vInventory.Price) newItem.Price = vInventory.Price;
            if (newItem.PriceLevel1 != vInventory.PriceLevel1) newItem.PriceLevel1 = vInventory.PriceLevel1;
            if (newItem.PriceLevel2 != vInventory.PriceLevel2) newItem.PriceLevel2 = vInventory.PriceLevel2;
            if (newItem.PriceLevel3 != vInventory.PriceLevel3) newItem.PriceLevel3 = vInventory.PriceLevel3;
            if (newItem.PriceLevel4 != vInventory.PriceLevel4) newItem.PriceLevel4 = vInventory.PriceLevel4;
            if (newItem.PriceLevel5 != vInventory.PriceLevel5) newItem.PriceLevel5 = vInventory.PriceLevel5;

            return retEntities;
        }

    }
}
