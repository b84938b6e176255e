/*
 * Edits one inventory item in a modal dialog and, for corporate items, creates or updates copies
 * of it in franchisee companies. The constructor opens a persistence checkpoint. Load fills the
 * lookup lists, creates the item when none was passed, loads its child items and copies the entity
 * into the editors. Save copies the editor values back into the item and its children through
 * SaveFields. On close, FormClosing commits the checkpoint when allowSave is set and rolls it back
 * otherwise. AddSubItems gathers child items in mInventory, matching each target company by SKU or
 * description, and AddBarcodeAll copies their barcodes across.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FranchiseLens.Helper_Classes;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using DevExpress.XtraEditors;


namespace FranchiseLens.InvForms
{
    public partial class xInventoryEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Persistence manager passed in by the caller; every query, entity creation, checkpoint
        /// and save in this form goes through it.
        /// </summary>
        private PersistenceManager mPersMgr;

        /// <summary>
        /// Item being edited. It is null when the form opens for a new item, and Load creates it
        /// before anything else reads it.
        /// </summary>
        private Model.Inventory bInventory;
        /// <summary>
        /// Child copies of this item in other companies. The list is bound to the Inv Items grid,
        /// filled by LoadInvItems and extended by AddSingleSubItem.
        /// </summary>
        private EntityList<Model.Inventory> mInventory;
        /// <summary>
        /// Barcodes shown in the barcode grid: those read for this item in the current company,
        /// plus any added during this session.
        /// </summary>
        private EntityList<Model.Barcodes> mBarcode;
        /// <summary>
        /// Every barcode created in this session for this item or its children, including ones for
        /// other companies that never appear in the grid.
        /// </summary>
        private EntityList<Model.Barcodes> mBarcodeAll;
        /// <summary>
        /// Departments, categories and vendors of the current company, feeding the three lookup
        /// editors on the General and Vendor tabs.
        /// </summary>
        private EntityList<Model.Departments> mDepartment;
        private EntityList<Model.Categories> mCategory;
        /// <summary>
        /// Vendor rows for the Vendor tab; this stays null until that tab is first opened.
        /// </summary>
        private EntityList<Model.InvVend> mInvVend;
        private EntityList<Model.Vendor> mVendor;
        /// <summary>
        /// Store quantity rows for the Quantities tab, queried when the tab is opened while the
        /// list is empty.
        /// </summary>
        private EntityList<Model.InvStoreQuantity> mInvStoreQuantity;

        /// <summary>
        /// Static, so ShowForm can still read it after the form is disposed. Only Save sets it
        /// true, and FormClosing reads it to choose between commit and rollback. The constructor
        /// resets it, so each dialog starts unsaved.
        /// </summary>
        private static Boolean allowSave;
        /// <summary>
        /// Set by FindMatchingItem when the parent's SKU already exists in the company being pushed
        /// to; AddSingleSubItem resets it for each company.
        /// </summary>
        private Boolean useNewSku;
        /// <summary>
        /// OR of useNewSku across every company pushed to while this form is open. No shown code
        /// clears it, so once set it stays set.
        /// </summary>
        private Boolean useNewCorporateSku;
        /// <summary>
        /// Item found by the last FindMatchingItem call, or null; AddSingleSubItem updates this
        /// item in place when it is set.
        /// </summary>
        private Model.Inventory matchedItem;

        #region Constructor and Initialization
        /// <summary>
        /// Stores the manager and the item, then begins a checkpoint so every edit made while the
        /// form is open can be undone by RollbackCheckpoint on close.
        /// </summary>
        public xInventoryEdit(PersistenceManager pPersMgr, Model.Inventory pInventory)
        {
            InitializeComponent();

            this.Text = cCompanyConstants.ProgramName + " - Inventory Edit";

            mPersMgr = pPersMgr;
            bInventory = pInventory;

            allowSave = false;
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        /// <summary>
        /// Shows the editor modally and returns true only when the user saved. Because allowSave is
        /// static, it is read after Dispose; it still reflects this dialog because the constructor
        /// reset it.
        /// </summary>
        public static Boolean ShowForm(PersistenceManager pPersMgr, Model.Inventory pInventory)
        {
            xInventoryEdit frm = new xInventoryEdit(pPersMgr, pInventory);
            frm.ShowDialog();
            frm.Dispose();

            return allowSave;
        }

        /// <summary>
        /// Order matters here. The lists must exist (ConfigureBindingSources) before LoadData fills
        /// them and before a new item's default barcode is added. The item must exist before
        /// LoadInvItems and LoadFields read it. Editors are disabled first, so LoadFields can set
        /// the corporate checkbox without running its CheckedChanged logic.
        /// </summary>
        private void xInventoryEdit_Load(object sender, EventArgs e)
        {
            SetFieldEditable(false);
            ConfigureBindingSources();
            LoadData();

            if (bInventory == null)
            {
                // A fresh SKU for the new item is requested for the current corporation and
                // company.
                string sku = cConvert.ToString(cInventory.GetNewSku(mPersMgr, cCommonUser.CurrentCorporateInfo.Id, cCommonUser.CurrentCompany.CompanyCode));

                // No current company means the user works at corporate level; otherwise the new
                // item belongs to the current company.
                if (cCommonUser.CurrentCompany == null)
                {   // Corporate
                    // Corporate-level item: owned by the user's corporation, with category 1,
                    // serial tracking off and the current user as creator.
                    bInventory = Model.Inventory.Create(mPersMgr,
                        "[New Item]",                                       // description
                        sku,
                        cConvert.ToInt64(cCommonUser.CurrentUser.CorporateId), // corporateId
                        1,                                                  // itemCategory
                        false,                                              // track SN
                        cCommonUser.CurrentUser.Id);                        // createBy

                    // The new item gets its default barcode at once, before any push to other
                    // companies.
                    AddBarcodeSingle(bInventory);
                }
                else
                {   // Company
                    // Company item: created for the current company with category 1 and serial
                    // tracking off.
                    bInventory = Model.Inventory.Create_Company(mPersMgr,
                        "[New Item]",                                       // description
                        sku,
                        cCommonUser.CurrentCompany.CompanyCode,                           // companyCode
                        1,                                                  // itemCategory
                        false,                                              // track SN
                        1);                                                 // createBy

                    // The creator value passed to Create_Company is replaced by null, so the new
                    // company item is saved without a creator.
                    bInventory.CreatedBy = null;
                    AddBarcodeSingle(bInventory);

                    // Corporate Item
                    if (cCommonUser.CurrentCompany.IsCorporateCompany == true)
                    {
                        // In the corporate company a new item becomes a corporate item, which is
                        // what lets it carry child items in other companies.
                        bInventory.CorporateId = cCommonUser.CurrentUser.CorporateId;

                        // Ask if this item should be pushed to all other companies
                        string msg = "Do you want to push this item to all franchisee companies?";
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Push Item", MessageBoxButtons.YesNo);

                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Runs the same flow as the Add button: the company chooser, then
                            // AddSubItems for whatever was chosen.
                            buttonAdd_Click(new object(), new EventArgs());
                        }
                    }
                }
            }

            // Push Item: a new item was offered the push above, so only an added item passed in
            // is asked here.
            else if (bInventory.RowState == System.Data.DataRowState.Added)
            {
                // Only the corporate company offers the push; an added item there is turned into a
                // corporate item before the question is asked.
                if (cCommonUser.CurrentCompany.IsCorporateCompany == true)
                {
                    bInventory.CorporateId = cCommonUser.CurrentUser.CorporateId;

                    // Ask if this item should be pushed to all other companies
                    string msg = "Do you want to push this item to all franchisee companies?";
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Push Item", MessageBoxButtons.YesNo);

                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Builds a push-to-all request directly instead of showing the company
                        // chooser; matchBy is not set here, so the request keeps whatever
                        // cInvAddCompany starts with.
                        Helper_Classes.cInvAddCompany resultPush = new Helper_Classes.cInvAddCompany();

                        resultPush.AddAll = true;
                        resultPush.isContinue = true;

                        // The push-to-all list holds every company of the current corporation;
                        // AddSubItems skips the item's own company.
                        resultPush.CompanyList = new EntityList<Model.CompanyInfo>();
                        resultPush.CompanyList.ReplaceRange(cPersistenceHelper.GetCompanyInfo_CorporateId(mPersMgr, cCommonUser.CurrentCorporateInfo.Id, QueryStrategy.Normal));
                        AddSubItems(resultPush);
                    }
                }
            }

            LoadInvItems();
            LoadFields();

            // New items open in edit mode with the button already reading Save, so the first click
            // saves. Existing items open read-only with the button reading Edit.
            if (bInventory.RowState == System.Data.DataRowState.Added)
            {
                SetFieldEditable(true);
                buttonEditSave.Text = "Save";
            }
            else
                SetFieldEditable(false);

            // The Inv Items tab is shown only for corporate items.
            tabInvItems.PageVisible = checkIsCorporateItem.Checked;

            // Franchisee Cost
            if (checkIsCorporateItem.Checked)
            {
                try
                {
                    // FranchiseePriceLevel picks which price field counts as the franchisee cost
                    // and marks its label with an asterisk. A value of 0, or any value outside 1
                    // to 5, marks Cost; for example, 3 marks Price Level 3. SaveFields uses the
                    // same mapping. Any exception, such as a missing corporate record, skips the
                    // marking.
                    Model.CorporateInfo corp = cCommonUser.CurrentCorporateInfo;
                    
                    switch (cConvert.ToInt(corp.FranchiseePriceLevel)) {
                        case 0:
                            labelCost.Text = "Cost*";
                            break;

                        case 1:
                            labelPriceLevel1.Text = "Price Level 1*";
                            break;

                        case 2:
                            labelPriceLevel2.Text = "Price Level 2*";
                            break;

                        case 3:
                            labelPriceLevel3.Text = "Price Level 3*";
                            break;

                        case 4:
                            labelPriceLevel4.Text = "Price Level 4*";
                            break;

                        case 5:
                            labelPriceLevel5.Text = "Price Level 5*";
                            break;

                        default:
                            labelCost.Text = "Cost*";
                            break;
                    }
                    // The legend explaining the asterisk is shown only after a field has been
                    // marked.
                    labelFranchiseeCost.Visible = true;                
                }
                catch { }
            }

        }
        #endregion
        #region General Functions
        /// <summary>
        /// Creates the entity lists and binds them to the designer's binding sources, replacing the
        /// design-time type sources. mBarcodeAll has no grid, and mInvVend is left for the Vendor
        /// tab to create.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInventory = new EntityList<Model.Inventory>();
            mInventoryBS.DataSource = mInventory;

            mBarcode = new EntityList<Model.Barcodes>();
            mBarcodeBS.DataSource = mBarcode;

            mBarcodeAll = new EntityList<Model.Barcodes>();

            mDepartment = new EntityList<Model.Departments>();
            mDepartmentBS.DataSource = mDepartment;

            mCategory = new EntityList<Model.Categories>();
            mCategoryBS.DataSource = mCategory;

            mVendor = new EntityList<Model.Vendor>();
            mVendorBS.DataSource = mVendor;

            mInvStoreQuantity = new EntityList<Model.InvStoreQuantity>();
            mInvStoreQuantityBS.DataSource = mInvStoreQuantity;
        }

        /// <summary>
        /// Departments, categories and vendors come from the cache only, so they must already be
        /// loaded; any failure leaves the lists as they are. A new item has no barcodes to read
        /// yet: its default barcode is added after the item is made.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // The null guards let LoadData run even if ConfigureBindingSources has not. Lists
                // created here would not be bound to any grid.
                if (mBarcode == null)
                    mBarcode = new EntityList<Model.Barcodes>();
                // Barcodes are read for the current company, not for the item's own company.
                if (bInventory != null)
                    mBarcode.ReplaceRange(cPersistenceHelper.GetBarcodes_Item(mPersMgr, cCommonUser.CurrentCompany.CompanyCode, bInventory.ItemNum, QueryStrategy.Normal));

                if (mDepartment == null)
                    mDepartment = new EntityList<Model.Departments>();
                mDepartment.ReplaceRange(cPersistenceHelper.GetDepartment(mPersMgr, cCommonUser.CurrentCompany.CompanyCode, QueryStrategy.CacheOnly));

                if (mCategory == null)
                    mCategory = new EntityList<Model.Categories>();
                mCategory.ReplaceRange(cPersistenceHelper.GetCategory(mPersMgr, cCommonUser.CurrentCompany.CompanyCode, QueryStrategy.CacheOnly));

                if (mVendor == null)
                    mVendor = new EntityList<Model.Vendor>();
                mVendor.ReplaceRange(cPersistenceHelper.GetVendor(mPersMgr, cCommonUser.CurrentCompany.CompanyCode, QueryStrategy.CacheOnly));
            }
            catch { }
        }

        /// <summary>
        /// Replaces the child list with the items whose parent is bInventory. Only items with a
        /// CorporateId have children. For any other item, or when the query throws, the list is
        /// left empty.
        /// </summary>
        private void LoadInvItems()
        {
            if (mInventory == null)
                mInventory = new EntityList<Model.Inventory>();
            mInventory.Clear();

            try
            {
                if (bInventory.CorporateId != null)
                {
                    mInventory.ReplaceRange(Helper_Classes.cInventory.getCorpChildItems(mPersMgr, bInventory, QueryStrategy.Normal));
                }
            }
            catch {}
        }
        #endregion
        #region Edit Fields
        /// <summary>
        /// Copies bInventory into the editors. Nullable flags go through cConvert.ToBool, so a null
        /// lock shows unchecked. Min price, MSRP and the price levels are set through EditValue, so
        /// a null stays empty instead of showing zero. An exception stops the copy at that field
        /// and leaves the later editors at their current values.
        /// </summary>
        private void LoadFields()
        {
            try
            {
                textSku.Text            = bInventory.Sku;

                textDescrip.Text        = bInventory.Description;
                checkDescripLocked.Checked = cConvert.ToBool(bInventory.DescriptionLocked);

                textDescrip2.Text       = bInventory.Description2;
                checkDescrip2Locked.Checked = cConvert.ToBool(bInventory.Description2Locked);
                
                textDescrip3.Text       = bInventory.Description3;
                checkDescrip3Locked.Checked = cConvert.ToBool(bInventory.Description3Locked);
                
                textDescrip4.Text       = bInventory.Description4;
                checkDescrip4Locked.Checked = cConvert.ToBool(bInventory.Description4Locked);

                textSize.Text           = bInventory.Size;
                checkSizeLocked.Checked = cConvert.ToBool(bInventory.SizeLocked);

                textAttribute.Text      = bInventory.Attribute;
                checkAttributeLocked.Checked = cConvert.ToBool(bInventory.AttributeLocked);
                
                textAttribute2.Text     = bInventory.Attribute2;
                checkAttribute2Locked.Checked = cConvert.ToBool(bInventory.Attribute2Locked);


                spinCost.Value          = cConvert.ToDecimal(bInventory.Cost);
                checkCostLocked.Checked = cConvert.ToBool(bInventory.CostLocked);

                spinPrice.Value         = cConvert.ToDecimal(bInventory.Price);
                checkPriceLocked.Checked= cConvert.ToBool(bInventory.PriceLocked);

                spinMinPrice.EditValue  = bInventory.MinPrice;
                spinMsrp.EditValue      = bInventory.Msrp;
                checkMsrpLocked.Checked = cConvert.ToBool(bInventory.MsrpLocked);

                spinPriceLevel1.EditValue = bInventory.PriceLevel1;
                spinPriceLevel2.EditValue = bInventory.PriceLevel2;
                spinPriceLevel3.EditValue = bInventory.PriceLevel3;
                spinPriceLevel4.EditValue = bInventory.PriceLevel4;
                spinPriceLevel5.EditValue = bInventory.PriceLevel5;

                textVendorItemNum.Text  = bInventory.VendorItemNum;

                checkInactive.Checked   = cConvert.ToBool(bInventory.Inactive);
                checkInactiveLocked.Checked = cConvert.ToBool(bInventory.InactiveLocked);

                checkIsArPayment.Checked= cConvert.ToBool(bInventory.IsARPayment);
                checkEnforceSn.Checked  = cConvert.ToBool(bInventory.EnforceSN);

                lookupDepartment.EditValue = bInventory.DepartmentCode;
                lookupCategory.EditValue= bInventory.CategoryCode;
                // The corporate checkbox reflects only whether CorporateId is set.
                checkIsCorporateItem.Checked = bInventory.CorporateId != null;

                lookupVendor.EditValue  = bInventory.VendorCode;

                memoNotes.Text          = bInventory.Notes;
                memoInternalNotes.Text  = bInventory.NotesInternal;
            }
            catch { }
        }

        /// <summary>
        /// Save path for the parent and its children. The parent receives every editor value. New
        /// children receive the same values plus the franchisee cost. Existing children take a
        /// value only when the parent has that field locked, and always take the lock flags.
        /// Barcodes of the parent's company are then copied to each child's company where missing.
        /// An exception ends this work silently; buttonEditSave_Click still sets allowSave
        /// afterwards, so changes made before the exception are committed.
        /// </summary>
        private void SaveFields()
        {
            try
            {
                // Starts at Cost so a usable franchisee cost remains if reading the corporate
                // record fails. Example: with FranchiseePriceLevel 2, Cost 5.00 and Price Level 2
                // at 7.50, children are given 7.50.
                decimal franchiseeCost = spinCost.Value;

                try
                {
                    Model.CorporateInfo corp = cCommonUser.CurrentCorporateInfo;

                    switch (cConvert.ToInt(corp.FranchiseePriceLevel))
                    {
                        case 0:
                            franchiseeCost = spinCost.Value;
                            break;

                        case 1:
                            franchiseeCost = spinPriceLevel1.Value;
                            break;

                        case 2:
                            franchiseeCost = spinPriceLevel2.Value;
                            break;

                        case 3:
                            franchiseeCost = spinPriceLevel3.Value;
                            break;

                        case 4:
                            franchiseeCost = spinPriceLevel4.Value;
                            break;

                        case 5:
                            franchiseeCost = spinPriceLevel5.Value;
                            break;

                        default:
                            franchiseeCost = spinCost.Value;
                            break;
                    }
                    labelFranchiseeCost.Visible = true;
                }
                catch { }
        
                // The parent is written first; the child updates below compare against these new
                // parent values.
                SaveFields(bInventory);

                // The checkbox decides whether the parent keeps the user's corporate id or has it
                // cleared.
                if (checkIsCorporateItem.Checked)
                    bInventory.CorporateId = cCommonUser.CurrentUser.CorporateId;
                else
                    bInventory.CorporateId = null;

                // A parent that has not been saved yet counts toward its company's item count.
                if (bInventory.RowState == System.Data.DataRowState.Added)
                    Helper_Classes.cInventory.UpdateCompanyInvCount(bInventory.CompanyCode);

                // Child work runs only when the parent reports isCorporateItem after the
                // CorporateId assignment above.
                if (bInventory.isCorporateItem)
                {
                    foreach(Model.Inventory item in mInventory)
                    {
                        // A child still in the Added state was created in this session by
                        // AddSingleSubItem, so it receives the full set of editor values.
                        if (item.RowState == System.Data.DataRowState.Added)
                        {
                            // Item is a New Child
                            SaveFields(item);

                            Helper_Classes.cInventory.UpdateCompanyInvCount(item.CompanyCode);

                            // Children carry the franchisee cost rather than the parent's cost,
                            // and their CorporateId is cleared, which SaveFields(item) does not
                            // touch.
                            item.Cost = franchiseeCost;
                            item.CorporateId = null;
                        }
                        else
                        {
                            // Item is an existing Child
                            if ((item.Description != bInventory.Description) && (bInventory.DescriptionLocked == true))
                                item.Description = bInventory.Description;
                            // Each field follows one rule: the value is pushed only when the
                            // parent has it locked, while the lock flag itself is always mirrored.
                            // Example: with parent Description "Blue Cap" locked, a child's "Cap"
                            // becomes "Blue Cap". With it unlocked, the child keeps "Cap" and its
                            // lock turns off.
                            if (item.DescriptionLocked != bInventory.DescriptionLocked)
                                item.DescriptionLocked = bInventory.DescriptionLocked;

                            if ((item.Description2 != bInventory.Description2) && (bInventory.Description2Locked == true))
                                item.Description2 = bInventory.Description2;
                            if (item.Description2Locked != bInventory.Description2Locked)
                                item.Description2Locked = bInventory.Description2Locked;

                            if ((item.Description3 != bInventory.Description3) && (bInventory.Description3Locked == true))
                                item.Description3 = bInventory.Description3;
                            if (item.Description3Locked != bInventory.Description3Locked)
                                item.Description3Locked = bInventory.Description3Locked;

                            if ((item.Description4 != bInventory.Description4) && (bInventory.Description4Locked == true))
                                item.Description4 = bInventory.Description4;
                            if (item.Description4Locked != bInventory.Description4Locked)
                                item.Description4Locked = bInventory.Description4Locked;

                            if ((item.Size != bInventory.Size) && (bInventory.SizeLocked == true))
                                item.Size = bInventory.Size;
                            if (item.SizeLocked != bInventory.SizeLocked)
                                item.SizeLocked = bInventory.SizeLocked;

                            if ((item.Attribute != bInventory.Attribute) && (bInventory.AttributeLocked == true))
                                item.Attribute = bInventory.Attribute;
                            if (item.AttributeLocked != bInventory.AttributeLocked)
                                item.AttributeLocked = bInventory.AttributeLocked;

                            if ((item.Attribute2 != bInventory.Attribute2) && (bInventory.Attribute2Locked == true))
                                item.Attribute2 = bInventory.Attribute2;
                            if (item.Attribute2Locked != bInventory.Attribute2Locked)
                                item.Attribute2Locked = bInventory.Attribute2Locked;

                            // Inactive follows the same rule, written as nested ifs.
                            if (item.Inactive != bInventory.Inactive)
                                if (bInventory.InactiveLocked == true)
                                    item.Inactive = bInventory.Inactive;
                            if (item.InactiveLocked != bInventory.InactiveLocked)
                                item.InactiveLocked = bInventory.InactiveLocked;

                            // Cost is compared with the franchisee cost from the switch above, not
                            // with the parent's Cost.
                            if ((item.Cost != franchiseeCost) && (bInventory.CostLocked == true))
                                item.Cost = franchiseeCost;
                            if (item.CostLocked != bInventory.CostLocked)
                                item.CostLocked = bInventory.CostLocked;


                            if ((item.Price != bInventory.Price) && (bInventory.PriceLocked == true))
                                item.Price = bInventory.Price;
                            if (item.PriceLocked != bInventory.PriceLocked)
                                item.PriceLocked = bInventory.PriceLocked;

                            if ((item.Msrp != bInventory.Msrp) && (bInventory.MsrpLocked == true))
                                item.Msrp = bInventory.Msrp;
                            if (item.MsrpLocked != bInventory.MsrpLocked)
                                item.MsrpLocked = bInventory.MsrpLocked;

                            // Department, category and vendor are resolved by the names shown in
                            // the lookups within the child's own company, and are created there if
                            // missing.
                            UpdateDepartment(item);
                            UpdateCategory(item);
                            UpdateVendor(item);
                        }

                        // Only barcodes belonging to the parent's company are copied. Barcodes
                        // already present in the child's company are left alone, and no barcode is
                        // removed.
                        Predicate<Model.Barcodes> pred = delegate(Model.Barcodes pItem)
                        {
                            return pItem.CompanyCode == bInventory.CompanyCode;
                        };

                        List<Model.Barcodes> list = mBarcode.FindAll(pred);

                        foreach (Model.Barcodes barcode in list)
                        {
                            // Looks the code up in the child's company and creates it for the
                            // child only when no match is returned.
                            Model.Barcodes barc = cPersistenceHelper.GetBarcodes_SingleExisting(mPersMgr, item.CompanyCode, null, barcode.Barcode);

                            if (barc == null)
                            {
                                barc = Model.Barcodes.Create(mPersMgr, item.CompanyCode, null, item.ItemNum, barcode.Barcode);
                            }
                        }
                   }
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies every editor into vItem. Department, category and vendor are resolved by name
        /// through the Update methods, and their display names are then stored on the item from the
        /// related entity.
        /// </summary>
        private void SaveFields(Model.Inventory vItem)
        {
            vItem.Description           = textDescrip.Text;
            vItem.DescriptionLocked     = checkDescripLocked.Checked;
            vItem.Description2          = textDescrip2.Text;
            vItem.Description2Locked    = checkDescrip2Locked.Checked;
            vItem.Description3          = textDescrip3.Text;
            vItem.Description3Locked    = checkDescrip3Locked.Checked;
            vItem.Description4          = textDescrip4.Text;
            vItem.Description4Locked    = checkDescrip4Locked.Checked;
            vItem.Size                  = textSize.Text;
            vItem.SizeLocked            = checkSizeLocked.Checked;
            vItem.Attribute             = textAttribute.Text;
            vItem.AttributeLocked       = checkAttributeLocked.Checked;
            vItem.Attribute2            = textAttribute2.Text;
            vItem.Attribute2Locked      = checkAttribute2Locked.Checked;

            vItem.Cost                  = spinCost.Value;
            vItem.CostLocked            = checkCostLocked.Checked;
            vItem.Price                 = spinPrice.Value;
            vItem.PriceLocked           = checkPriceLocked.Checked;

            // These fields take the raw EditValue, which can be empty, whereas Cost and Price
            // above take the editor's decimal Value.
            vItem.MinPrice              = cConvert.ToDecimalVar(spinMinPrice.EditValue);
            vItem.Msrp                  = cConvert.ToDecimalVar(spinMsrp.EditValue);
            vItem.MsrpLocked            = checkMsrpLocked.Checked;

            vItem.PriceLevel1           = cConvert.ToDecimalVar(spinPriceLevel1.EditValue);
            vItem.PriceLevel2           = cConvert.ToDecimalVar(spinPriceLevel2.EditValue);
            vItem.PriceLevel3           = cConvert.ToDecimalVar(spinPriceLevel3.EditValue);
            vItem.PriceLevel4           = cConvert.ToDecimalVar(spinPriceLevel4.EditValue);
            vItem.PriceLevel5           = cConvert.ToDecimalVar(spinPriceLevel5.EditValue);

            vItem.Inactive              = checkInactive.Checked;
            vItem.InactiveLocked        = checkInactiveLocked.Checked;
            vItem.IsARPayment           = checkIsArPayment.Checked;

            UpdateDepartment(vItem);
            // The department name is copied only when a department code is set. An empty lookup
            // leaves both the code and the name as they were.
            if (vItem.DepartmentCode != null)
                vItem.DepartmentName = vItem.Departments.Description;

            UpdateCategory(vItem);
            if (vItem.CategoryCode != null)
                vItem.CategoryName = vItem.Categories.Description;

            vItem.EnforceSN             = checkEnforceSn.Checked;

            vItem.VendorItemNum         = textVendorItemNum.Text;
            UpdateVendor(vItem);
            // The vendor name is copied only when the vendor code is neither null nor empty.
            if (vItem.VendorCode != null & vItem.VendorCode != "")
                vItem.VendorName = vItem.Vendor.Company;

            vItem.Notes                 = memoNotes.Text;
            vItem.NotesInternal         = memoInternalNotes.Text;
        }

        /// <summary>
        /// Enables or disables all editors together for view and edit mode. The SKU box is the
        /// exception: it can be edited only on an item that has not been saved yet, and stays
        /// disabled while bInventory is null. The child grid's SKU, cost and price columns follow
        /// the same switch.
        /// </summary>
        private void SetFieldEditable(Boolean status)
        {
            if (bInventory != null && bInventory.RowState == System.Data.DataRowState.Added)
                textSku.Enabled = status;
            else
                textSku.Enabled = false;

            textDescrip.Enabled = status;
            checkDescripLocked.Enabled = status;
            textDescrip2.Enabled = status;
            checkDescrip2Locked.Enabled = status;
            textDescrip3.Enabled = status;
            checkDescrip3Locked.Enabled = status;
            textDescrip4.Enabled = status;
            checkDescrip4Locked.Enabled = status;
            textSize.Enabled = status;
            checkSizeLocked.Enabled = status;
            textAttribute.Enabled = status;
            checkAttributeLocked.Enabled = status;
            textAttribute2.Enabled = status;
            checkAttribute2Locked.Enabled = status;

            spinCost.Enabled = status;
            checkCostLocked.Enabled = status;
            spinPrice.Enabled = status;
            checkPriceLocked.Enabled = status;
            spinMinPrice.Enabled = status;
            spinMsrp.Enabled = status;
            checkMsrpLocked.Enabled = status;

            spinPriceLevel1.Enabled = status;
            spinPriceLevel2.Enabled = status;
            spinPriceLevel3.Enabled = status;
            spinPriceLevel4.Enabled = status;
            spinPriceLevel5.Enabled = status;

            textVendorItemNum.Enabled = status;

            checkIsCorporateItem.Enabled = status;

            checkInactive.Enabled = status;
            checkInactiveLocked.Enabled = status;

            checkIsArPayment.Enabled = status;
            checkEnforceSn.Enabled = status;
            lookupDepartment.Enabled = status;
            lookupCategory.Enabled = status;
            lookupVendor.Enabled = status;

            memoNotes.Enabled = status;
            memoInternalNotes.Enabled = status;

            buttonAddBarcode.Enabled = status;

            colSku.OptionsColumn.AllowEdit = status;
            colCost.OptionsColumn.AllowEdit = status;
            colPrice.OptionsColumn.AllowEdit = status;
        }
        #endregion
        #region Update Functions
        /// <summary>
        /// Points vItem at a department with the lookup's description in vItem's own company. If
        /// none exists there, it copies the same-named department from the current company with
        /// Create_Copy, or creates a new one when that is missing too. A result counts as found
        /// only when it is non-null, is not a null entity, and has a company code.
        /// </summary>
        private void UpdateDepartment(Model.Inventory vItem)
        {
            Model.Departments dept = null;

            // No department picked leaves the item's department unchanged and creates nothing.
            if (lookupDepartment.Text == "")
                return;

            RdbQuery deptQuery = new RdbQuery(typeof(Model.Departments));
            deptQuery.AddClause(Model.Departments.CompanyCodeEntityColumn, EntityQueryOp.EQ, vItem.CompanyCode);
            deptQuery.AddClause(Model.Departments.DescriptionEntityColumn, EntityQueryOp.EQ, lookupDepartment.Text);

            Model.Departments tmpDept = mPersMgr.GetEntity<Model.Departments>(deptQuery, QueryStrategy.Normal);
            
            if (tmpDept != null)
                if (!tmpDept.IsNullEntity)
                    if (tmpDept.CompanyCode != null)
                        dept = tmpDept;
            
            if (dept == null)
            {
                // Check if need to create for corp company
                Model.Departments reference = null;

                // The fallback search looks in the current company, which for a child item is a
                // different company from vItem's.
                deptQuery = new RdbQuery(typeof(Model.Departments));
                deptQuery.AddClause(Model.Departments.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCommonUser.CurrentCompany.CompanyCode);
                deptQuery.AddClause(Model.Departments.DescriptionEntityColumn, EntityQueryOp.EQ, lookupDepartment.Text);

                Model.Departments tmpRef = mPersMgr.GetEntity<Model.Departments>(deptQuery, QueryStrategy.Normal);

                if (tmpRef != null)
                    if (!tmpRef.IsNullEntity)
                        if (tmpRef.CompanyCode != null)
                            reference = tmpRef;                
                
                if (reference == null)
                {
                    dept = Model.Departments.Create(mPersMgr,
                        lookupDepartment.Text,                                      // Description
                        vItem.CompanyCode,                                          // CompanyCode
                        null,                                                       // CorporateId
                        null);                                                      // TaxCode
                }
                else
                    dept = Model.Departments.Create_Copy(mPersMgr, vItem.CompanyCode, reference);
            }
            
            // The code assignment is guarded, so a failure leaves the item's department code
            // unchanged.
            try
            {
                vItem.DepartmentCode = dept.DepartmentCode;
            }
            catch { }
        }

        /// <summary>
        /// Same lookup order as UpdateDepartment, applied to categories: vItem's company first,
        /// then a copy from the current company, then a new category whose description is set after
        /// Create.
        /// </summary>
        private void UpdateCategory(Model.Inventory vItem)
        {
            Model.Categories cat = null;

            // No category picked leaves the item's category unchanged and creates nothing.
            if (lookupCategory.Text == "")
                return;

            RdbQuery catQuery = new RdbQuery(typeof(Model.Categories));
            catQuery.AddClause(Model.Categories.CompanyCodeEntityColumn, EntityQueryOp.EQ, vItem.CompanyCode);
            catQuery.AddClause(Model.Categories.DescriptionEntityColumn, EntityQueryOp.EQ, lookupCategory.Text);

            Model.Categories tmpCat = mPersMgr.GetEntity<Model.Categories>(catQuery, QueryStrategy.Normal);

            if (tmpCat != null)
                if (!tmpCat.IsNullEntity)
                    if (tmpCat.CompanyCode != null)
                        cat = tmpCat;

            if (cat == null)
            {
                // Check if need to create for corp company
                Model.Categories reference = null;

                catQuery = new RdbQuery(typeof(Model.Categories));
                catQuery.AddClause(Model.Categories.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCommonUser.CurrentCompany.CompanyCode);
                catQuery.AddClause(Model.Categories.DescriptionEntityColumn, EntityQueryOp.EQ, lookupCategory.Text);

                Model.Categories tmpRef = mPersMgr.GetEntity<Model.Categories>(catQuery, QueryStrategy.Normal);

                if (tmpRef != null)
                    if (!tmpRef.IsNullEntity)
                        if (tmpRef.CompanyCode != null)
                            reference = tmpRef;                
                
                
                if (reference == null)
                {
                    cat = Model.Categories.Create(mPersMgr,
                        vItem.CompanyCode);                                                      // CompanyCode

                    cat.Description = lookupCategory.Text;              // Description
                }
                else
                    cat = Model.Categories.Create_Copy(mPersMgr, vItem.CompanyCode, reference);
            }


            try
            {
                vItem.CategoryCode = cat.CategoryCode;
            }
            catch { }
        }

        /// <summary>
        /// Same lookup order as the department and category methods, keyed on the vendor's company
        /// name. When the lookup shows no text but holds a vendor code, the name is taken from the
        /// loaded vendor list. If the code is not in that list, or both text and code are empty,
        /// the vendor is left unchanged.
        /// </summary>
        private void UpdateVendor(Model.Inventory vItem)
        {
            Model.Vendor ven = null;
            String vendorLookupText = lookupVendor.Text;

            try
            {
                if (lookupVendor.Text == "" && lookupVendor.EditValue != null)
                {
                    String vendorCode = cConvert.ToString(lookupVendor.EditValue);

                    Predicate<Model.Vendor> pred = delegate(Model.Vendor pItem) { return pItem.VendorCode == vendorCode; };
                    List<Model.Vendor> list = mVendor.FindAll(pred);

                    if (list.Count > 0)
                        vendorLookupText = list[0].Company;
                }
            }
            catch { }

            // Both comparisons are evaluated; a null or empty name skips vendor assignment
            // entirely.
            if (vendorLookupText != null & vendorLookupText != "")
            {
                RdbQuery venQuery = new RdbQuery(typeof(Model.Vendor));
                venQuery.AddClause(Model.Vendor.CompanyCodeEntityColumn, EntityQueryOp.EQ, vItem.CompanyCode);
                venQuery.AddClause(Model.Vendor.CompanyEntityColumn, EntityQueryOp.EQ, vendorLookupText);

                Model.Vendor tmpVen = mPersMgr.GetEntity<Model.Vendor>(venQuery, QueryStrategy.Normal);

                if (tmpVen != null)
                    if (!tmpVen.IsNullEntity)
                        if (tmpVen.CompanyCode != null)
                            ven = tmpVen;

                if (ven == null)
                {
                    // Check if need to create for corp company
                    Model.Vendor reference = null;

                    venQuery = new RdbQuery(typeof(Model.Vendor));
                    venQuery.AddClause(Model.Vendor.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCommonUser.CurrentCompany.CompanyCode);
                    // The fallback search and a new vendor use the name resolved above.
                    venQuery.AddClause(Model.Vendor.CompanyEntityColumn, EntityQueryOp.EQ, vendorLookupText);

                    Model.Vendor tmpRef = mPersMgr.GetEntity<Model.Vendor>(venQuery, QueryStrategy.Normal);

                    if (tmpRef != null)
                        if (!tmpRef.IsNullEntity)
                            if (tmpRef.CompanyCode != null)
                                reference = tmpRef;

                    if (reference == null)
                    {
                        ven = Model.Vendor.Create(mPersMgr,
                            vItem.CompanyCode);                                                      // CompanyCode

                        // A vendor created from scratch takes the resolved name as its company.
                        ven.Company = vendorLookupText;
                    }
                    else
                    {
                        ven = Model.Vendor.Create_Copy(mPersMgr, vItem.CompanyCode, reference); 
                    }
                }

                try
                {
                    vItem.VendorCode = ven.VendorCode;
                }
                catch { }
            }
        }
        #endregion

        /// <summary>
        /// Closing goes through FormClosing, which rolls the checkpoint back unless Save has set
        /// allowSave.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Edit Save Actions
        /// <summary>
        /// The button caption holds the form's mode. Edit unlocks the editors and changes the
        /// caption to Save; Save settles the corporate SKU, writes the fields and closes the form.
        /// </summary>
        private void buttonEditSave_Click(object sender, EventArgs e)
        {
            if (buttonEditSave.Text == "Edit")
            {
                SetFieldEditable(true);
                buttonEditSave.Text = "Save";
            }
            else if (buttonEditSave.Text == "Save")
            {
                // The SKU is settled first. SaveFields never writes Sku, so the values set here
                // are the ones committed.
                ConfirmNewCorporateItemNum();

                SaveFields();
                // allowSave must be set before Close, because FormClosing reads it to choose
                // between SaveChanges and RollbackCheckpoint.
                allowSave = true;
                this.Close();
            }
        }
        #endregion
        #region Inv Item Actions
        /// <summary>
        /// Opens the company chooser with the item's own company in the used list; if reading
        /// CompanyInfo throws, that list stays empty. AddSubItems then applies the chooser's
        /// answer.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            EntityList<Model.CompanyInfo> compUsed = new EntityList<Model.CompanyInfo>();
            try
            {
                compUsed.Add(bInventory.CompanyInfo);
            }
            catch { }

            Helper_Classes.cInvAddCompany result = xInvAddCompany.ShowForm(mPersMgr, compUsed);
            AddSubItems(result);
        }

        /// <summary>
        /// Applies a chooser result. Nothing happens unless isContinue is set. With AddAll, it
        /// pushes to each listed company except the item's own. Otherwise it uses the single
        /// CompanyInfo, and a null one adds nothing. The child grid is refreshed afterwards.
        /// </summary>
        private void AddSubItems(cInvAddCompany aResult)
        {
            if (aResult.isContinue)
            {
                if (aResult.AddAll)
                {
                    // Push to All Companies
                    foreach (Model.CompanyInfo comp in aResult.CompanyList)
                    {
                        if (comp.CompanyCode != bInventory.CompanyCode)
                            AddSingleSubItem(comp, aResult.matchBy);
                    }
                }
                else
                {
                    // Push to Single Company
                    if (aResult.CompanyInfo != null)
                    {
                        Model.CompanyInfo comp = aResult.CompanyInfo;
                        AddSingleSubItem(comp, aResult.matchBy);
                    }
                }

                mInventoryGV.RefreshData();
            }
        }

        /// <summary>
        /// Adds or updates the child of bInventory in one company, as decided by FindMatchingItem.
        /// With no match, a new child is created from the parent. With a match, the existing item
        /// is updated. Both paths resolve department, category and vendor by name in the target
        /// company, set the franchisee price and copy barcodes.
        /// </summary>
        private void AddSingleSubItem(Model.CompanyInfo vCompany, String matchBy)
        {
            useNewSku = false;

            // Check if Item Exists
            if (FindMatchingItem(vCompany, matchBy) == false)
            {
                // Add new Item
                String sku = bInventory.Sku;
                // A SKU already used in the target company makes the new child take a SKU free in
                // that company instead of the parent's.
                if (useNewSku)
                    sku = cInventory.GenerateNewSku(mPersMgr, vCompany, bInventory.ItemNum, QueryStrategy.Normal);

                // The child is copied from the parent into the target company and linked back to
                // it through CorpInvId.
                Model.Inventory item = Model.Inventory.Create_Company(mPersMgr, bInventory, vCompany.CompanyCode);
                item.Sku = sku;
                item.CorpInvId = bInventory.ItemNum;

                // getCreate_Single returns a department for the lookup text in the target company;
                // a null entity leaves the child's department as copied from the parent.
                Model.Departments dept = cDepartment.getCreate_Single(mPersMgr, vCompany.CompanyCode, lookupDepartment.Text);
                if (!cDepartment.isNullEntity(dept))
                    item.DepartmentCode = dept.DepartmentCode;

                Model.Categories cat = cCategory.getCreate_Single(mPersMgr, vCompany.CompanyCode, lookupCategory.Text);
                if (!cCategory.isNullEntity(cat))
                    item.CategoryCode = cat.CategoryCode;

                Model.Vendor ven = cVendor.getCreate_Single(mPersMgr, vCompany.CompanyCode, lookupVendor.Text);
                if (!cVendor.isNullEntity(ven))
                    item.VendorCode = ven.VendorCode;


                // Children are priced at getPrice_Franchisee of the parent, not at the parent's
                // Price.
                item.Price = cInventory.getPrice_Franchisee(bInventory);

                
                // Adding the child to mInventory is what makes SaveFields treat it as a new child
                // and fill in the rest of its fields.
                mInventory.Add(item);
                AddBarcodeAll(item);
            }
            else
            {   // Update existing Item
                // The item FindMatchingItem matched, by SKU or by description.
                Model.Inventory item = matchedItem;

                Model.Departments dept = cDepartment.getCreate_Single(mPersMgr, vCompany.CompanyCode, lookupDepartment.Text);
                if (!cDepartment.isNullEntity(dept))
                    item.DepartmentCode = dept.DepartmentCode;

                Model.Categories cat = cCategory.getCreate_Single(mPersMgr, vCompany.CompanyCode, lookupCategory.Text);
                if (!cCategory.isNullEntity(cat))
                    item.CategoryCode = cat.CategoryCode;

                Model.Vendor ven = cVendor.getCreate_Single(mPersMgr, vCompany.CompanyCode, lookupVendor.Text);
                if (!cVendor.isNullEntity(ven))
                    item.VendorCode = ven.VendorCode;

                item.Price = cInventory.getPrice_Franchisee(bInventory); 
                AddBarcodeAll(item);
            }
        }

        /// <summary>
        /// Copies the item's barcodes to a child in another company. Items of the current company
        /// are skipped, because mBarcode already belongs there. Each barcode not flagged inactive
        /// (null counts as active) is created for vItem only when that company has no match, and
        /// the new barcode is tracked in mBarcodeAll.
        /// </summary>
        private void AddBarcodeAll(Model.Inventory vItem)
        {
            if (vItem.CompanyCode != cCommonUser.CurrentCompany.CompanyCode)
            {
                //Copy Barcodes
                foreach (Model.Barcodes barcode in mBarcode)
                {
                    if (barcode.Inactive != true)
                    {
                        // Add to all companies
                        Model.Barcodes barc = Helper_Classes.cBarcode.get_Single(mPersMgr, vItem, barcode.Barcode);
                        if ((Helper_Classes.cBarcode.isNullEntity(barc)))
                        {
                            barc = Helper_Classes.cBarcode.CreateNewBarcode(mPersMgr, vItem, barcode.Barcode);
                            mBarcodeAll.Add(barc);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives an item its default barcode. It joins the barcode grid only when the item belongs
        /// to the current company, and it is always tracked in mBarcodeAll.
        /// </summary>
        private void AddBarcodeSingle(Model.Inventory vItem)
        {
            Model.Barcodes barc = Helper_Classes.cBarcode.CreateNewBarcode(mPersMgr, vItem);
            if (vItem.CompanyCode == cCommonUser.CurrentCompany.CompanyCode)
                mBarcode.Add(barc);

            mBarcodeAll.Add(barc);
        }

        /// <summary>
        /// Looks for an existing item in the target company. The SKU search always runs and sets
        /// useNewSku when the parent's SKU is taken. With description matching, the description
        /// search replaces the SKU result. Example: SKU 1001 is taken but no description matches,
        /// so it returns false with useNewSku true, and the new child gets a generated SKU. With
        /// SKU matching, the same case returns true and the existing item is updated.
        /// </summary>
        private Boolean FindMatchingItem(Model.CompanyInfo vCompany, String matchBy)
        {
            Model.Inventory item = null;

            // Find by Sku
            item = cPersistenceHelper.GetInventory_Single(mPersMgr, vCompany.CompanyCode, bInventory.Sku, QueryStrategy.Normal);
            if (item != null)
                useNewSku = true;
            useNewCorporateSku |= useNewSku;

            // Find by Description
            if (matchBy == cInvAddCompany.matchByDescription)
                item = cPersistenceHelper.GetInventory_Single(mPersMgr, vCompany.CompanyCode, bInventory, QueryStrategy.Normal);

            // Return Result
            matchedItem = item;
            if (item != null)
            {
                // A matched item is linked to the parent right away, before the user saves.
                item.CorpInvId = bInventory.ItemNum;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Detaches the focused child. GetDataSourceRowIndex maps the grid row to the list index,
        /// so a sorted grid still removes the right item. The item leaves the list and loses its
        /// CorpInvId link. If no row is focused, the error is swallowed.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (mInventory == null) return;

            if (mInventory.Count > 0)
            {
                try
                {
                    Model.Inventory remItem = mInventory[mInventoryGV.GetDataSourceRowIndex(mInventoryGV.FocusedRowHandle)];
                    mInventory.Remove(remItem);
                    remItem.CorpInvId = null;
                }
                catch { }
            }
        }
        #endregion
        #region Validation Checks
        /// <summary>
        /// Runs for a new corporate item whose SKU clashed in a company it was pushed to.
        /// GenerateNewSku_Corporate is given the current SKU as a number and returns a SKU. If that
        /// SKU differs, the user is told and the parent takes it. Every added child then receives
        /// it, replacing any SKU generated in AddSingleSubItem. Existing children keep theirs.
        /// </summary>
        private void ConfirmNewCorporateItemNum()
        {
            try
            {
                if (bInventory.isCorporateItem)
                {
                    // useNewCorporateSku is set when the SKU was taken in any company pushed to.
                    if (bInventory.RowState == System.Data.DataRowState.Added & useNewCorporateSku)
                    {
                        String oldSku = cString.Trim(bInventory.Sku);
                        Int64 number = cConvert.ToInt64(oldSku);
                        String newSku = cInventory.GenerateNewSku_Corporate(mPersMgr, number, bInventory.ItemNum, QueryStrategy.Normal);

                        if (oldSku != newSku)
                        {
                            String msg = "The SKU number for this item has to be updated.";
                            msg += Environment.NewLine;
                            msg += "The new SKU number is " + newSku.ToString();

                            DevExpress.XtraEditors.XtraMessageBox.Show(msg);

                            bInventory.Sku = newSku;
                        }

                        foreach (Model.Inventory comp in mInventory)
                        {
                            if (comp.RowState == System.Data.DataRowState.Added)
                            {
                                comp.Sku = newSku;
                            }
                        }
                    }
                }
            }
            catch { }
        }
        #endregion
        
        /// <summary>
        /// The flag can be cleared only while no child items are attached; when blocked, the box
        /// is ticked again, so CorporateId keeps its value on Save.
        /// </summary>
        private void checkIsCorporateItem_CheckedChanged(object sender, EventArgs e)
        {
            // Reacts only while the box is enabled, that is, in edit mode. LoadFields sets the box
            // while it is disabled, so loading never changes CorporateId.
            if (checkIsCorporateItem.Enabled)
            {
                if (checkIsCorporateItem.Checked)
                {
                    bInventory.CorporateId = cCommonUser.CurrentUser.CorporateId;
                }
                else
                {
                    if (mInventory.Count == 0)
                        bInventory.CorporateId = null;
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Inventory items attached to this Corporate Item. Cannot continue.");
                        checkIsCorporateItem.Checked = true;
                    }
                }
            }
            // Runs in every case, so the Inv Items tab always matches the box.
            tabInvItems.PageVisible = checkIsCorporateItem.Checked;
        }

        /// <summary>
        /// Commits or rolls back the checkpoint begun in the constructor. This runs for Save, for
        /// Close and for the window's own close button alike.
        /// </summary>
        private void xInventoryEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (allowSave)
                cPersistenceHelper.SaveChanges(mPersMgr);
            else
                cPersistenceHelper.RollbackCheckpoint(mPersMgr);

        }

        /// <summary>
        /// Per-tab setup on each switch. On Inv Items, Add and Remove are off in view mode; in edit
        /// mode they are off while the adding panel is visible, and Remove also needs at least one
        /// child. Vendor rows load once, the first time that tab opens. Quantities reload whenever
        /// the list is empty, so an item with no quantity rows queries again on every visit.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            #region tabInvItems
            if (xtraTabControl1.SelectedTabPage == tabInvItems)
            {
                if (buttonEditSave.Text == "Edit")
                {
                    buttonAdd.Enabled = false;
                    buttonRemove.Enabled = false;
                }
                else
                {
                    buttonAdd.Enabled = !panelInvItemsAdding.Visible;
                    buttonRemove.Enabled = (mInventory.Count > 0) & !panelInvItemsAdding.Visible;
                }
            }
            #endregion
            #region tabVendor
            if (xtraTabControl1.SelectedTabPage == tabVendor)
            {
                if (mInvVend == null)
                {
                    mInvVend = new EntityList<Model.InvVend>();
                    mInvVendBS.DataSource = mInvVend;
                    // Vendor rows are read for the current company.
                    mInvVend.ReplaceRange(cPersistenceHelper.GetInvVend(mPersMgr, cCommonUser.CurrentCompany.CompanyCode, bInventory.ItemNum, QueryStrategy.Normal));

                    mInvVendGV.RefreshData();
                }
            }
            #endregion
            #region tabQuantities
            if (xtraTabControl1.SelectedTabPage == tabQuantities)
            {
                if (mInvStoreQuantity.Count == 0)
                {
                    // Quantities are read for the item's own company.
                    mInvStoreQuantity.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity(mPersMgr, bInventory.CompanyCode, bInventory.ItemNum, QueryStrategy.Normal));
                }
            }
            #endregion
        }

        /// <summary>
        /// Asks for a barcode and, unless the dialog returned the cancel string, creates it with
        /// the item's company, corporate id and item number and shows it in the grid. Children
        /// receive it only when SaveFields copies the parent company's barcodes.
        /// </summary>
        private void buttonAddBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                String barcode = InvForms.xAddBarcode.ShowForm(mPersMgr);

                if (barcode != cCompanyConstants.CancelString)
                {
                    Model.Barcodes barc = Model.Barcodes.Create(mPersMgr, bInventory.CompanyCode, bInventory.CorporateId, bInventory.ItemNum, barcode);
                    mBarcode.Add(barc);
                    mBarcodeGV.RefreshData();
                }
            }
            catch { }
        }

        /// <summary>
        /// Requeries the child list through LoadInvItems, which clears the list before refilling
        /// it.
        /// </summary>
        private void buttonRefreshInvItems_Click(object sender, EventArgs e)
        {
            LoadInvItems();
        }
    }
}
