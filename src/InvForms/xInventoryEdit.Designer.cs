namespace FranchiseLens.InvForms
{
    partial class xInventoryEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textSku = new DevExpress.XtraEditors.TextEdit();
            this.textDescrip = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textDescrip2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textDescrip3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textDescrip4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spinPrice = new DevExpress.XtraEditors.SpinEdit();
            this.checkPriceLocked = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditSave = new DevExpress.XtraEditors.SimpleButton();
            this.mInventoryGC = new DevExpress.XtraGrid.GridControl();
            this.mInventoryGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCompanyInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorpInvId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.buttonAddBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.checkMsrpLocked = new DevExpress.XtraEditors.CheckEdit();
            this.checkCostLocked = new DevExpress.XtraEditors.CheckEdit();
            this.checkAttribute2Locked = new DevExpress.XtraEditors.CheckEdit();
            this.checkAttributeLocked = new DevExpress.XtraEditors.CheckEdit();
            this.checkSizeLocked = new DevExpress.XtraEditors.CheckEdit();
            this.checkDescrip4Locked = new DevExpress.XtraEditors.CheckEdit();
            this.checkDescrip3Locked = new DevExpress.XtraEditors.CheckEdit();
            this.checkDescrip2Locked = new DevExpress.XtraEditors.CheckEdit();
            this.checkDescripLocked = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.memoNotes = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.memoInternalNotes = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.mBarcodeGC = new DevExpress.XtraGrid.GridControl();
            this.mBarcodeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mBarcodeGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lookupCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.mCategoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.spinMinPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.lookupDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.mDepartmentBS = new System.Windows.Forms.BindingSource(this.components);
            this.checkEnforceSn = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsArPayment = new DevExpress.XtraEditors.CheckEdit();
            this.spinPriceLevel5 = new DevExpress.XtraEditors.SpinEdit();
            this.labelPriceLevel5 = new DevExpress.XtraEditors.LabelControl();
            this.spinPriceLevel4 = new DevExpress.XtraEditors.SpinEdit();
            this.labelPriceLevel4 = new DevExpress.XtraEditors.LabelControl();
            this.spinPriceLevel3 = new DevExpress.XtraEditors.SpinEdit();
            this.labelPriceLevel3 = new DevExpress.XtraEditors.LabelControl();
            this.spinPriceLevel2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelPriceLevel2 = new DevExpress.XtraEditors.LabelControl();
            this.spinPriceLevel1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelPriceLevel1 = new DevExpress.XtraEditors.LabelControl();
            this.spinCost = new DevExpress.XtraEditors.SpinEdit();
            this.labelCost = new DevExpress.XtraEditors.LabelControl();
            this.spinMsrp = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textSize = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textAttribute2 = new DevExpress.XtraEditors.TextEdit();
            this.textAttribute = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.checkInactiveLocked = new DevExpress.XtraEditors.CheckEdit();
            this.checkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsCorporateItem = new DevExpress.XtraEditors.CheckEdit();
            this.tabInvItems = new DevExpress.XtraTab.XtraTabPage();
            this.panelInvItemsAdding = new DevExpress.XtraEditors.PanelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.buttonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.tabVendor = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lookupVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvVendGC = new DevExpress.XtraGrid.GridControl();
            this.mInvVendBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvVendGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textVendorItemNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.tabQuantities = new DevExpress.XtraTab.XtraTabPage();
            this.mInvStoreQuantityGC = new DevExpress.XtraGrid.GridControl();
            this.mInvStoreQuantityBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvStoreQuantityGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationOHQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelFranchiseeCost = new DevExpress.XtraEditors.LabelControl();
            this.buttonRefreshInvItems = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPriceLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkMsrpLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCostLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAttribute2Locked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAttributeLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSizeLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip4Locked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip3Locked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip2Locked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescripLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInternalNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnforceSn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsArPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsrp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttribute2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttribute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactiveLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsCorporateItem.Properties)).BeginInit();
            this.tabInvItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelInvItemsAdding)).BeginInit();
            this.panelInvItemsAdding.SuspendLayout();
            this.tabVendor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvVendGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvVendBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvVendGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendorItemNum.Properties)).BeginInit();
            this.tabQuantities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(56, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(17, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Sku";
            // 
            // textSku
            // 
            this.textSku.Location = new System.Drawing.Point(79, 3);
            this.textSku.Name = "textSku";
            this.textSku.Size = new System.Drawing.Size(195, 20);
            this.textSku.TabIndex = 1;
            // 
            // textDescrip
            // 
            this.textDescrip.Location = new System.Drawing.Point(79, 29);
            this.textDescrip.Name = "textDescrip";
            this.textDescrip.Size = new System.Drawing.Size(195, 20);
            this.textDescrip.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Description";
            // 
            // textDescrip2
            // 
            this.textDescrip2.Location = new System.Drawing.Point(79, 55);
            this.textDescrip2.Name = "textDescrip2";
            this.textDescrip2.Size = new System.Drawing.Size(195, 20);
            this.textDescrip2.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 58);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Description 2";
            // 
            // textDescrip3
            // 
            this.textDescrip3.Location = new System.Drawing.Point(79, 81);
            this.textDescrip3.Name = "textDescrip3";
            this.textDescrip3.Size = new System.Drawing.Size(195, 20);
            this.textDescrip3.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 84);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(62, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Description 3";
            // 
            // textDescrip4
            // 
            this.textDescrip4.Location = new System.Drawing.Point(79, 107);
            this.textDescrip4.Name = "textDescrip4";
            this.textDescrip4.Size = new System.Drawing.Size(195, 20);
            this.textDescrip4.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 110);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Description 4";
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(786, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(50, 240);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(23, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Price";
            // 
            // spinPrice
            // 
            this.spinPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPrice.Location = new System.Drawing.Point(79, 237);
            this.spinPrice.Name = "spinPrice";
            this.spinPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinPrice.Size = new System.Drawing.Size(100, 20);
            this.spinPrice.TabIndex = 19;
            // 
            // checkPriceLocked
            // 
            this.checkPriceLocked.Location = new System.Drawing.Point(185, 237);
            this.checkPriceLocked.Name = "checkPriceLocked";
            this.checkPriceLocked.Properties.Caption = "Locked";
            this.checkPriceLocked.Size = new System.Drawing.Size(59, 19);
            this.checkPriceLocked.TabIndex = 20;
            this.checkPriceLocked.ToolTip = "Locked fields cannot be modified through\r\nDaldaRix HeadOffice. If this is a Corporate\r\nItem then this field will be locked on Franchisee\r\nItems.";
            // 
            // buttonEditSave
            // 
            this.buttonEditSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditSave.Location = new System.Drawing.Point(786, 41);
            this.buttonEditSave.Name = "buttonEditSave";
            this.buttonEditSave.Size = new System.Drawing.Size(75, 23);
            this.buttonEditSave.TabIndex = 2;
            this.buttonEditSave.Text = "Edit";
            this.buttonEditSave.Click += new System.EventHandler(this.buttonEditSave_Click);
            // 
            // mInventoryGC
            // 
            this.mInventoryGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInventoryGC.DataSource = this.mInventoryBS;
            this.mInventoryGC.Location = new System.Drawing.Point(3, 3);
            this.mInventoryGC.MainView = this.mInventoryGV;
            this.mInventoryGC.Name = "mInventoryGC";
            this.mInventoryGC.ShowOnlyPredefinedDetails = true;
            this.mInventoryGC.Size = new System.Drawing.Size(756, 422);
            this.mInventoryGC.TabIndex = 15;
            this.mInventoryGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInventoryGV});
            // 
            // mInventoryGV
            // 
            this.mInventoryGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCompanyInfo,
            this.colSku,
            this.colPrice,
            this.colPriceLocked,
            this.colCorpInvId,
            this.colCost,
            this.colVendorItemNum});
            this.mInventoryGV.GridControl = this.mInventoryGC;
            this.mInventoryGV.Name = "mInventoryGV";
            this.mInventoryGV.OptionsView.ShowDetailButtons = false;
            this.mInventoryGV.OptionsView.ShowGroupPanel = false;
            // 
            // colCompanyInfo
            // 
            this.colCompanyInfo.Caption = "Company Name";
            this.colCompanyInfo.FieldName = "CompanyInfo.CompanyName";
            this.colCompanyInfo.Name = "colCompanyInfo";
            this.colCompanyInfo.OptionsColumn.AllowEdit = false;
            this.colCompanyInfo.Visible = true;
            this.colCompanyInfo.VisibleIndex = 0;
            this.colCompanyInfo.Width = 95;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            this.colSku.Width = 95;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.MaxWidth = 100;
            this.colPrice.MinWidth = 100;
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            this.colPrice.Width = 100;
            // 
            // colPriceLocked
            // 
            this.colPriceLocked.FieldName = "PriceLocked";
            this.colPriceLocked.MaxWidth = 75;
            this.colPriceLocked.MinWidth = 75;
            this.colPriceLocked.Name = "colPriceLocked";
            this.colPriceLocked.Visible = true;
            this.colPriceLocked.VisibleIndex = 5;
            // 
            // colCorpInvId
            // 
            this.colCorpInvId.FieldName = "CorpInvId";
            this.colCorpInvId.Name = "colCorpInvId";
            this.colCorpInvId.OptionsColumn.AllowEdit = false;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.MaxWidth = 100;
            this.colCost.MinWidth = 100;
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 3;
            this.colCost.Width = 100;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.MaxWidth = 150;
            this.colVendorItemNum.MinWidth = 150;
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 2;
            this.colVendorItemNum.Width = 150;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabGeneral;
            this.xtraTabControl1.Size = new System.Drawing.Size(768, 485);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabInvItems,
            this.tabVendor,
            this.tabQuantities});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.buttonAddBarcode);
            this.tabGeneral.Controls.Add(this.checkMsrpLocked);
            this.tabGeneral.Controls.Add(this.checkCostLocked);
            this.tabGeneral.Controls.Add(this.checkAttribute2Locked);
            this.tabGeneral.Controls.Add(this.checkAttributeLocked);
            this.tabGeneral.Controls.Add(this.checkSizeLocked);
            this.tabGeneral.Controls.Add(this.checkDescrip4Locked);
            this.tabGeneral.Controls.Add(this.checkDescrip3Locked);
            this.tabGeneral.Controls.Add(this.checkDescrip2Locked);
            this.tabGeneral.Controls.Add(this.checkDescripLocked);
            this.tabGeneral.Controls.Add(this.labelControl16);
            this.tabGeneral.Controls.Add(this.memoNotes);
            this.tabGeneral.Controls.Add(this.labelControl15);
            this.tabGeneral.Controls.Add(this.memoInternalNotes);
            this.tabGeneral.Controls.Add(this.labelControl14);
            this.tabGeneral.Controls.Add(this.mBarcodeGC);
            this.tabGeneral.Controls.Add(this.labelControl12);
            this.tabGeneral.Controls.Add(this.lookupCategory);
            this.tabGeneral.Controls.Add(this.spinMinPrice);
            this.tabGeneral.Controls.Add(this.labelControl19);
            this.tabGeneral.Controls.Add(this.labelControl18);
            this.tabGeneral.Controls.Add(this.lookupDepartment);
            this.tabGeneral.Controls.Add(this.checkEnforceSn);
            this.tabGeneral.Controls.Add(this.checkIsArPayment);
            this.tabGeneral.Controls.Add(this.spinPriceLevel5);
            this.tabGeneral.Controls.Add(this.labelPriceLevel5);
            this.tabGeneral.Controls.Add(this.spinPriceLevel4);
            this.tabGeneral.Controls.Add(this.labelPriceLevel4);
            this.tabGeneral.Controls.Add(this.spinPriceLevel3);
            this.tabGeneral.Controls.Add(this.labelPriceLevel3);
            this.tabGeneral.Controls.Add(this.spinPriceLevel2);
            this.tabGeneral.Controls.Add(this.labelPriceLevel2);
            this.tabGeneral.Controls.Add(this.spinPriceLevel1);
            this.tabGeneral.Controls.Add(this.labelPriceLevel1);
            this.tabGeneral.Controls.Add(this.spinCost);
            this.tabGeneral.Controls.Add(this.labelCost);
            this.tabGeneral.Controls.Add(this.spinMsrp);
            this.tabGeneral.Controls.Add(this.labelControl11);
            this.tabGeneral.Controls.Add(this.labelControl7);
            this.tabGeneral.Controls.Add(this.textSize);
            this.tabGeneral.Controls.Add(this.labelControl8);
            this.tabGeneral.Controls.Add(this.textAttribute2);
            this.tabGeneral.Controls.Add(this.textAttribute);
            this.tabGeneral.Controls.Add(this.labelControl9);
            this.tabGeneral.Controls.Add(this.checkInactiveLocked);
            this.tabGeneral.Controls.Add(this.checkInactive);
            this.tabGeneral.Controls.Add(this.checkIsCorporateItem);
            this.tabGeneral.Controls.Add(this.textSku);
            this.tabGeneral.Controls.Add(this.labelControl1);
            this.tabGeneral.Controls.Add(this.labelControl2);
            this.tabGeneral.Controls.Add(this.checkPriceLocked);
            this.tabGeneral.Controls.Add(this.textDescrip);
            this.tabGeneral.Controls.Add(this.spinPrice);
            this.tabGeneral.Controls.Add(this.labelControl3);
            this.tabGeneral.Controls.Add(this.labelControl6);
            this.tabGeneral.Controls.Add(this.textDescrip2);
            this.tabGeneral.Controls.Add(this.labelControl4);
            this.tabGeneral.Controls.Add(this.textDescrip4);
            this.tabGeneral.Controls.Add(this.textDescrip3);
            this.tabGeneral.Controls.Add(this.labelControl5);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(762, 457);
            this.tabGeneral.Text = "General";
            // 
            // buttonAddBarcode
            // 
            this.buttonAddBarcode.Location = new System.Drawing.Point(646, 3);
            this.buttonAddBarcode.Name = "buttonAddBarcode";
            this.buttonAddBarcode.Size = new System.Drawing.Size(75, 23);
            this.buttonAddBarcode.TabIndex = 59;
            this.buttonAddBarcode.Text = "Add";
            this.buttonAddBarcode.Click += new System.EventHandler(this.buttonAddBarcode_Click);
            // 
            // checkMsrpLocked
            // 
            this.checkMsrpLocked.Location = new System.Drawing.Point(185, 289);
            this.checkMsrpLocked.Name = "checkMsrpLocked";
            this.checkMsrpLocked.Properties.Caption = "Locked";
            this.checkMsrpLocked.Size = new System.Drawing.Size(59, 19);
            this.checkMsrpLocked.TabIndex = 58;
            this.checkMsrpLocked.ToolTip = "Locked fields cannot be modified through\r\nDaldaRix HeadOffice. If this is a Corporate\r\nItem then this field will be locked on Franchisee\r\nItems.";
            // 
            // checkCostLocked
            // 
            this.checkCostLocked.Location = new System.Drawing.Point(185, 213);
            this.checkCostLocked.Name = "checkCostLocked";
            this.checkCostLocked.Properties.Caption = "Locked";
            this.checkCostLocked.Size = new System.Drawing.Size(59, 19);
            this.checkCostLocked.TabIndex = 57;
            this.checkCostLocked.ToolTip = "Locked fields cannot be modified through\r\nDaldaRix HeadOffice. If this is a Corporate\r\nItem then this field will be locked on Franchisee\r\nItems.";
            // 
            // checkAttribute2Locked
            // 
            this.checkAttribute2Locked.Location = new System.Drawing.Point(280, 186);
            this.checkAttribute2Locked.Name = "checkAttribute2Locked";
            this.checkAttribute2Locked.Properties.Caption = "Locked";
            this.checkAttribute2Locked.Size = new System.Drawing.Size(59, 19);
            this.checkAttribute2Locked.TabIndex = 56;
            this.checkAttribute2Locked.ToolTip = "Locked fields cannot be modified through\r\nDaldaRix HeadOffice. If this is a Corporate\r\nItem then this field will be locked on Franchisee\r\nItems.";
            // 
            // checkAttributeLocked
            // 
            this.checkAttributeLocked.Location = new System.Drawing.Point(280, 160);
            this.checkAttributeLocked.Name = "checkAttributeLocked";
            this.checkAttributeLocked.Properties.Caption = "Locked";
            this.checkAttributeLocked.Size = new System.Drawing.Size(59, 19);
            this.checkAttributeLocked.TabIndex = 55;
            this.checkAttributeLocked.ToolTip = "Locked fields cannot be modified through\r\nDaldaRix HeadOffice. If this is a Corporate\r\nItem then this field will be locked on Franchisee\r\nItems.";
            // 
            // checkSizeLocked
            // 
            this.checkSizeLocked.Location = new System.Drawing.Point(280, 134);
            this.checkSizeLocked.Name = "checkSizeLocked";
            this.checkSizeLocked.Properties.Caption = "Locked";
            this.checkSizeLocked.Size = new System.Drawing.Size(59, 19);
            this.checkSizeLocked.TabIndex = 54;
            this.checkSizeLocked.ToolTip = "Locked fields cannot be modified through\r\nDaldaRix HeadOffice. If this is a Corporate\r\nItem then this field will be locked on Franchisee\r\nItems.";
            // 
            // checkDescrip4Locked
            // 
            this.checkDescrip4Locked.Location = new System.Drawing.Point(280, 108);
            this.checkDescrip4Locked.Name = "checkDescrip4Locked";
            this.checkDescrip4Locked.Properties.Caption = "Locked";
            this.checkDescrip4Locked.Size = new System.Drawing.Size(59, 19);
            this.checkDescrip4Locked.TabIndex = 53;
            this.checkDescrip4Locked.ToolTip = "Locked fields cannot be modified through\r\nDaldaRix HeadOffice. If this is a Corporate\r\nItem then this field will be locked on Franchisee\r\nItems.";
            // 
            // checkDescrip3Locked
            // 
            this.checkDescrip3Locked.Location = new System.Drawing.Point(280, 82);
            this.checkDescrip3Locked.Name = "checkDescrip3Locked";
            this.checkDescrip3Locked.Properties.Caption = "Locked";
            this.checkDescrip3Locked.Size = new System.Drawing.Size(59, 19);
            this.checkDescrip3Locked.TabIndex = 52;
            this.checkDescrip3Locked.ToolTip = "Locked fields cannot be modified through\r\nDaldaRix HeadOffice. If this is a Corporate\r\nItem then this field will be locked on Franchisee\r\nItems.";
            // 
            // checkDescrip2Locked
            // 
            this.checkDescrip2Locked.Location = new System.Drawing.Point(280, 56);
            this.checkDescrip2Locked.Name = "checkDescrip2Locked";
            this.checkDescrip2Locked.Properties.Caption = "Locked";
            this.checkDescrip2Locked.Size = new System.Drawing.Size(59, 19);
            this.checkDescrip2Locked.TabIndex = 51;
            this.checkDescrip2Locked.ToolTip = "Locked fields cannot be modified through\r\nDaldaRix HeadOffice. If this is a Corporate\r\nItem then this field will be locked on Franchisee\r\nItems.";
            // 
            // checkDescripLocked
            // 
            this.checkDescripLocked.Location = new System.Drawing.Point(280, 30);
            this.checkDescripLocked.Name = "checkDescripLocked";
            this.checkDescripLocked.Properties.Caption = "Locked";
            this.checkDescripLocked.Size = new System.Drawing.Size(59, 19);
            this.checkDescripLocked.TabIndex = 50;
            this.checkDescripLocked.ToolTip = "Locked fields cannot be modified through\r\nDaldaRix HeadOffice. If this is a Corporate\r\nItem then this field will be locked on Franchisee\r\nItems.";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(321, 239);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(28, 13);
            this.labelControl16.TabIndex = 49;
            this.labelControl16.Text = "Notes";
            // 
            // memoNotes
            // 
            this.memoNotes.Location = new System.Drawing.Point(355, 237);
            this.memoNotes.Name = "memoNotes";
            this.memoNotes.Properties.NullValuePrompt = "[This field displays when printing a receipt]";
            this.memoNotes.Properties.NullValuePromptShowForEmptyValue = true;
            this.memoNotes.Size = new System.Drawing.Size(227, 96);
            this.memoNotes.TabIndex = 48;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(311, 342);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(38, 26);
            this.labelControl15.TabIndex = 47;
            this.labelControl15.Text = "Internal \r\nNotes";
            // 
            // memoInternalNotes
            // 
            this.memoInternalNotes.Location = new System.Drawing.Point(355, 340);
            this.memoInternalNotes.Name = "memoInternalNotes";
            this.memoInternalNotes.Properties.NullValuePrompt = "[For Internal Use Only]";
            this.memoInternalNotes.Properties.NullValuePromptShowForEmptyValue = true;
            this.memoInternalNotes.Size = new System.Drawing.Size(227, 96);
            this.memoInternalNotes.TabIndex = 46;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(596, 11);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(44, 13);
            this.labelControl14.TabIndex = 45;
            this.labelControl14.Text = "Barcodes";
            // 
            // mBarcodeGC
            // 
            this.mBarcodeGC.DataSource = this.mBarcodeBS;
            this.mBarcodeGC.Location = new System.Drawing.Point(596, 32);
            this.mBarcodeGC.MainView = this.mBarcodeGV;
            this.mBarcodeGC.Name = "mBarcodeGC";
            this.mBarcodeGC.ShowOnlyPredefinedDetails = true;
            this.mBarcodeGC.Size = new System.Drawing.Size(163, 228);
            this.mBarcodeGC.TabIndex = 44;
            this.mBarcodeGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mBarcodeGV});
            // 
            // mBarcodeBS
            // 
            this.mBarcodeBS.DataSource = typeof(Model.Barcodes);
            // 
            // mBarcodeGV
            // 
            this.mBarcodeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode});
            this.mBarcodeGV.GridControl = this.mBarcodeGC;
            this.mBarcodeGV.Name = "mBarcodeGV";
            this.mBarcodeGV.OptionsView.ShowDetailButtons = false;
            this.mBarcodeGV.OptionsView.ShowGroupedColumns = true;
            this.mBarcodeGV.OptionsView.ShowGroupPanel = false;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBarcode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBarcode.OptionsColumn.AllowMove = false;
            this.colBarcode.OptionsColumn.AllowShowHide = false;
            this.colBarcode.OptionsColumn.AllowSize = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(376, 162);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(45, 13);
            this.labelControl12.TabIndex = 42;
            this.labelControl12.Text = "Category";
            // 
            // lookupCategory
            // 
            this.lookupCategory.Location = new System.Drawing.Point(427, 159);
            this.lookupCategory.Name = "lookupCategory";
            this.lookupCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Category")});
            this.lookupCategory.Properties.DataSource = this.mCategoryBS;
            this.lookupCategory.Properties.DisplayMember = "Description";
            this.lookupCategory.Properties.NullText = "[Category not set]";
            this.lookupCategory.Properties.ValueMember = "CategoryCode";
            this.lookupCategory.Size = new System.Drawing.Size(163, 20);
            this.lookupCategory.TabIndex = 43;
            // 
            // mCategoryBS
            // 
            this.mCategoryBS.DataSource = typeof(Model.Categories);
            // 
            // spinMinPrice
            // 
            this.spinMinPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMinPrice.Location = new System.Drawing.Point(79, 263);
            this.spinMinPrice.Name = "spinMinPrice";
            this.spinMinPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMinPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinMinPrice.Size = new System.Drawing.Size(100, 20);
            this.spinMinPrice.TabIndex = 41;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(31, 266);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(42, 13);
            this.labelControl19.TabIndex = 40;
            this.labelControl19.Text = "Min Price";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(364, 136);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(57, 13);
            this.labelControl18.TabIndex = 38;
            this.labelControl18.Text = "Department";
            // 
            // lookupDepartment
            // 
            this.lookupDepartment.Location = new System.Drawing.Point(427, 133);
            this.lookupDepartment.Name = "lookupDepartment";
            this.lookupDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupDepartment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Department")});
            this.lookupDepartment.Properties.DataSource = this.mDepartmentBS;
            this.lookupDepartment.Properties.DisplayMember = "Description";
            this.lookupDepartment.Properties.NullText = "[Department not set]";
            this.lookupDepartment.Properties.ValueMember = "DepartmentCode";
            this.lookupDepartment.Size = new System.Drawing.Size(163, 20);
            this.lookupDepartment.TabIndex = 39;
            // 
            // mDepartmentBS
            // 
            this.mDepartmentBS.DataSource = typeof(Model.Departments);
            // 
            // checkEnforceSn
            // 
            this.checkEnforceSn.Location = new System.Drawing.Point(408, 81);
            this.checkEnforceSn.Name = "checkEnforceSn";
            this.checkEnforceSn.Properties.Caption = "Enforce SN";
            this.checkEnforceSn.Size = new System.Drawing.Size(115, 19);
            this.checkEnforceSn.TabIndex = 37;
            // 
            // checkIsArPayment
            // 
            this.checkIsArPayment.Location = new System.Drawing.Point(408, 56);
            this.checkIsArPayment.Name = "checkIsArPayment";
            this.checkIsArPayment.Properties.Caption = "is AR Payment";
            this.checkIsArPayment.Size = new System.Drawing.Size(115, 19);
            this.checkIsArPayment.TabIndex = 36;
            // 
            // spinPriceLevel5
            // 
            this.spinPriceLevel5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel5.Location = new System.Drawing.Point(79, 419);
            this.spinPriceLevel5.Name = "spinPriceLevel5";
            this.spinPriceLevel5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel5.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinPriceLevel5.Size = new System.Drawing.Size(100, 20);
            this.spinPriceLevel5.TabIndex = 32;
            // 
            // labelPriceLevel5
            // 
            this.labelPriceLevel5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPriceLevel5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPriceLevel5.Location = new System.Drawing.Point(3, 420);
            this.labelPriceLevel5.Name = "labelPriceLevel5";
            this.labelPriceLevel5.Size = new System.Drawing.Size(70, 17);
            this.labelPriceLevel5.TabIndex = 31;
            this.labelPriceLevel5.Text = "Price Level 5";
            // 
            // spinPriceLevel4
            // 
            this.spinPriceLevel4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel4.Location = new System.Drawing.Point(79, 393);
            this.spinPriceLevel4.Name = "spinPriceLevel4";
            this.spinPriceLevel4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel4.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinPriceLevel4.Size = new System.Drawing.Size(100, 20);
            this.spinPriceLevel4.TabIndex = 30;
            // 
            // labelPriceLevel4
            // 
            this.labelPriceLevel4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPriceLevel4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPriceLevel4.Location = new System.Drawing.Point(3, 394);
            this.labelPriceLevel4.Name = "labelPriceLevel4";
            this.labelPriceLevel4.Size = new System.Drawing.Size(70, 17);
            this.labelPriceLevel4.TabIndex = 29;
            this.labelPriceLevel4.Text = "Price Level 4";
            // 
            // spinPriceLevel3
            // 
            this.spinPriceLevel3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel3.Location = new System.Drawing.Point(79, 367);
            this.spinPriceLevel3.Name = "spinPriceLevel3";
            this.spinPriceLevel3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel3.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinPriceLevel3.Size = new System.Drawing.Size(100, 20);
            this.spinPriceLevel3.TabIndex = 28;
            // 
            // labelPriceLevel3
            // 
            this.labelPriceLevel3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPriceLevel3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPriceLevel3.Location = new System.Drawing.Point(3, 368);
            this.labelPriceLevel3.Name = "labelPriceLevel3";
            this.labelPriceLevel3.Size = new System.Drawing.Size(70, 17);
            this.labelPriceLevel3.TabIndex = 27;
            this.labelPriceLevel3.Text = "Price Level 3";
            // 
            // spinPriceLevel2
            // 
            this.spinPriceLevel2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel2.Location = new System.Drawing.Point(79, 341);
            this.spinPriceLevel2.Name = "spinPriceLevel2";
            this.spinPriceLevel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel2.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinPriceLevel2.Size = new System.Drawing.Size(100, 20);
            this.spinPriceLevel2.TabIndex = 26;
            // 
            // labelPriceLevel2
            // 
            this.labelPriceLevel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPriceLevel2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPriceLevel2.Location = new System.Drawing.Point(3, 342);
            this.labelPriceLevel2.Name = "labelPriceLevel2";
            this.labelPriceLevel2.Size = new System.Drawing.Size(70, 17);
            this.labelPriceLevel2.TabIndex = 25;
            this.labelPriceLevel2.Text = "Price Level 2";
            // 
            // spinPriceLevel1
            // 
            this.spinPriceLevel1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel1.Location = new System.Drawing.Point(79, 315);
            this.spinPriceLevel1.Name = "spinPriceLevel1";
            this.spinPriceLevel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel1.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinPriceLevel1.Size = new System.Drawing.Size(100, 20);
            this.spinPriceLevel1.TabIndex = 24;
            // 
            // labelPriceLevel1
            // 
            this.labelPriceLevel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPriceLevel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPriceLevel1.Location = new System.Drawing.Point(3, 316);
            this.labelPriceLevel1.Name = "labelPriceLevel1";
            this.labelPriceLevel1.Size = new System.Drawing.Size(70, 17);
            this.labelPriceLevel1.TabIndex = 23;
            this.labelPriceLevel1.Text = "Price Level 1";
            // 
            // spinCost
            // 
            this.spinCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCost.Location = new System.Drawing.Point(79, 211);
            this.spinCost.Name = "spinCost";
            this.spinCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCost.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinCost.Size = new System.Drawing.Size(100, 20);
            this.spinCost.TabIndex = 17;
            // 
            // labelCost
            // 
            this.labelCost.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelCost.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCost.Location = new System.Drawing.Point(3, 214);
            this.labelCost.Name = "labelCost";
            this.labelCost.Size = new System.Drawing.Size(70, 17);
            this.labelCost.TabIndex = 16;
            this.labelCost.Text = "Cost";
            // 
            // spinMsrp
            // 
            this.spinMsrp.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMsrp.Location = new System.Drawing.Point(79, 289);
            this.spinMsrp.Name = "spinMsrp";
            this.spinMsrp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMsrp.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinMsrp.Size = new System.Drawing.Size(100, 20);
            this.spinMsrp.TabIndex = 22;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(46, 292);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(27, 13);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "MSRP";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(54, 136);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(19, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Size";
            // 
            // textSize
            // 
            this.textSize.Location = new System.Drawing.Point(79, 133);
            this.textSize.Name = "textSize";
            this.textSize.Size = new System.Drawing.Size(195, 20);
            this.textSize.TabIndex = 11;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(30, 162);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(43, 13);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "Attribute";
            // 
            // textAttribute2
            // 
            this.textAttribute2.Location = new System.Drawing.Point(79, 185);
            this.textAttribute2.Name = "textAttribute2";
            this.textAttribute2.Size = new System.Drawing.Size(195, 20);
            this.textAttribute2.TabIndex = 15;
            // 
            // textAttribute
            // 
            this.textAttribute.Location = new System.Drawing.Point(79, 159);
            this.textAttribute.Name = "textAttribute";
            this.textAttribute.Size = new System.Drawing.Size(195, 20);
            this.textAttribute.TabIndex = 13;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(21, 188);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(52, 13);
            this.labelControl9.TabIndex = 14;
            this.labelControl9.Text = "Attribute 2";
            // 
            // checkInactiveLocked
            // 
            this.checkInactiveLocked.Location = new System.Drawing.Point(480, 31);
            this.checkInactiveLocked.Name = "checkInactiveLocked";
            this.checkInactiveLocked.Properties.Caption = "Locked";
            this.checkInactiveLocked.Size = new System.Drawing.Size(59, 19);
            this.checkInactiveLocked.TabIndex = 35;
            this.checkInactiveLocked.ToolTip = "Locked fields cannot be modified through\r\nDaldaRix HeadOffice. If this is a Corporate\r\nItem then this field will be locked on Franchisee\r\nItems.";
            // 
            // checkInactive
            // 
            this.checkInactive.Location = new System.Drawing.Point(408, 31);
            this.checkInactive.Name = "checkInactive";
            this.checkInactive.Properties.Caption = "Inactive";
            this.checkInactive.Size = new System.Drawing.Size(66, 19);
            this.checkInactive.TabIndex = 34;
            // 
            // checkIsCorporateItem
            // 
            this.checkIsCorporateItem.Location = new System.Drawing.Point(408, 6);
            this.checkIsCorporateItem.Name = "checkIsCorporateItem";
            this.checkIsCorporateItem.Properties.Caption = "Is Corporate Item";
            this.checkIsCorporateItem.Size = new System.Drawing.Size(115, 19);
            this.checkIsCorporateItem.TabIndex = 33;
            this.checkIsCorporateItem.CheckedChanged += new System.EventHandler(this.checkIsCorporateItem_CheckedChanged);
            // 
            // tabInvItems
            // 
            this.tabInvItems.Controls.Add(this.buttonRefreshInvItems);
            this.tabInvItems.Controls.Add(this.panelInvItemsAdding);
            this.tabInvItems.Controls.Add(this.buttonRemove);
            this.tabInvItems.Controls.Add(this.buttonAdd);
            this.tabInvItems.Controls.Add(this.mInventoryGC);
            this.tabInvItems.Name = "tabInvItems";
            this.tabInvItems.Size = new System.Drawing.Size(762, 457);
            this.tabInvItems.Text = "Inv Items";
            // 
            // panelInvItemsAdding
            // 
            this.panelInvItemsAdding.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelInvItemsAdding.Controls.Add(this.labelControl17);
            this.panelInvItemsAdding.Location = new System.Drawing.Point(278, 166);
            this.panelInvItemsAdding.Name = "panelInvItemsAdding";
            this.panelInvItemsAdding.Size = new System.Drawing.Size(203, 59);
            this.panelInvItemsAdding.TabIndex = 18;
            this.panelInvItemsAdding.Visible = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(19, 16);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(162, 26);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "These InvItems will be \r\ncreated when you save this Item.";
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRemove.Location = new System.Drawing.Point(84, 431);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 17;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdd.Location = new System.Drawing.Point(3, 431);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 16;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // tabVendor
            // 
            this.tabVendor.Controls.Add(this.labelControl13);
            this.tabVendor.Controls.Add(this.lookupVendor);
            this.tabVendor.Controls.Add(this.mInvVendGC);
            this.tabVendor.Controls.Add(this.textVendorItemNum);
            this.tabVendor.Controls.Add(this.labelControl10);
            this.tabVendor.Name = "tabVendor";
            this.tabVendor.Size = new System.Drawing.Size(762, 457);
            this.tabVendor.Text = "Vendor";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(9, 6);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(72, 13);
            this.labelControl13.TabIndex = 40;
            this.labelControl13.Text = "Default Vendor";
            // 
            // lookupVendor
            // 
            this.lookupVendor.Location = new System.Drawing.Point(87, 3);
            this.lookupVendor.Name = "lookupVendor";
            this.lookupVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupVendor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", "Vendor")});
            this.lookupVendor.Properties.DataSource = this.mVendorBS;
            this.lookupVendor.Properties.DisplayMember = "Company";
            this.lookupVendor.Properties.NullText = "[Vendor not set]";
            this.lookupVendor.Properties.ValueMember = "VendorCode";
            this.lookupVendor.Size = new System.Drawing.Size(163, 20);
            this.lookupVendor.TabIndex = 41;
            // 
            // mVendorBS
            // 
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            // 
            // mInvVendGC
            // 
            this.mInvVendGC.DataSource = this.mInvVendBS;
            this.mInvVendGC.Location = new System.Drawing.Point(3, 29);
            this.mInvVendGC.MainView = this.mInvVendGV;
            this.mInvVendGC.Name = "mInvVendGC";
            this.mInvVendGC.Size = new System.Drawing.Size(656, 425);
            this.mInvVendGC.TabIndex = 25;
            this.mInvVendGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvVendGV});
            // 
            // mInvVendBS
            // 
            this.mInvVendBS.DataSource = typeof(Model.InvVend);
            // 
            // mInvVendGV
            // 
            this.mInvVendGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendor,
            this.colVendorItemName});
            this.mInvVendGV.GridControl = this.mInvVendGC;
            this.mInvVendGV.Name = "mInvVendGV";
            // 
            // colVendor
            // 
            this.colVendor.Caption = "Vendor";
            this.colVendor.FieldName = "Vendor.Company";
            this.colVendor.Name = "colVendor";
            this.colVendor.OptionsColumn.AllowEdit = false;
            this.colVendor.Visible = true;
            this.colVendor.VisibleIndex = 0;
            // 
            // colVendorItemName
            // 
            this.colVendorItemName.Caption = "Item Name";
            this.colVendorItemName.FieldName = "VendorItemName";
            this.colVendorItemName.Name = "colVendorItemName";
            this.colVendorItemName.OptionsColumn.AllowEdit = false;
            this.colVendorItemName.Visible = true;
            this.colVendorItemName.VisibleIndex = 1;
            // 
            // textVendorItemNum
            // 
            this.textVendorItemNum.Location = new System.Drawing.Point(432, 3);
            this.textVendorItemNum.Name = "textVendorItemNum";
            this.textVendorItemNum.Size = new System.Drawing.Size(195, 20);
            this.textVendorItemNum.TabIndex = 24;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(343, 6);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(83, 13);
            this.labelControl10.TabIndex = 23;
            this.labelControl10.Text = "Vendor Item Num";
            // 
            // tabQuantities
            // 
            this.tabQuantities.Controls.Add(this.mInvStoreQuantityGC);
            this.tabQuantities.Name = "tabQuantities";
            this.tabQuantities.Size = new System.Drawing.Size(762, 457);
            this.tabQuantities.Text = "Quantities";
            // 
            // mInvStoreQuantityGC
            // 
            this.mInvStoreQuantityGC.DataSource = this.mInvStoreQuantityBS;
            this.mInvStoreQuantityGC.Location = new System.Drawing.Point(3, 6);
            this.mInvStoreQuantityGC.MainView = this.mInvStoreQuantityGV;
            this.mInvStoreQuantityGC.Name = "mInvStoreQuantityGC";
            this.mInvStoreQuantityGC.ShowOnlyPredefinedDetails = true;
            this.mInvStoreQuantityGC.Size = new System.Drawing.Size(384, 448);
            this.mInvStoreQuantityGC.TabIndex = 0;
            this.mInvStoreQuantityGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvStoreQuantityGV});
            // 
            // mInvStoreQuantityBS
            // 
            this.mInvStoreQuantityBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mInvStoreQuantityGV
            // 
            this.mInvStoreQuantityGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colLocationOHQty});
            this.mInvStoreQuantityGV.GridControl = this.mInvStoreQuantityGC;
            this.mInvStoreQuantityGV.Name = "mInvStoreQuantityGV";
            this.mInvStoreQuantityGV.OptionsView.ShowDetailButtons = false;
            this.mInvStoreQuantityGV.OptionsView.ShowGroupPanel = false;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            this.colStoreName.Width = 306;
            // 
            // colLocationOHQty
            // 
            this.colLocationOHQty.Caption = "OH Qty";
            this.colLocationOHQty.FieldName = "LocationOHQty";
            this.colLocationOHQty.MaxWidth = 100;
            this.colLocationOHQty.MinWidth = 100;
            this.colLocationOHQty.Name = "colLocationOHQty";
            this.colLocationOHQty.OptionsColumn.AllowEdit = false;
            this.colLocationOHQty.Visible = true;
            this.colLocationOHQty.VisibleIndex = 1;
            this.colLocationOHQty.Width = 100;
            // 
            // labelFranchiseeCost
            // 
            this.labelFranchiseeCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFranchiseeCost.Location = new System.Drawing.Point(786, 70);
            this.labelFranchiseeCost.Name = "labelFranchiseeCost";
            this.labelFranchiseeCost.Size = new System.Drawing.Size(68, 26);
            this.labelFranchiseeCost.TabIndex = 3;
            this.labelFranchiseeCost.Text = "* - Franchisee\r\n     Cost";
            this.labelFranchiseeCost.Visible = false;
            // 
            // buttonRefreshInvItems
            // 
            this.buttonRefreshInvItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRefreshInvItems.Location = new System.Drawing.Point(165, 431);
            this.buttonRefreshInvItems.Name = "buttonRefreshInvItems";
            this.buttonRefreshInvItems.Size = new System.Drawing.Size(75, 23);
            this.buttonRefreshInvItems.TabIndex = 19;
            this.buttonRefreshInvItems.Text = "Refresh";
            this.buttonRefreshInvItems.Click += new System.EventHandler(this.buttonRefreshInvItems_Click);
            // 
            // xInventoryEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 509);
            this.Controls.Add(this.labelFranchiseeCost);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.buttonEditSave);
            this.Controls.Add(this.buttonClose);
            this.MinimumSize = new System.Drawing.Size(789, 547);
            this.Name = "xInventoryEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInventoryEdit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xInventoryEdit_FormClosing);
            this.Load += new System.EventHandler(this.xInventoryEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPriceLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkMsrpLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCostLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAttribute2Locked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAttributeLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSizeLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip4Locked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip3Locked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip2Locked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescripLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInternalNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnforceSn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsArPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsrp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttribute2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttribute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactiveLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsCorporateItem.Properties)).EndInit();
            this.tabInvItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelInvItemsAdding)).EndInit();
            this.panelInvItemsAdding.ResumeLayout(false);
            this.panelInvItemsAdding.PerformLayout();
            this.tabVendor.ResumeLayout(false);
            this.tabVendor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvVendGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvVendBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvVendGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendorItemNum.Properties)).EndInit();
            this.tabQuantities.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource mInventoryBS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textSku;
        private DevExpress.XtraEditors.TextEdit textDescrip;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textDescrip2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textDescrip3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textDescrip4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinPrice;
        private DevExpress.XtraEditors.CheckEdit checkPriceLocked;
        private DevExpress.XtraEditors.SimpleButton buttonEditSave;
        private DevExpress.XtraGrid.GridControl mInventoryGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInventoryGV;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLocked;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabInvItems;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.CheckEdit checkIsCorporateItem;
        private DevExpress.XtraGrid.Columns.GridColumn colCorpInvId;
        private DevExpress.XtraEditors.CheckEdit checkInactiveLocked;
        private DevExpress.XtraEditors.CheckEdit checkInactive;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textSize;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textAttribute2;
        private DevExpress.XtraEditors.TextEdit textAttribute;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textVendorItemNum;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraTab.XtraTabPage tabVendor;
        private System.Windows.Forms.BindingSource mInvVendBS;
        private DevExpress.XtraGrid.GridControl mInvVendGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvVendGV;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemName;
        private DevExpress.XtraEditors.SpinEdit spinMsrp;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit spinCost;
        private DevExpress.XtraEditors.LabelControl labelCost;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel5;
        private DevExpress.XtraEditors.LabelControl labelPriceLevel5;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel4;
        private DevExpress.XtraEditors.LabelControl labelPriceLevel4;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel3;
        private DevExpress.XtraEditors.LabelControl labelPriceLevel3;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel2;
        private DevExpress.XtraEditors.LabelControl labelPriceLevel2;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel1;
        private DevExpress.XtraEditors.LabelControl labelPriceLevel1;
        private DevExpress.XtraEditors.CheckEdit checkIsArPayment;
        private DevExpress.XtraEditors.CheckEdit checkEnforceSn;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LookUpEdit lookupDepartment;
        private System.Windows.Forms.BindingSource mDepartmentBS;
        private DevExpress.XtraEditors.SpinEdit spinMinPrice;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelFranchiseeCost;
        private DevExpress.XtraEditors.SimpleButton buttonRemove;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LookUpEdit lookupCategory;
        private System.Windows.Forms.BindingSource mCategoryBS;
        private System.Windows.Forms.BindingSource mVendorBS;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LookUpEdit lookupVendor;
        private System.Windows.Forms.BindingSource mBarcodeBS;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraGrid.GridControl mBarcodeGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mBarcodeGV;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.MemoEdit memoInternalNotes;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.MemoEdit memoNotes;
        private DevExpress.XtraEditors.PanelControl panelInvItemsAdding;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CheckEdit checkMsrpLocked;
        private DevExpress.XtraEditors.CheckEdit checkCostLocked;
        private DevExpress.XtraEditors.CheckEdit checkAttribute2Locked;
        private DevExpress.XtraEditors.CheckEdit checkAttributeLocked;
        private DevExpress.XtraEditors.CheckEdit checkSizeLocked;
        private DevExpress.XtraEditors.CheckEdit checkDescrip4Locked;
        private DevExpress.XtraEditors.CheckEdit checkDescrip3Locked;
        private DevExpress.XtraEditors.CheckEdit checkDescrip2Locked;
        private DevExpress.XtraEditors.CheckEdit checkDescripLocked;
        private DevExpress.XtraEditors.SimpleButton buttonAddBarcode;
        private DevExpress.XtraTab.XtraTabPage tabQuantities;
        private DevExpress.XtraGrid.GridControl mInvStoreQuantityGC;
        private System.Windows.Forms.BindingSource mInvStoreQuantityBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvStoreQuantityGV;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationOHQty;
        private DevExpress.XtraEditors.SimpleButton buttonRefreshInvItems;
    }
}
