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
        /// Finds a new item code that is free in every store of the current head office, checking
        /// both item codes and barcodes, and returns it as a string. Returns an empty string when
        /// the head office has no stores.
        /// </summary>
        public static string GenerateNewSku(PersistenceManager pPersMgr, Nullable<Int64> excludeItemNum, QueryStrategy queryStrategy)
        {
            DateTime myStartTime = System.DateTime.Now; 
            string tempSKU = "";



            EntityList<CompanyInfo> tempList = new EntityList<CompanyInfo>();
            tempList.ReplaceRange( cPersistenceHelper.GetCompanyInfo_CorporateId(pPersMgr, ((CorporateInfo)cCommonUser.CurrentCorporateInfo).Id, queryStrategy));
            foreach (CompanyInfo vTemp in tempList)
            {
                // First pass asks every store for its own first free code and keeps the highest
                // numeric one. With an empty tempSKU the comparison starts from whatever
                // cConvert.ToDecimal gives for an empty string.
                string tempSKU2 = GenerateNewSku(pPersMgr, vTemp, excludeItemNum, queryStrategy);
                decimal vNew = cConvert.ToDecimal(tempSKU);
                decimal vTempA = cConvert.ToDecimal(tempSKU2);
                if (vTempA > vNew)
                {
                    tempSKU = tempSKU2;
                }
            }

            bool vRaised = true;
            while (vRaised)
            {
                vRaised = false;
                foreach (CompanyInfo vTemp in tempList)
                {
                    // Second pass restarts each store's search from the running maximum, so a code
                    // that is free in one store but taken in another is pushed past; the first pass
                    // alone can return a code another store already uses. A raise is checked again
                    // in every store, the earlier ones included.
                    string tempSKU2 = GenerateNewSku(pPersMgr, vTemp, tempSKU, excludeItemNum, queryStrategy);
                    decimal vNew = cConvert.ToDecimal(tempSKU);
                    decimal vTempA = cConvert.ToDecimal(tempSKU2);
                    if (vTempA > vNew)
                    {
                        tempSKU = tempSKU2;
                        vRaised = true;
                    }
                }
            }

            // Logs elapsed time since myStartTime for this search.
            cDebug.log_General("GenerateNewSku", myStartTime);
            return tempSKU;
        }

        /// <summary>
        /// Searches one store for a free code, starting at the store's item count plus 1000.
        /// Example: a store with 250 items starts at 1250 and counts up until neither an item nor a
        /// barcode holds that code. The loop has no upper bound; it ends only when a free code is
        /// found.
        /// </summary>
        public static string GenerateNewSku(PersistenceManager pPersMgr, CompanyInfo pCompany, Nullable<Int64> excludeItemNum, QueryStrategy queryStrategy)
        {
            string tempSKU = "";
            long nextSku = 0;
            long maxCount = 0;
            Nullable<Int64> vCompanyCode = ((CompanyInfo)pCompany).CompanyCode;
            nextSku = ((CompanyInfo)pCompany).Inventories.Count;
            maxCount = nextSku + 1000;
            bool myFound = false;
            while (myFound == false)
            {
                myFound = true;
                tempSKU = maxCount.ToString();

                Inventory existingItem = cPersistenceHelper.GetInventory_Single(pPersMgr, vCompanyCode, tempSKU, queryStrategy);
                if (existingItem != null) myFound = false;
                if (myFound == true)
                {
                    // A code already used as a barcode is also rejected; excludeItemNum is passed
                    // so the item being edited can keep its own barcode without blocking the code.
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
        /// Same search as the overload above but starts at pTempSku instead of count plus 1000, so
        /// a candidate found elsewhere is returned unchanged when this store also has it free.
        /// </summary>
        public static string GenerateNewSku(PersistenceManager pPersMgr, CompanyInfo pCompany, String pTempSku, Nullable<Int64> excludeItemNum, QueryStrategy queryStrategy)
        {
            string tempSKU = pTempSku;
            long maxCount = 0;
            Nullable<Int64> vCompanyCode = ((CompanyInfo)pCompany).CompanyCode;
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
        /// Same search as the per-store overload, run against the current user's store.
        /// </summary>
        public static string GenerateNewSku_Company(IdeaBlade.Persistence.PersistenceManager pPersMgr, Nullable<Int64> excludeItemNum, QueryStrategy queryStrategy)
        {
            string tempSKU = "";
            long nextSku = 0;
            long maxCount = 0;
            Nullable<Int64> vCompanyCode = ((CompanyInfo)cCommonUser.CurrentCompany).CompanyCode;
            nextSku = ((CompanyInfo)cCommonUser.CurrentCompany).Inventories.Count;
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
        /// Head-office variant: starts at the current store's item count plus 1000 but checks items
        /// and barcodes across the whole head office of the current user.
        /// </summary>
        public static string GenerateNewSku_Corporate(IdeaBlade.Persistence.PersistenceManager pPersMgr, Nullable<Int64> excludeItemNum, QueryStrategy queryStrategy)
        {
            long nextSku = 0;
            long maxCount = 0;
            Nullable<Int64> vCompanyCode = ((CompanyInfo)cCommonUser.CurrentCompany).CompanyCode;
            nextSku = ((CompanyInfo)cCommonUser.CurrentCompany).Inventories.Count;
            maxCount = nextSku + 1000;
            return GenerateNewSku_Corporate(pPersMgr, maxCount, excludeItemNum, queryStrategy);
        }

        /// <summary>
        /// Counts up from mGenSku until no item or barcode in the head office holds the code. The
        /// current user must be a CorporateUser or the cast throws.
        /// </summary>
        public static string GenerateNewSku_Corporate(IdeaBlade.Persistence.PersistenceManager pPersMgr, long mGenSku, Nullable<Int64> excludeItemNum, QueryStrategy queryStrategy)
        {
            string vNewSku = mGenSku.ToString();
            bool myFound = false;
            while (myFound == false)
            {
                myFound = true;
                vNewSku = mGenSku.ToString();

                Inventory existingItem = cPersistenceHelper.GetInventory_SingleCorp(pPersMgr, ((CorporateUser)cCommonUser.CurrentUser).CorporateId, vNewSku, queryStrategy);
                if (existingItem != null) myFound = false;
                if (myFound == true)
                {
                    Barcodes vBarCodes = cPersistenceHelper.GetBarcodes_SingleExistingCorp(pPersMgr, ((CorporateUser)cCommonUser.CurrentUser).CorporateId, excludeItemNum, vNewSku, queryStrategy);
                    if (vBarCodes != null) myFound = false;
                }
                if (myFound == true)
                {
                    break;
                }
                mGenSku = mGenSku + 1;
            }
            return vNewSku;
        }

        /// <summary>
        /// Returns a store's item count, asking the server only the first time per store code and
        /// keeping the answer in xMainForm.companyInvCounts for the rest of the session. Later
        /// values come from that list, so they grow only through UpdateCompanyInvCount.
        /// </summary>
        public static int GetCompanyInvCount(IdeaBlade.Persistence.PersistenceManager pPersMgr, Int64 companyCode)
        {
            int myRetCnt = 0;
            Predicate<cCompanyInv> pred = delegate (cCompanyInv pData) { return pData.CompanyCode == companyCode; };
            if (xMainForm.companyInvCounts == null) xMainForm.companyInvCounts = new List<cCompanyInv>();
            cCompanyInv myComInvCnt = xMainForm.companyInvCounts.Find(pred);
            if (myComInvCnt == null)
            {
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
        /// Returns the store items that copy the given head-office item, i.e. items whose CorpInvId
        /// is its ItemNum. The item's own store code is excluded so the head-office row never lists
        /// itself.
        /// </summary>
        public static EntityList<Inventory> getCorpChildItems(IdeaBlade.Persistence.PersistenceManager pPersMgr, Inventory bInventory, QueryStrategy queryStrategy)
        {
            EntityList<Inventory> tempList = new EntityList<Inventory>();

            RdbQuery myQuery = new RdbQuery(typeof(Inventory));
            myQuery.AddClause(InventoryDataRow.CorpInvIdEntityColumn, EntityQueryOp.EQ, ((InventoryDataRow)bInventory).ItemNum);
            myQuery.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.NE, ((InventoryDataRow)bInventory).CompanyCode);

            tempList.ReplaceRange( pPersMgr.GetEntities<Inventory>(myQuery, queryStrategy));

            return tempList;

        }

        /// <summary>
        /// Gets the next code from the server for one store, starting from nextSku, and saves it as
        /// the last created code in user settings so the next call starts from there.
        /// </summary>
        public static Int64 GetNewSku(IdeaBlade.Persistence.PersistenceManager pPersMgr, CompanyInfo pCompany, Int64 nextSku)
        {
            DateTime myStartTime = System.DateTime.Now;

            nextSku = (long)pPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(Inventory.getNextSku), new object[] { (((CompanyInfo)pCompany).CompanyCode), (nextSku)});
            InvSettings.Default.LastSysCreatedSku = cConvert.ToString(nextSku);
            InvSettings.Default.Save();

            return nextSku;
        }
        public static Int64 GetNewSku(IdeaBlade.Persistence.PersistenceManager pPersMgr, Nullable<Int64> corpId, Nullable<Int64> companyCode)
        {
            DateTime myStartTime = System.DateTime.Now;
            Int64 nextSku = 0;
            // With the non-short-circuit | this condition is true for any value, so the stored
            // setting is always converted; an unset setting reaches cConvert.ToInt64 as is.
            if (InvSettings.Default.LastSysCreatedSku != null | InvSettings.Default.LastSysCreatedSku != "")
                nextSku = cConvert.ToInt64(InvSettings.Default.LastSysCreatedSku);

            // Server works out the next code from the store, the starting value and the head
            // office; the result is written back to settings before returning.
            nextSku = (long)pPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(Inventory.getNextSku2), new object[] { (companyCode), (nextSku), (corpId) });
            InvSettings.Default.LastSysCreatedSku = cConvert.ToString(nextSku);
            InvSettings.Default.Save();

            return nextSku;
        }

        /// <summary>
        /// Finds the highest next code over all stores of the head office, starting from the saved
        /// last code, then each store's item count, then each store's server answer.
        /// </summary>
        public static Int64 GetNewSku_Local(IdeaBlade.Persistence.PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            DateTime myStartTime = System.DateTime.Now;
            long newSku = 0;
            if (InvSettings.Default.LastSysCreatedSku != null | InvSettings.Default.LastSysCreatedSku != "")
                newSku = cConvert.ToInt64(InvSettings.Default.LastSysCreatedSku);

            EntityList<CompanyInfo> localItems = new EntityList<CompanyInfo>();
            localItems.ReplaceRange( cPersistenceHelper.GetCompanyInfo_CorporateId(pPersMgr, ((CorporateInfo)cCommonUser.CurrentCorporateInfo).Id, queryStrategy));
            foreach (CompanyInfo vTemp in localItems)
            {
                int tempInvCount = GetCompanyInvCount(pPersMgr, ((CompanyInfo)vTemp).CompanyCode);
                long tempCount = cConvert.ToInt64(tempInvCount);
                if (tempInvCount > newSku)
                {
                    newSku = tempInvCount;
                }
                long tempNewSku = GetNewSku_Local(pPersMgr, vTemp, newSku);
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
                foreach (CompanyInfo vTemp in localItems)
                {
                    long tempNewSku = GetNewSku_Local(pPersMgr, vTemp, newSku);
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
        /// Gets a code from the server, then counts up while this store already has an item with
        /// that code.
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
                query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, ((CompanyInfo)pCompany).CompanyCode);
                query.AddClause(InventoryDataRow.SkuEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, SkuCode);
                Inventory list01 = pPersMgr.GetEntity<Inventory>(query, QueryStrategy.Normal);
                // A null result, a null entity or a row without a store code all count as free,
                // which ends the loop.
                if (isNullEntity(list01))
                    mCheckSku = false;
                else
                    nextSku = nextSku + 1;
            } while (mCheckSku == true);

            return (nextSku);
        }
        /// <summary>
        /// Returns the item's price at the head office's franchisee price level 1 to 5. Any other
        /// level, and any failure while reading it, fall back to the plain Price.
        /// </summary>
        public static Nullable<decimal> getPrice_Franchisee(Inventory pItem)
        {
            Nullable<decimal> tempRetValue;
            try
            {
                tempRetValue = null;
                switch (cConvert.ToInt(((CorporateInfo)cCommonUser.CurrentCorporateInfo).FranchiseePriceLevel))
                {
                    case 1:
                        tempRetValue = ((InventoryDataRow)pItem).PriceLevel1;
                        break;
                    case 2:
                        tempRetValue = ((InventoryDataRow)pItem).PriceLevel2;
                        break;
                    case 3:
                        tempRetValue = ((InventoryDataRow)pItem).PriceLevel3;
                        break;
                    case 4:
                        tempRetValue = ((InventoryDataRow)pItem).PriceLevel4;
                        break;
                    case 5:
                        tempRetValue = ((InventoryDataRow)pItem).PriceLevel5;
                        break;
                    default:
                        tempRetValue = ((InventoryDataRow)pItem).Price;
                        break;
                }
            }
            catch
            {
                tempRetValue = ((InventoryDataRow)pItem).Price;
            }

            return tempRetValue;
        }


        /// <summary>
        /// Treats null, a DevForce null entity and an item without a store code alike as "no item".
        /// </summary>
        public static bool isNullEntity(Inventory pItem)
        {
            if (pItem == null) return true;
            else if (((Inventory)pItem).IsNullEntity) return true;
            else if (((InventoryDataRow)pItem).CompanyCode == null) return true;

            return false;
        }

        /// <summary>
        /// Pushes locked head-office prices for one store's head-office items down to all copying
        /// store items, 1000 items a page so a large list is not loaded at once. Changes are only
        /// made in the persistence manager; nothing here saves them.
        /// </summary>
        public static void PushPrices_All(IdeaBlade.Persistence.PersistenceManager pPersMgr, Nullable<Int64> companyCode)
        {
            cProgressBox.Show();
            cProgressBox.UpdateProgress(0, 1, "Pushing Prices");

            EntityList<Inventory> list01 = new EntityList<Inventory>();
            RdbQuery query01 = new RdbQuery(typeof(Inventory));
            query01.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            // Only rows with a head-office id and PriceLocked true are pushed.
            query01.AddClause(InventoryDataRow.CorporateIdEntityColumn, EntityQueryOp.NE, null);
            query01.AddClause(InventoryDataRow.PriceLockedEntityColumn, EntityQueryOp.EQ, true); 

            PagedRdbQuery query = new PagedRdbQuery(query01)
            {
                PageSize = 1000,
                PagesShouldOverlap = false
            };

            list01.ReplaceRange(pPersMgr.GetEntities<Inventory>(query, QueryStrategy.Normal));

            // The first page is handled before the loop because IsLastPage is tested only after a
            // page has been read.
            PushPrices_Page(pPersMgr, companyCode, list01, query.CurrentPage);

            while (query.IsLastPage == false)
            {
                query.NextPage();
                list01.ReplaceRange(pPersMgr.GetEntities<Inventory>(query, QueryStrategy.Normal));
                PushPrices_Page(pPersMgr, companyCode, list01, query.CurrentPage);
            }
            cProgressBox.UpdateProgress(1, 1, "Pushing Prices");
            cProgressBox.Close();

        }
        /// <summary>
        /// Copies Price and PriceLocked from each head-office item to its store copies, updating
        /// the progress box per item. Values are assigned only when they differ, so unchanged rows
        /// stay unmodified.
        /// </summary>
        public static void PushPrices_Page(IdeaBlade.Persistence.PersistenceManager pPersMgr, Nullable<Int64> companyCode, EntityList<Inventory> list01, int pageId = 1)
        {
            int vCounter = 0;
            int totalItems = list01.Count();
            EntityList<Inventory> tempList02 = new EntityList<Inventory>();
            foreach (Inventory vTemp01 in list01)
            {
                vCounter++;
                cProgressBox.UpdateProgress(vCounter, totalItems, string.Format("Pushing Prices, Page {0}", pageId)); 

                Inventory vCorpItem = (Inventory)vTemp01;

                tempList02.ReplaceRange( getCorpChildItems(pPersMgr, vCorpItem, QueryStrategy.Normal));
                foreach (Inventory vTemp02 in tempList02)
                {
                    // Price is copied only while the head-office item is locked; the lock flag
                    // itself is always brought in line.
                    if (vTemp02.Price != vCorpItem.Price && vCorpItem.PriceLocked == true ) vTemp02.Price = vCorpItem.Price;
                    if (vTemp02.PriceLocked != vCorpItem.PriceLocked) vTemp02.PriceLocked = vCorpItem.PriceLocked;
                }
            }            
        }



        /// <summary>
        /// Copies head-office item details into a store copy. The copy is linked back through
        /// CorpInvId and loses its own CorporateId, which keeps it out of the head-office rows that
        /// PushPrices_All reads.
        /// </summary>
        public static void UpdateCorporateChildItem(IdeaBlade.Persistence.PersistenceManager pPersMgr, Inventory parentItem, Inventory childItem)
        {

            decimal vPrice;

            // copy the fields from parent to child
            if (((InventoryDataRow)childItem).AllowSales != ((InventoryDataRow)parentItem).AllowSales) ((InventoryDataRow)childItem).AllowSales = ((InventoryDataRow)parentItem).AllowSales;
            if (((InventoryDataRow)childItem).AllowSalesOrder != ((InventoryDataRow)parentItem).AllowSalesOrder) ((InventoryDataRow)childItem).AllowSalesOrder = ((InventoryDataRow)parentItem).AllowSalesOrder;
            if (((InventoryDataRow)childItem).AllowServiceOrder != ((InventoryDataRow)parentItem).AllowServiceOrder) ((InventoryDataRow)childItem).AllowServiceOrder = ((InventoryDataRow)parentItem).AllowServiceOrder;
            if (((InventoryDataRow)childItem).AllowStorePrice != ((InventoryDataRow)parentItem).AllowStorePrice) ((InventoryDataRow)childItem).AllowStorePrice = ((InventoryDataRow)parentItem).AllowStorePrice;
            if (((InventoryDataRow)childItem).ApplyRestockingFee != ((InventoryDataRow)parentItem).ApplyRestockingFee) ((InventoryDataRow)childItem).ApplyRestockingFee = ((InventoryDataRow)parentItem).ApplyRestockingFee;
            if (((InventoryDataRow)childItem).Attribute != ((InventoryDataRow)parentItem).Attribute) ((InventoryDataRow)childItem).Attribute = ((InventoryDataRow)parentItem).Attribute;
            if (((InventoryDataRow)childItem).Attribute2 != ((InventoryDataRow)parentItem).Attribute2) ((InventoryDataRow)childItem).Attribute2 = ((InventoryDataRow)parentItem).Attribute2;
            if (((InventoryDataRow)childItem).CorpInvId != ((InventoryDataRow)parentItem).ItemNum) ((InventoryDataRow)childItem).CorpInvId = ((InventoryDataRow)parentItem).ItemNum;
            if (((InventoryDataRow)childItem).CorporateId != null) ((InventoryDataRow)childItem).CorporateId = null;

            // Store cost is the head-office price at the franchisee price level, with level 0 or
            // any unknown level meaning the head-office cost. If reading the level throws, the
            // cost set just above stays.
            vPrice = cConvert.ToDecimal(((InventoryDataRow)parentItem).Cost);
            try
            {
                switch (cConvert.ToInt(((CorporateInfo)cCommonUser.CurrentCorporateInfo).FranchiseePriceLevel))
                {
                    case 0:
                        vPrice = cConvert.ToDecimal(((InventoryDataRow)parentItem).Cost);
                        break;
                    case 1:
                        vPrice = cConvert.ToDecimal(((InventoryDataRow)parentItem).PriceLevel1);
                        break;
                    case 2:
                        vPrice = cConvert.ToDecimal(((InventoryDataRow)parentItem).PriceLevel2);
                        break;
                    case 3:
                        vPrice = cConvert.ToDecimal(((InventoryDataRow)parentItem).PriceLevel3);
                        break;
                    case 4:
                        vPrice = cConvert.ToDecimal(((InventoryDataRow)parentItem).PriceLevel4);
                        break;
                    case 5:
                        vPrice = cConvert.ToDecimal(((InventoryDataRow)parentItem).PriceLevel5);
                        break;
                    default:
                        vPrice = cConvert.ToDecimal(((InventoryDataRow)parentItem).Cost);
                        break;
                }
            }
            catch
            { }
            if (((InventoryDataRow)childItem).Cost != vPrice) ((InventoryDataRow)childItem).Cost = vPrice;
            if (((InventoryDataRow)childItem).DefaultReturnType != ((InventoryDataRow)parentItem).DefaultReturnType) ((InventoryDataRow)childItem).DefaultReturnType = ((InventoryDataRow)parentItem).DefaultReturnType;
            if (((InventoryDataRow)childItem).Description != ((InventoryDataRow)parentItem).Description) ((InventoryDataRow)childItem).Description = ((InventoryDataRow)parentItem).Description;
            if (((InventoryDataRow)childItem).Description2 != ((InventoryDataRow)parentItem).Description2) ((InventoryDataRow)childItem).Description2 = ((InventoryDataRow)parentItem).Description2;
            if (((InventoryDataRow)childItem).Description3 != ((InventoryDataRow)parentItem).Description3) ((InventoryDataRow)childItem).Description3 = ((InventoryDataRow)parentItem).Description3;
            if (((InventoryDataRow)childItem).Description4 != ((InventoryDataRow)parentItem).Description4) ((InventoryDataRow)childItem).Description4 = ((InventoryDataRow)parentItem).Description4;
            if (((InventoryDataRow)childItem).EmpSpiffAmt != ((InventoryDataRow)parentItem).EmpSpiffAmt) ((InventoryDataRow)childItem).EmpSpiffAmt = ((InventoryDataRow)parentItem).EmpSpiffAmt;
            if (((InventoryDataRow)childItem).EnforceSN != ((InventoryDataRow)parentItem).EnforceSN) ((InventoryDataRow)childItem).EnforceSN = ((InventoryDataRow)parentItem).EnforceSN;
            if (((InventoryDataRow)childItem).Inactive != ((InventoryDataRow)parentItem).Inactive) ((InventoryDataRow)childItem).Inactive = ((InventoryDataRow)parentItem).Inactive;
            if (((InventoryDataRow)childItem).InactiveLocked != ((InventoryDataRow)parentItem).InactiveLocked) ((InventoryDataRow)childItem).InactiveLocked = ((InventoryDataRow)parentItem).InactiveLocked;
            if (((InventoryDataRow)childItem).InitialPrice != ((InventoryDataRow)parentItem).InitialPrice) ((InventoryDataRow)childItem).InitialPrice = ((InventoryDataRow)parentItem).InitialPrice;
            if (((InventoryDataRow)childItem).InitialPriceLocked != ((InventoryDataRow)parentItem).InitialPriceLocked) ((InventoryDataRow)childItem).InitialPriceLocked = ((InventoryDataRow)parentItem).InitialPriceLocked;
            if (((InventoryDataRow)childItem).InvWebFieldId != ((InventoryDataRow)parentItem).InvWebFieldId) ((InventoryDataRow)childItem).InvWebFieldId = ((InventoryDataRow)parentItem).InvWebFieldId;
            if (((InventoryDataRow)childItem).IsARPayment != ((InventoryDataRow)parentItem).IsARPayment) ((InventoryDataRow)childItem).IsARPayment = ((InventoryDataRow)parentItem).IsARPayment;
            if (((InventoryDataRow)childItem).IsFlashItem != ((InventoryDataRow)parentItem).IsFlashItem) ((InventoryDataRow)childItem).IsFlashItem = ((InventoryDataRow)parentItem).IsFlashItem;
            if (((InventoryDataRow)childItem).IsFoodItem != ((InventoryDataRow)parentItem).IsFoodItem) ((InventoryDataRow)childItem).IsFoodItem = ((InventoryDataRow)parentItem).IsFoodItem;
            if (((InventoryDataRow)childItem).IsKit != ((InventoryDataRow)parentItem).IsKit) ((InventoryDataRow)childItem).IsKit = ((InventoryDataRow)parentItem).IsKit;
            if (((InventoryDataRow)childItem).IsNonInventory != ((InventoryDataRow)parentItem).IsNonInventory) ((InventoryDataRow)childItem).IsNonInventory = ((InventoryDataRow)parentItem).IsNonInventory;
            if (((InventoryDataRow)childItem).IsPackage != ((InventoryDataRow)parentItem).IsPackage) ((InventoryDataRow)childItem).IsPackage = ((InventoryDataRow)parentItem).IsPackage;
            if (((InventoryDataRow)childItem).IsStyleMainItem != ((InventoryDataRow)parentItem).IsStyleMainItem) ((InventoryDataRow)childItem).IsStyleMainItem = ((InventoryDataRow)parentItem).IsStyleMainItem;
            if (((InventoryDataRow)childItem).IsTaxable != ((InventoryDataRow)parentItem).IsTaxable) ((InventoryDataRow)childItem).IsTaxable = ((InventoryDataRow)parentItem).IsTaxable;
            if (((InventoryDataRow)childItem).IsUOMSubItem != ((InventoryDataRow)parentItem).IsUOMSubItem) ((InventoryDataRow)childItem).IsUOMSubItem = ((InventoryDataRow)parentItem).IsUOMSubItem;
            if (((InventoryDataRow)childItem).IsWebItem != ((InventoryDataRow)parentItem).IsWebItem) ((InventoryDataRow)childItem).IsWebItem = ((InventoryDataRow)parentItem).IsWebItem;
            if (((InventoryDataRow)childItem).IsWebOnly != ((InventoryDataRow)parentItem).IsWebOnly) ((InventoryDataRow)childItem).IsWebOnly = ((InventoryDataRow)parentItem).IsWebOnly;
            ((InventoryDataRow)childItem).Margin = ((InventoryDataRow)parentItem).Margin;
            ((InventoryDataRow)childItem).MarkupCost = ((InventoryDataRow)parentItem).MarkupCost;
            ((InventoryDataRow)childItem).MarkupCostMaintain = ((InventoryDataRow)parentItem).MarkupCostMaintain;
            ((InventoryDataRow)childItem).MarkupCostPerc = ((InventoryDataRow)parentItem).MarkupCostPerc;
            ((InventoryDataRow)childItem).Max = ((InventoryDataRow)parentItem).Max;
            ((InventoryDataRow)childItem).MfgPartNum = ((InventoryDataRow)parentItem).MfgPartNum;
            ((InventoryDataRow)childItem).Min = ((InventoryDataRow)parentItem).Min;
            if (((InventoryDataRow)childItem).MinPrice != ((InventoryDataRow)parentItem).MinPrice) ((InventoryDataRow)childItem).MinPrice = ((InventoryDataRow)parentItem).MinPrice;
            ((InventoryDataRow)childItem).Msrp = ((InventoryDataRow)parentItem).Msrp;
            ((InventoryDataRow)childItem).Noncommission = ((InventoryDataRow)parentItem).Noncommission;
            ((InventoryDataRow)childItem).Nondiscount = ((InventoryDataRow)parentItem).Nondiscount;
            ((InventoryDataRow)childItem).NonReturnable = ((InventoryDataRow)parentItem).NonReturnable;
            ((InventoryDataRow)childItem).Notes = ((InventoryDataRow)parentItem).Notes;
            ((InventoryDataRow)childItem).NotesInternal = ((InventoryDataRow)parentItem).NotesInternal;
            ((InventoryDataRow)childItem).Price = ((InventoryDataRow)parentItem).Price;
            ((InventoryDataRow)childItem).PriceLevel1 = ((InventoryDataRow)parentItem).PriceLevel1;
            ((InventoryDataRow)childItem).PriceLevel2 = ((InventoryDataRow)parentItem).PriceLevel2;
            ((InventoryDataRow)childItem).PriceLevel3 = ((InventoryDataRow)parentItem).PriceLevel3;
            ((InventoryDataRow)childItem).PriceLevel4 = ((InventoryDataRow)parentItem).PriceLevel4;
            ((InventoryDataRow)childItem).PriceLevel5 = ((InventoryDataRow)parentItem).PriceLevel5;
            ((InventoryDataRow)childItem).PriceLocked = ((InventoryDataRow)parentItem).PriceLocked;
            ((InventoryDataRow)childItem).SellByWeight = ((InventoryDataRow)parentItem).SellByWeight;
            ((InventoryDataRow)childItem).SellByWeightUnit = ((InventoryDataRow)parentItem).SellByWeightUnit;
            ((InventoryDataRow)childItem).Size = ((InventoryDataRow)parentItem).Size;
            ((InventoryDataRow)childItem).TempQty = ((InventoryDataRow)parentItem).TempQty;
            ((InventoryDataRow)childItem).Udf1 = ((InventoryDataRow)parentItem).Udf1;
            ((InventoryDataRow)childItem).Udf2 = ((InventoryDataRow)parentItem).Udf2;
            ((InventoryDataRow)childItem).Udf3 = ((InventoryDataRow)parentItem).Udf3;
            ((InventoryDataRow)childItem).Udf4 = ((InventoryDataRow)parentItem).Udf4;
            ((InventoryDataRow)childItem).Udf5 = ((InventoryDataRow)parentItem).Udf5;
            ((InventoryDataRow)childItem).UOMDescription = ((InventoryDataRow)parentItem).UOMDescription;
            ((InventoryDataRow)childItem).UOMQtyMultiplyer = ((InventoryDataRow)parentItem).UOMQtyMultiplyer;
            ((InventoryDataRow)childItem).UseUnitOfMeasure = ((InventoryDataRow)parentItem).UseUnitOfMeasure;
            ((InventoryDataRow)childItem).UseUOMPrompt = ((InventoryDataRow)parentItem).UseUOMPrompt;
            if (((InventoryDataRow)childItem).VendorItemNum != ((InventoryDataRow)parentItem).VendorItemNum) ((InventoryDataRow)childItem).VendorItemNum = ((InventoryDataRow)parentItem).VendorItemNum;
        }
        /// <summary>
        /// Adds one to the cached item count of a store after an item is created. Stores not yet
        /// cached are left alone, since their first GetCompanyInvCount call reads the real count.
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
        /// Fills a store item from a head-office item, mapping department, category and vendor by
        /// name into the store, creating them when needed. Returns only those of them that were
        /// added or changed, so the caller can save them with the item.
        /// </summary>
        public static EntityList<Entity> UpdateFranchiseeFields(IdeaBlade.Persistence.PersistenceManager pPersMgr, CompanyInfo vCompany, Inventory vInventory, Inventory newItem)
        {
            EntityList<Entity> retEntities = new EntityList<Entity>();

            Departments vDept = cDepartment.getCreate_Single(pPersMgr, vCompany.CompanyCode, vInventory.DepartmentName, QueryStrategy.Normal);
            if (cDepartment.isNullEntity(vDept) == false)
            {
                ((InventoryDataRow)newItem).DepartmentCode = ((DepartmentsDataRow)vDept).DepartmentCode;
                if (vDept.RowState == System.Data.DataRowState.Added || vDept.RowState == System.Data.DataRowState.Modified)
                    retEntities.Add(vDept);
            }
            Categories vCat = cCategory.getCreate_Single(pPersMgr, vCompany.CompanyCode, vInventory.CategoryName, QueryStrategy.Normal);
            if (cCategory.isNullEntity(vCat) == false)
            {
                ((InventoryDataRow)newItem).CategoryCode = ((CategoriesDataRow)vCat).CategoryCode;
                // A category without a department takes the store department found above; this
                // reads vDept even when that lookup gave a null entity.
                if ( ((CategoriesDataRow)vCat).DepartmentCode == null ) ((CategoriesDataRow)vCat).DepartmentCode = ((DepartmentsDataRow)vDept).DepartmentCode;
                if (vCat.RowState == System.Data.DataRowState.Added || vCat.RowState == System.Data.DataRowState.Modified)
                    retEntities.Add(vCat);
            }
            Vendor vVendor = cVendor.getCreate_Single(pPersMgr, vCompany.CompanyCode, vInventory.VendorName, QueryStrategy.Normal);
            if (cVendor.isNullEntity(vVendor) == false)
            {
                ((InventoryDataRow)newItem).VendorCode = ((VendorDataRow)vVendor).VendorCode;
                if (vVendor.RowState == System.Data.DataRowState.Added || vVendor.RowState == System.Data.DataRowState.Modified)
                    retEntities.Add(vVendor);
            }
            if (((InventoryDataRow)newItem).Attribute != ((InventoryDataRow)vInventory).Attribute) ((InventoryDataRow)newItem).Attribute = ((InventoryDataRow)vInventory).Attribute;
            if (((InventoryDataRow)newItem).Attribute2 != ((InventoryDataRow)vInventory).Attribute2) ((InventoryDataRow)newItem).Attribute2 = ((InventoryDataRow)vInventory).Attribute2;
            if (((InventoryDataRow)newItem).Attribute2Locked != ((InventoryDataRow)vInventory).Attribute2Locked) ((InventoryDataRow)newItem).Attribute2Locked = ((InventoryDataRow)vInventory).Attribute2Locked;
            if (((InventoryDataRow)newItem).AttributeLocked != ((InventoryDataRow)vInventory).AttributeLocked) ((InventoryDataRow)newItem).AttributeLocked = ((InventoryDataRow)vInventory).AttributeLocked;

            // Store cost is the head-office price at the franchisee level, not the head-office
            // cost.
            Nullable<decimal> vPrice = getPrice_Franchisee(vInventory);
            if (((InventoryDataRow)newItem).Cost != vPrice) ((InventoryDataRow)newItem).Cost = vPrice;
            if (((InventoryDataRow)newItem).CostLocked != ((InventoryDataRow)vInventory).CostLocked) ((InventoryDataRow)newItem).CostLocked = ((InventoryDataRow)vInventory).CostLocked;

            if (((InventoryDataRow)newItem).Description != ((InventoryDataRow)vInventory).Description) ((InventoryDataRow)newItem).Description = ((InventoryDataRow)vInventory).Description;
            if (((InventoryDataRow)newItem).Description2 != ((InventoryDataRow)vInventory).Description2) ((InventoryDataRow)newItem).Description2 = ((InventoryDataRow)vInventory).Description2;
            if (((InventoryDataRow)newItem).Description2Locked != ((InventoryDataRow)vInventory).Description2Locked) ((InventoryDataRow)newItem).Description2Locked = ((InventoryDataRow)vInventory).Description2Locked;
            if (((InventoryDataRow)newItem).Description3 != ((InventoryDataRow)vInventory).Description3) ((InventoryDataRow)newItem).Description3 = ((InventoryDataRow)vInventory).Description3;
            if (((InventoryDataRow)newItem).Description3Locked != ((InventoryDataRow)vInventory).Description3Locked) ((InventoryDataRow)newItem).Description3Locked = ((InventoryDataRow)vInventory).Description3Locked;
            if (((InventoryDataRow)newItem).Description4 != ((InventoryDataRow)vInventory).Description4) ((InventoryDataRow)newItem).Description4 = ((InventoryDataRow)vInventory).Description4;
            if (((InventoryDataRow)newItem).Description4Locked != ((InventoryDataRow)vInventory).Description4Locked) ((InventoryDataRow)newItem).Description4Locked = ((InventoryDataRow)vInventory).Description4Locked;
            if (((InventoryDataRow)newItem).DescriptionLocked != ((InventoryDataRow)vInventory).DescriptionLocked) ((InventoryDataRow)newItem).DescriptionLocked = ((InventoryDataRow)vInventory).DescriptionLocked;

            if (((InventoryDataRow)newItem).Size != ((InventoryDataRow)vInventory).Size) ((InventoryDataRow)newItem).Size = ((InventoryDataRow)vInventory).Size;
            if (((InventoryDataRow)newItem).SizeLocked != ((InventoryDataRow)vInventory).SizeLocked) ((InventoryDataRow)newItem).SizeLocked = ((InventoryDataRow)vInventory).SizeLocked;

            if (((InventoryDataRow)newItem).Price != ((InventoryDataRow)vInventory).Price) ((InventoryDataRow)newItem).Price = ((InventoryDataRow)vInventory).Price;
            if (((InventoryDataRow)newItem).PriceLevel1 != ((InventoryDataRow)vInventory).PriceLevel1) ((InventoryDataRow)newItem).PriceLevel1 = ((InventoryDataRow)vInventory).PriceLevel1;
            if (((InventoryDataRow)newItem).PriceLevel2 != ((InventoryDataRow)vInventory).PriceLevel2) ((InventoryDataRow)newItem).PriceLevel2 = ((InventoryDataRow)vInventory).PriceLevel2;
            if (((InventoryDataRow)newItem).PriceLevel3 != ((InventoryDataRow)vInventory).PriceLevel3) ((InventoryDataRow)newItem).PriceLevel3 = ((InventoryDataRow)vInventory).PriceLevel3;
            if (((InventoryDataRow)newItem).PriceLevel4 != ((InventoryDataRow)vInventory).PriceLevel4) ((InventoryDataRow)newItem).PriceLevel4 = ((InventoryDataRow)vInventory).PriceLevel4;
            if (((InventoryDataRow)newItem).PriceLevel5 != ((InventoryDataRow)vInventory).PriceLevel5) ((InventoryDataRow)newItem).PriceLevel5 = ((InventoryDataRow)vInventory).PriceLevel5;

            return retEntities;
        }

        /// <summary>
        /// Price-only part of UpdateFranchiseeFields: sets cost from the franchisee level and
        /// copies price levels. The returned list is always empty; it keeps the same shape as
        /// UpdateFranchiseeFields.
        /// </summary>
        public static EntityList<Entity> UpdateFranchiseePrices(IdeaBlade.Persistence.PersistenceManager pPersMgr, CompanyInfo vCompany, Inventory vInventory, Inventory newItem)
        {
            EntityList<Entity> retEntities = new EntityList<Entity>();

            Nullable<decimal> vPrice = getPrice_Franchisee(vInventory);
            if (((InventoryDataRow)newItem).Cost != vPrice) ((InventoryDataRow)newItem).Cost = vPrice;
            if (((InventoryDataRow)newItem).CostLocked != ((InventoryDataRow)vInventory).CostLocked) ((InventoryDataRow)newItem).CostLocked = ((InventoryDataRow)vInventory).CostLocked;

            if (((InventoryDataRow)newItem).Price != ((InventoryDataRow)vInventory).Price) ((InventoryDataRow)newItem).Price = ((InventoryDataRow)vInventory).Price;
            if (((InventoryDataRow)newItem).PriceLevel1 != ((InventoryDataRow)vInventory).PriceLevel1) ((InventoryDataRow)newItem).PriceLevel1 = ((InventoryDataRow)vInventory).PriceLevel1;
            if (((InventoryDataRow)newItem).PriceLevel2 != ((InventoryDataRow)vInventory).PriceLevel2) ((InventoryDataRow)newItem).PriceLevel2 = ((InventoryDataRow)vInventory).PriceLevel2;
            if (((InventoryDataRow)newItem).PriceLevel3 != ((InventoryDataRow)vInventory).PriceLevel3) ((InventoryDataRow)newItem).PriceLevel3 = ((InventoryDataRow)vInventory).PriceLevel3;
            if (((InventoryDataRow)newItem).PriceLevel4 != ((InventoryDataRow)vInventory).PriceLevel4) ((InventoryDataRow)newItem).PriceLevel4 = ((InventoryDataRow)vInventory).PriceLevel4;
            if (((InventoryDataRow)newItem).PriceLevel5 != ((InventoryDataRow)vInventory).PriceLevel5) ((InventoryDataRow)newItem).PriceLevel5 = ((InventoryDataRow)vInventory).PriceLevel5;

            return retEntities;
        }

    }
}
