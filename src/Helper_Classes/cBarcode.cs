/*
 * Looks up, creates and tests Barcodes entities for one inventory item, taking company code,
 * corporate id and item number from the Inventory passed in. The SKU overload of CreateNewBarcode
 * trims the SKU and hands it to the general overload.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FranchiseLens.Helper_Classes
{
    public class cBarcode
    {
        /// <summary>
        /// The item's barcode with that text, or the null entity.
        /// </summary>
        public static Barcodes get_Single(PersistenceManager pPersMgr, Inventory pItem, string barcode)
        {
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, pItem.CompanyCode);
            query.AddClause(BarcodesDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pItem.ItemNum);
            // The barcode text is matched exactly as given, without trimming.
            query.AddClause(BarcodesDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, barcode);
            return pPersMgr.GetEntity<Barcodes>(query, QueryStrategy.Normal);
        }

        /// <summary>
        /// The item's default barcode: its SKU.
        /// </summary>
        public static Barcodes CreateNewBarcode(PersistenceManager pPersMgr, Inventory pItem)
        {
            // A null SKU becomes "", so the default barcode is then an empty string.
            return CreateNewBarcode(pPersMgr, pItem, cString.Trim(pItem.Sku));
        }

        public static Barcodes CreateNewBarcode(PersistenceManager pPersMgr, Inventory pItem, string barcode)
        {
            return Barcodes.Create(pPersMgr, pItem.CompanyCode, pItem.CorporateId, pItem.ItemNum, barcode);
        }

        public static bool isNullEntity(Barcodes pItem)
        {
            // Treats both a C# null and the manager's null entity, which get_Single can return, as
            // missing.
            return pItem == null || pItem.IsNullEntity;
        }
    }
}
