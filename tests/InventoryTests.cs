/*
 * Drives Head Office's inventory tab through its list control and the dialogs its buttons open.
 * Results are checked in the list's entity list, in the cache and by SQL on the database. Steps
 * for a dialog are registered with OnDialog before the click that opens it, and a dialog opened
 * from inside another registers its own steps within the outer handler. Many tests rest on SKU
 * rules: a new SKU must be free of items and barcodes across the corporation, and a pushed copy
 * must be free in the target company.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using FranchiseLens.InvForms;
using FranchiseLens.UserControls;
using IdeaBlade.Persistence;
using Model;
using NUnit.Framework;

namespace FranchiseLens.Tests
{
    /// <summary>
    /// The inventory tab and the dialogs it starts: filter, item edit, new SKU, quantities.
    /// Head Office (30) holds Hammer (item 100, SKU 1001, barcode 1001) and the inactive Wrench
    /// (101, SKU 1002); Franchise A (10) holds Saw (200, SKU 1001); Franchise B (20) Hammer (201, SKU 2001).
    /// </summary>
    public class InventoryTests : TestBase
    {
        /// <summary>
        /// Set by OpenInventory; every helper that reads the list needs that call first.
        /// </summary>
        private xcInventoryList list;

        private void OpenInventory()
        {
            ucInventoryList tab = Show(new ucInventoryList(pm));
            tab.LoadForm();
            list = Field<xcInventoryList>(tab, "mTabPage");
        }

        private List<string> ListedSkus()
        {
            // Reads the list control's loaded entity list in its own order, so the tests check
            // both which rows load and in what order.
            return Field<EntityList<Inventory>>(list, "mInventory").ToList().ConvertAll(i => i.Sku);
        }

        /// <summary>
        /// The steps fill in criteria and the dialog is confirmed with buttonUseFilter; the list's
        /// filter button that opens it is clicked only after the handler is registered.
        /// </summary>
        private void Filter(System.Action<xInvBuildFilter> steps)
        {
            OnDialog<xInvBuildFilter>(d =>
            {
                steps(d);
                Click(d, "buttonUseFilter");
            });
            Click(list, "buttonFilter");
        }

        /// <summary>
        /// Ticks a criterion's check box; each filter test does this before filling in that
        /// criterion's editor.
        /// </summary>
        private static void Check(Form d, string name)
        {
            Field<CheckEdit>(d, name).Checked = true;
        }

        /// <summary>
        /// Opens the focused item (or a new one) and runs the steps in the open dialog.
        /// </summary>
        private void EditItem(string button, System.Action<xInventoryEdit> steps)
        {
            // The steps are registered first, so they run inside the item dialog that the list
            // button then opens.
            OnDialog<xInventoryEdit>(steps);
            Click(list, button);
        }

        /// <summary>
        /// Picks a company and a match rule (Sku or Description) for a pushed copy. The picker's
        /// steps are registered before the Items tab's Add button opens it, and that tab is
        /// selected before the click.
        /// </summary>
        private void PushTo(xInventoryEdit d, long companyCode, string matchBy)
        {
            OnDialog<xInvAddCompany>(a =>
            {
                Field<LookUpEdit>(a, "lookupCompany").EditValue = companyCode;
                Field<ComboBoxEdit>(a, "comboMatchBy").EditValue = matchBy;
                Click(a, "buttonAdd");
            });
            Field<XtraTabControl>(d, "xtraTabControl1").SelectedTabPage = Field<XtraTabPage>(d, "tabInvItems");
            Click(d, "buttonAdd");
        }

        private static object ItemValue(string column, string where, params object[] values)
        {
            // The where text goes after WHERE, and the values fill its parameters, as in
            // Description = @d with Drill.
            return Scalar("SELECT " + column + " FROM Inventory WHERE " + where, values);
        }

        [Test]
        public void ListsTheCompanyInventoryNarrowedByTheKeptFilter()
        {
            OpenInventory();
            // Only Head Office's own items are listed, Hammer then Wrench, although Franchise A
            // also has an item with SKU 1001.
            Assert.That(ListedSkus(), Is.EqualTo(new[] { "1001", "1002" }));

            Filter(d =>
            {
                Check(d, "checkDescrip");
                Field<TextEdit>(d, "textDescrip").Text = "ham";
            });
            // "ham" matches Hammer regardless of case, which leaves only 1001.
            Assert.That(ListedSkus(), Is.EqualTo(new[] { "1001" }));

            string kept = null;
            // Reopening and cancelling the dialog shows that the filter text is kept and the list
            // stays filtered.
            OnDialog<xInvBuildFilter>(d =>
            {
                kept = Field<TextEdit>(d, "textDescrip").Text;
                Click(d, "buttonCancel");
            });
            Click(list, "buttonFilter");
            Assert.That(kept, Is.EqualTo("ham"));
            Assert.That(ListedSkus(), Is.EqualTo(new[] { "1001" }));
        }

        [Test]
        public void ColumnLayoutIsKeptForTheNextLoad()
        {
            ucInventoryList tab = Show(new ucInventoryList(pm));
            tab.LoadForm();
            // The first load gets its own tab, so its columns can be changed and saved before a
            // second tab loads.
            xcInventoryList first = Field<xcInventoryList>(tab, "mTabPage");
            Field<GridColumn>(first, "colVendorName").Visible = false;
            Field<GridColumn>(first, "colPrice").Width = 140;
            Field<GridColumn>(first, "colPrice").VisibleIndex = 0;
            // This must run before the second load, because the asserted layout comes only from
            // what this call saves.
            tab.SaveCurrentLayout();

            OpenInventory();
            Assert.That(Field<GridColumn>(list, "colVendorName").Visible, Is.False);
            Assert.That(Field<GridColumn>(list, "colPrice").Width, Is.EqualTo(140));
            Assert.That(Field<GridColumn>(list, "colPrice").VisibleIndex, Is.EqualTo(0));
        }

        /// <summary>
        /// Each case ticks one criterion, fills in its editor and, for the description, picks a
        /// match type. For example, Contains with "mme" lists 1001, while Exact with "Hamm" lists
        /// nothing.
        /// </summary>
        [TestCase("checkDescrip", "textDescrip", "mme", "Contains", "1001")]
        [TestCase("checkDescrip", "textDescrip", "Hamm", "Exact", "")]
        [TestCase("checkDescrip", "textDescrip", "Hammer", "Exact", "1001")]
        [TestCase("checkSku", "textSku", "1001", null, "1001")]
        [TestCase("checkInactive", "comboInactive", "true", null, "1002")]
        [TestCase("checkDepartment", "lookupDepartment", 1L, null, "1001")]
        [TestCase("checkCategory", "lookupCategory", "1", null, "1001")]
        [TestCase("checkVendor", "lookupVendor", "1", null, "1001")]
        public void EachFilterCriterionAndMatchType(string check, string editor, object value, string matchType, string expected)
        {
            // Chisel (item 102, SKU 1003, active) is added so that a criterion letting through too
            // much would also list 1003.
            Item(102, 30, null, "1003", "Chisel", "Inactive", 0);
            OpenInventory();
            Filter(d =>
            {
                Check(d, check);
                Control control = Field<Control>(d, editor);
                // Lookups take the case's value as EditValue, so the department case passes a long
                // key and the others a string; every other editor gets the value as text.
                if (control is LookUpEdit) ((LookUpEdit)control).EditValue = value;
                else control.Text = (string)value;
                // The match-type combo has the editor's name with "text" replaced by "combo", for
                // example textDescrip becomes comboDescrip.
                if (matchType != null) Field<ComboBoxEdit>(d, editor.Replace("text", "combo")).EditValue = matchType;
            });
            Assert.That(string.Join(",", ListedSkus()), Is.EqualTo(expected));
        }

        [Test]
        public void NewItemGetsTheSystemSkuADefaultBarcodeAndPickedLookups()
        {
            // SKUs 1001 and 1002 and barcode 1003 in Franchise B push the new SKU up to 1004, even
            // though the last system SKU is 1001.
            Insert("Barcodes", "Id", 2, "CompanyCode", 20, "ItemNum", 201, "Barcode", "1003", "Inactive", 0);
            Settings.InvSettings.Default.LastSysCreatedSku = "1001";
            OpenInventory();
            EditItem("buttonNew", d =>
            {
                // A new item's dialog opens already editing, with the button reading Save and a
                // single barcode equal to the proposed SKU.
                Assert.That(Field<SimpleButton>(d, "buttonEditSave").Text, Is.EqualTo("Save"));
                Assert.That(Field<EntityList<Barcodes>>(d, "mBarcode").ToList().ConvertAll(b => b.Barcode), Is.EqualTo(new[] { "1004" }));
                Field<TextEdit>(d, "textDescrip").Text = "Drill";
                Field<LookUpEdit>(d, "lookupDepartment").EditValue = 1L;
                Field<LookUpEdit>(d, "lookupCategory").EditValue = "1";
                Field<LookUpEdit>(d, "lookupVendor").EditValue = "1";
                Click(d, "buttonEditSave");
            });

            Assert.That(ItemValue("Sku", "Description = @d", "Drill"), Is.EqualTo("1004"), "1001 and 1002 are items' SKUs and 1003 a barcode in the corporation");
            Assert.That(ItemValue("CompanyCode", "Sku = @s", "1004"), Is.EqualTo(30));
            Assert.That(ItemValue("CorporateId", "Sku = @s", "1004"), Is.EqualTo(1));
            // Checks in one value that the picked department, category and vendor codes were saved
            // together with their names.
            Assert.That(ItemValue("DepartmentCode || '/' || DepartmentName || '/' || CategoryCode || '/' || CategoryName || '/' || VendorCode || '/' || VendorName", "Sku = @s", "1004"),
                Is.EqualTo("1/Hardware/1/Tools/1/Acme"));
            Assert.That(Scalar("SELECT COUNT(*) FROM Barcodes b JOIN Inventory i ON i.ItemNum = b.ItemNum WHERE i.Sku = '1004' AND b.Barcode = '1004'"), Is.EqualTo(1));
            Assert.That(Settings.InvSettings.Default.LastSysCreatedSku, Is.EqualTo("1004"));
            Assert.That(ListedSkus(), Does.Contain("1004"), "the list reloads after a save");
        }

        [Test]
        public void EditPushesACopyToACompanyWithAddedBarcodeAndRelatedRows()
        {
            OpenInventory();
            EditItem("buttonEdit", d =>
            {
                // The first click of buttonEditSave puts the existing item into editing, so pushes
                // and barcode changes can be made; the last click saves them all.
                Click(d, "buttonEditSave");
                // Pushing by Sku to company 20 makes a copy there with the parent's SKU,
                // description and barcode, plus the department and vendor rows it needs in company
                // 20.
                PushTo(d, 20, "Sku");
                // The General tab holds buttonAddBarcode, so it is selected again after the Items
                // tab.
                Field<XtraTabControl>(d, "xtraTabControl1").SelectedTabPage = Field<XtraTabPage>(d, "tabGeneral");
                OnDialog<xAddBarcode>(b =>
                {
                    Field<TextEdit>(b, "textBarcode").Text = "HAM-1";
                    Click(b, "buttonAdd");
                });
                Click(d, "buttonAddBarcode");
                Click(d, "buttonEditSave");
            });

            Assert.That(ItemValue("Sku", "CompanyCode = 20 AND CorpInvId = 100"), Is.EqualTo("1001"));
            Assert.That(ItemValue("Description", "CompanyCode = 20 AND CorpInvId = 100"), Is.EqualTo("Hammer"));
            Assert.That(ItemValue("CorporateId", "CompanyCode = 20 AND CorpInvId = 100"), Is.Null);
            Assert.That(Scalar("SELECT COUNT(*) FROM Barcodes WHERE CompanyCode = 20 AND Barcode = '1001'"), Is.EqualTo(1));
            // The new barcode HAM-1 belongs to the corporate item itself, not to the copy.
            Assert.That(Scalar("SELECT COUNT(*) FROM Barcodes WHERE CompanyCode = 30 AND ItemNum = 100 AND Barcode = 'HAM-1'"), Is.EqualTo(1));
            Assert.That(Scalar("SELECT COUNT(*) FROM Departments WHERE CompanyCode = 20 AND Description = 'Hardware'"), Is.EqualTo(1));
            Assert.That(Scalar("SELECT COUNT(*) FROM Vendor WHERE CompanyCode = 20 AND Company = 'Acme'"), Is.EqualTo(1));
        }

        [Test]
        public void PushByDescriptionLinksTheMatchingItemAndBySkuTakesACompanySku()
        {
            OpenInventory();
            EditItem("buttonEdit", d =>
            {
                Click(d, "buttonEditSave");
                // Company 20 has a Hammer, matched by description. Company 10 has none, so a new
                // copy is made there.
                PushTo(d, 20, "Description");
                PushTo(d, 10, "Description");
                Click(d, "buttonEditSave");
            });

            Assert.That(ItemValue("CorpInvId", "ItemNum = 201"), Is.EqualTo(100), "Franchise B's Hammer matched by description");
            Assert.That(ItemValue("Price", "ItemNum = 201"), Is.EqualTo(10));
            Assert.That(ItemValue("CorpInvId", "ItemNum = 200"), Is.Null, "Franchise A's Saw holds the SKU but is not a Hammer");
            // 1002 is the Wrench's SKU only in company 30, so it is free in company 10, where the
            // Saw holds 1001.
            Assert.That(ItemValue("Sku", "CompanyCode = 10 AND CorpInvId = 100"), Is.EqualTo("1002"), "the first SKU free in Franchise A, as 1001 is taken there");
        }

        [Test]
        public void NewCorporateItemPushedToAllTakesASkuFreeAcrossTheCorporation()
        {
            Settings.InvSettings.Default.LastSysCreatedSku = "1001";
            OpenInventory();
            // Yes answers are queued for the prompts the save raises; among them the push question
            // must be asked only once.
            answers.Enqueue(DialogResult.Yes);
            answers.Enqueue(DialogResult.Yes);
            // The picker opens while the item dialog loads, so the item dialog is awaited only after it.
            OnDialog<xInvAddCompany>(a =>
            {
                // Ticking all companies pushes to every other company of the corporation.
                Field<CheckEdit>(a, "checkAllCompanies").Checked = true;
                OnDialog<xInventoryEdit>(d =>
                {
                    Field<TextEdit>(d, "textDescrip").Text = "Drill";
                    Click(d, "buttonEditSave");
                });
                Click(a, "buttonAdd");
            });
            Click(list, "buttonNew");

            // The SKU proposed at opening must already be free across the corporation, so no
            // SKU-change notice appears.
            Assert.That(messages, Has.None.StartsWith("The SKU number for this item has to be updated."));
            Assert.That(messages.FindAll(m => m.StartsWith("Do you want to push")), Has.Count.EqualTo(1), "asked once");
            // The corporate item gets 1003 because 1001 and 1002 are items' SKUs in the
            // corporation, and it has no parent.
            Assert.That(ItemValue("Sku || '/' || IFNULL(CorpInvId, '-')", "Description = 'Drill' AND CompanyCode = 30"), Is.EqualTo("1003/-"), "nobody's child");
            Assert.That(Scalar("SELECT COUNT(*) FROM Barcodes b JOIN Inventory i ON i.ItemNum = b.ItemNum WHERE i.CompanyCode = 30 AND b.Barcode = '1003'"), Is.EqualTo(1));
            // Companies 10 and 20 each get a child with the same SKU 1003, free in both, linked to
            // the new corporate item.
            Assert.That(Scalar("SELECT group_concat(CompanyCode) FROM (SELECT c.CompanyCode FROM Inventory c JOIN Inventory p ON p.ItemNum = c.CorpInvId " +
                "WHERE p.CompanyCode = 30 AND c.Description = 'Drill' AND c.Sku = '1003' ORDER BY c.CompanyCode)"), Is.EqualTo("10,20"));
            // There are three Drills in all: the corporate item and its two copies.
            Assert.That(Scalar("SELECT COUNT(*) FROM Inventory WHERE Description = 'Drill'"), Is.EqualTo(3), "none in another corporation");
        }

        [Test]
        public void ClosingTheItemDialogWithoutSavingRollsEverythingBack()
        {
            OpenInventory();
            EditItem("buttonEdit", d =>
            {
                Click(d, "buttonEditSave");
                Field<TextEdit>(d, "textDescrip").Text = "Mallet";
                PushTo(d, 20, "Sku");
                // The description change and the push are made after editing starts, then the
                // dialog closes without saving.
                Click(d, "buttonClose");
            });

            // No cached Inventory row is left in any state but Unchanged, so neither the edit nor
            // the copy survives in the cache.
            Assert.That(pm.GetEntities<Inventory>(QueryStrategy.CacheOnly).FindAll(i => i.RowState != System.Data.DataRowState.Unchanged), Is.Empty);
            Assert.That(Scalar("SELECT COUNT(*) FROM Inventory WHERE CompanyCode = 20"), Is.EqualTo(1));
            // A save now would write anything still pending, yet the description must still read
            // Hammer afterwards.
            pm.SaveChanges();
            Assert.That(ItemValue("Description", "ItemNum = 100"), Is.EqualTo("Hammer"));
        }

        [Test]
        public void UntickingIsCorporateItemWithChildrenIsRefusedAndSaveKeepsTheCorporateId()
        {
            // Item 201 becomes a child of item 100, so item 100 may not stop being corporate.
            Sql("UPDATE Inventory SET CorpInvId = 100 WHERE ItemNum = 201");
            OpenInventory();
            bool ticked = false;
            EditItem("buttonEdit", d =>
            {
                Click(d, "buttonEditSave");
                CheckEdit box = Field<CheckEdit>(d, "checkIsCorporateItem");
                box.Checked = false;
                // This is read right after unticking: the box goes back to ticked while children
                // exist.
                ticked = box.Checked;
                Click(d, "buttonEditSave");
            });

            Assert.That(messages, Has.Member("Inventory items attached to this Corporate Item. Cannot continue."));
            Assert.That(ticked, Is.True);
            // Saving afterwards keeps CorporateId 1 and leaves the child link in place.
            Assert.That(ItemValue("CorporateId", "ItemNum = 100"), Is.EqualTo(1));
            Assert.That(ItemValue("CorpInvId", "ItemNum = 201"), Is.EqualTo(100));
        }

        [Test]
        public void ItemDialogShowsVendorsAndQuantities()
        {
            // One vendor row and one store quantity row for the Hammer, shown on their own tabs.
            Insert("InvVend", "Id", 1, "CompanyCode", 30, "ItemNum", 100, "VendorCode", "1", "VendorItemNum", "AC-9");
            Insert("InvStoreQuantity", "Id", 1, "CompanyCode", 30, "ItemNum", 100, "StoreName", "Main Street", "LocationOHQty", 4, "Inactive", 0);
            OpenInventory();
            EditItem("buttonEdit", d =>
            {
                XtraTabControl tabs = Field<XtraTabControl>(d, "xtraTabControl1");
                // Each tab is selected before its list is read.
                tabs.SelectedTabPage = Field<XtraTabPage>(d, "tabVendor");
                Assert.That(Field<EntityList<InvVend>>(d, "mInvVend")[0].Vendor.Company, Is.EqualTo("Acme"));
                tabs.SelectedTabPage = Field<XtraTabPage>(d, "tabQuantities");
                Assert.That(Field<EntityList<InvStoreQuantity>>(d, "mInvStoreQuantity")[0].LocationOHQty, Is.EqualTo(4));
                Click(d, "buttonClose");
            });
        }

        [Test]
        public void NewSkuIsRefusedWhenABarcodeHoldsItAndKeptWhenThePromptIsClosed()
        {
            OpenInventory();
            bool refused = false;
            OnDialog<xNewItemNumPrompt>(d =>
            {
                // 1001 is refused because an item holds it; the prompt stays open and shows the
                // invalid label.
                Field<TextEdit>(d, "textSku").Text = "1001";
                Click(d, "buttonContinue");
                refused = Field<LabelControl>(d, "labelInvalid").Visible && d.Visible;
                // The spaces around the SKU are trimmed when it is taken, so item 100 is saved
                // with 7777.
                Field<TextEdit>(d, "textSku").Text = " 7777 ";
                Click(d, "buttonContinue");
            });
            // The prompt acts on the focused item, row 0, which is the Hammer.
            Click(list, "buttonNewSku");
            // Row 1 is the Wrench; closing its prompt without continuing leaves it at 1002.
            Field<GridView>(list, "mInventoryGV").FocusedRowHandle = 1;
            OnDialog<xNewItemNumPrompt>(d => d.Close());
            Click(list, "buttonNewSku");

            Assert.That(refused, Is.True);
            Assert.That(ItemValue("Sku", "ItemNum = 100"), Is.EqualTo("7777"));
            Assert.That(ItemValue("Sku", "ItemNum = 101"), Is.EqualTo("1002"), "closing the prompt keeps the SKU");
        }

        [Test]
        public void QuantitiesListReadsEveryPageOnce()
        {
            // Inserts 9500 store rows for item 100 in company 30. Every thousandth row (i % 1000 =
            // 0) is inactive, which makes 9 rows, and the rest span many pages.
            Sql("WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < @count) " +
                "INSERT INTO InvStoreQuantity (Id, CompanyCode, ItemNum, Inactive, StoreName) SELECT i, 30, 100, i % 1000 = 0, 'Store ' || i FROM n", 9500);
            // An active row of another company, which must not appear in the list.
            Insert("InvStoreQuantity", "Id", 9501, "CompanyCode", 10, "ItemNum", 200, "Inactive", 0, "StoreName", "Harbour");
            OpenInventory();

            List<long> ids = null;
            OnDialog<xInvQuantityList>(d =>
            {
                ids = Field<EntityList<InvStoreQuantity>>(d, "mInvStoreQuantity").Select(q => q.Id).ToList();
                d.Close();
            });
            Click(list, "buttonQuantities");

            // 9500 rows minus the 9 inactive ones gives 9491. The distinct count shows that no row
            // is read twice, as overlapping pages would repeat the row they share.
            Assert.That(ids.Count, Is.EqualTo(9491), "active rows of the company");
            Assert.That(ids.Distinct().Count(), Is.EqualTo(9491));
        }
    }
}
