/*
 * Calls cInventory's static methods directly against the persistence manager and seeded rows, with
 * no forms open. The tests insert Inventory and Barcodes rows to take up SKUs, then check which
 * SKU each generator picks. They also check that a company's inventory count is cached until it is
 * refreshed. The rest checks how a corporate item is copied into franchisee child items under the
 * corporation's FranchiseePriceLevel, both in memory and as added related rows.
 */
using System.Linq;
using FranchiseLens.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using NUnit.Framework;

namespace FranchiseLens.Tests
{
    /// <summary>
    /// The public inventory calls of cInventory: SKU generation, franchisee prices, pushes to child items.
    /// </summary>
    public class InventoryCallTests : TestBase
    {
        /// <summary>
        /// A SKU counts as free only when no item and no barcode in any of the three companies
        /// holds it; this is used where the exact value depends on which company the search
        /// reaches.
        /// </summary>
        private bool IsFreeEverywhere(string sku)
        {
            foreach (long company in new long[] { 10, 20, 30 })
            {
                if (cPersistenceHelper.GetInventory_Single(pm, company, sku, QueryStrategy.Normal) != null) return false;
                if (cPersistenceHelper.GetBarcodes_SingleExisting(pm, company, null, sku) != null) return false;
            }
            return true;
        }

        [Test]
        public void SkuGenerationSkipsSkusHeldByItemsAndBarcodes()
        {
            // Each inserted barcode blocks the next candidate: barcode 1003 in company 30 moves
            // the result from 1003 to 1004.
            Assert.That(cInventory.GenerateNewSku_Company(pm, null, QueryStrategy.Normal), Is.EqualTo("1003"), "2 items: from 1002, held by the Wrench");
            Insert("Barcodes", "Id", 2, "CompanyCode", 30, "ItemNum", 100, "Barcode", "1003");
            Assert.That(cInventory.GenerateNewSku_Company(pm, null, QueryStrategy.Normal), Is.EqualTo("1004"));

            Insert("Barcodes", "Id", 3, "CompanyCode", 20, "ItemNum", 201, "Barcode", "1004");
            // Passing item 201 returns 1004 even though a barcode holds it, because that barcode
            // belongs to item 201; passing null skips it and gives 1005.
            Assert.That(cInventory.GenerateNewSku_Corporate(pm, 1001, null, QueryStrategy.Normal), Is.EqualTo("1005"));
            Assert.That(cInventory.GenerateNewSku_Corporate(pm, 1004, 201, QueryStrategy.Normal), Is.EqualTo("1004"), "the item's own barcode");

            // Item 202 takes SKU 1005 in company 10, so the result is only checked for being free,
            // not for an exact number.
            Item(202, 10, null, "1005", "File");
            Assert.That(IsFreeEverywhere(cInventory.GenerateNewSku(pm, null, QueryStrategy.Normal)), Is.True, "1005, raised to by Franchise B, is Franchise A's");
        }

        [Test]
        public void NewSkuComesFromTheServerAndCountsAreKept()
        {
            // GetNewSku also stores its result as LastSysCreatedSku in InvSettings.
            Assert.That(cInventory.GetNewSku(pm, Company(30), 1001), Is.EqualTo(1003));
            Assert.That(Settings.InvSettings.Default.LastSysCreatedSku, Is.EqualTo("1003"));
            Insert("Inventory", "ItemNum", 202, "CompanyCode", 20, "Sku", "1003");
            // Item 202 now holds 1003, so the next SKU across every company of corporation 1 is
            // 1004.
            Assert.That(cInventory.GetNewSku(pm, 1, 10), Is.EqualTo(1004), "across the corporation, from the last SKU");
            Insert("Barcodes", "Id", 2, "CompanyCode", 20, "ItemNum", 201, "Barcode", "1004");
            Insert("Barcodes", "Id", 3, "CompanyCode", 20, "ItemNum", 201, "Barcode", "1006");
            Insert("Barcodes", "Id", 4, "CompanyCode", 10, "ItemNum", 200, "Barcode", "1005");
            Insert("Barcodes", "Id", 5, "CompanyCode", 10, "ItemNum", 200, "Barcode", "1007");
            // Barcodes 1004 to 1007, spread over companies 10 and 20, block candidates, so the
            // test only asserts that the result is free in every company.
            Assert.That(IsFreeEverywhere(cInventory.GetNewSku_Local(pm, QueryStrategy.Normal).ToString()), Is.True, "1007, raised to by Franchise B, is Franchise A's");

            // At this point company 20 holds items 201 and 202.
            Assert.That(cInventory.GetCompanyInvCount(pm, 20), Is.EqualTo(2));
            Insert("Inventory", "ItemNum", 203, "CompanyCode", 20, "Sku", "9");
            // The count is cached, so a row inserted after the first call stays unseen until
            // UpdateCompanyInvCount refreshes company 20.
            Assert.That(cInventory.GetCompanyInvCount(pm, 20), Is.EqualTo(2), "kept from the first call");
            cInventory.UpdateCompanyInvCount(20);
            Assert.That(cInventory.GetCompanyInvCount(pm, 20), Is.EqualTo(3));
        }

        /// <summary>
        /// Each case pairs a FranchiseePriceLevel with item 100's franchisee price and the cost its
        /// child gets: at level 0 they differ (10 and 5), and at level 2 both are 7.
        /// </summary>
        [TestCase(0, 10, 5)]
        [TestCase(2, 7, 7)]
        public void FranchiseePriceLevelChoosesTheCostThatChildrenGet(int level, decimal franchiseePrice, decimal childCost)
        {
            cCommonUser.CurrentCorporateInfo.FranchiseePriceLevel = level;
            Inventory child = Item(200);

            Assert.That(cInventory.getPrice_Franchisee(Item(100)), Is.EqualTo(franchiseePrice));
            // The child takes the parent's description and links to it through CorpInvId. Its
            // CorporateId is cleared, because a child is not itself corporate.
            cInventory.UpdateCorporateChildItem(pm, Item(100), child);
            Assert.That(child.Cost, Is.EqualTo(childCost));
            Assert.That(child.Description, Is.EqualTo("Hammer"));
            Assert.That(child.CorpInvId, Is.EqualTo(100));
            Assert.That(child.CorporateId, Is.Null);
        }

        [Test]
        public void PushPricesCopiesLockedPricesToTheChildren()
        {
            // Only item 100's price is locked. Its children 200 and 201 start at price 3, and item
            // 202 is a child of the unlocked item 101 at price 2.
            Sql("UPDATE Inventory SET PriceLocked = 1 WHERE ItemNum = 100");
            Sql("UPDATE Inventory SET CorpInvId = 100, Price = 3 WHERE ItemNum IN (200, 201)");
            Item(202, 20, null, "3001", "Wrench copy", "CorpInvId", 101, "Price", 2);

            Assert.That(cInventory.getCorpChildItems(pm, Item(100), QueryStrategy.Normal).ToList().ConvertAll(i => i.ItemNum), Is.EquivalentTo(new[] { 200L, 201L }));
            // The push happens in memory: the children take price 10 and the lock, while the
            // database still reads 3 because nothing is saved.
            cInventory.PushPrices_All(pm, 30);

            Assert.That(Item(200).Price, Is.EqualTo(10));
            Assert.That(Item(201).PriceLocked, Is.True);
            Assert.That(Item(202).Price, Is.EqualTo(2), "the Wrench's price is not locked");
            Assert.That(Scalar("SELECT Price FROM Inventory WHERE ItemNum = 200"), Is.EqualTo(3), "nothing is saved");
        }

        [Test]
        public void FranchiseeFieldsMapDepartmentCategoryAndVendorByName()
        {
            Inventory copy = Item(201);
            // Copying item 100 into company 20 returns the three entities it had to add there: the
            // department, the category and the vendor.
            EntityList<Entity> added = cInventory.UpdateFranchiseeFields(pm, Company(20), Item(100), copy);

            Assert.That(added.Count, Is.EqualTo(3));
            Assert.That(copy.Departments.Description, Is.EqualTo("Hardware"));
            Assert.That(copy.Departments.CompanyCode, Is.EqualTo(20));
            Assert.That(copy.Categories.DepartmentCode, Is.EqualTo(copy.DepartmentCode));
            Assert.That(copy.Vendor.Company, Is.EqualTo("Acme"));
            Assert.That(copy.Cost, Is.EqualTo(10));

            // Company 10 gets no added rows; only the prices are set, with PriceLevel1 at 8 and
            // cost at 10.
            Inventory other = Item(200);
            Assert.That(cInventory.UpdateFranchiseePrices(pm, Company(10), Item(100), other), Is.Empty);
            Assert.That(other.PriceLevel1, Is.EqualTo(8));
            Assert.That(other.Cost, Is.EqualTo(10));
        }
    }
}
