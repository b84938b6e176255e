namespace FranchiseLens.UserControls
{
    partial class xcInventoryList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryGC = new DevExpress.XtraGrid.GridControl();
            this.mInventoryGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonFilter = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNew = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNewSku = new DevExpress.XtraEditors.SimpleButton();
            this.buttonQuantities = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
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
            this.mInventoryGC.Size = new System.Drawing.Size(601, 363);
            this.mInventoryGC.TabIndex = 0;
            this.mInventoryGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInventoryGV});
            // 
            // mInventoryGV
            // 
            this.mInventoryGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescription,
            this.colDepartmentName,
            this.colCategoryName,
            this.colVendorName,
            this.colCost,
            this.colPrice,
            this.colInactive});
            this.mInventoryGV.GridControl = this.mInventoryGC;
            this.mInventoryGV.Name = "mInventoryGV";
            this.mInventoryGV.OptionsView.ShowDetailButtons = false;
            this.mInventoryGV.OptionsView.ShowGroupPanel = false;
            // 
            // colSku
            // 
            this.colSku.Caption = "SKU";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 80;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 200;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "Department";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.AllowEdit = false;
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 2;
            this.colDepartmentName.Width = 100;
            // 
            // colCategoryName
            // 
            this.colCategoryName.Caption = "Category";
            this.colCategoryName.FieldName = "CategoryName";
            this.colCategoryName.Name = "colCategoryName";
            this.colCategoryName.OptionsColumn.AllowEdit = false;
            this.colCategoryName.Visible = true;
            this.colCategoryName.VisibleIndex = 3;
            this.colCategoryName.Width = 100;
            // 
            // colVendorName
            // 
            this.colVendorName.Caption = "Vendor";
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 4;
            this.colVendorName.Width = 100;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 5;
            this.colCost.Width = 70;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 6;
            this.colPrice.Width = 70;
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 7;
            this.colInactive.Width = 60;
            // 
            // buttonFilter
            // 
            this.buttonFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilter.Location = new System.Drawing.Point(610, 3);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonFilter.TabIndex = 1;
            this.buttonFilter.Text = "Filter";
            this.buttonFilter.Click += new System.EventHandler(this.buttonFilter_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNew.Location = new System.Drawing.Point(610, 32);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(75, 23);
            this.buttonNew.TabIndex = 2;
            this.buttonNew.Text = "New";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(610, 61);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 3;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonNewSku
            // 
            this.buttonNewSku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNewSku.Location = new System.Drawing.Point(610, 90);
            this.buttonNewSku.Name = "buttonNewSku";
            this.buttonNewSku.Size = new System.Drawing.Size(75, 23);
            this.buttonNewSku.TabIndex = 4;
            this.buttonNewSku.Text = "New SKU";
            this.buttonNewSku.Click += new System.EventHandler(this.buttonNewSku_Click);
            // 
            // buttonQuantities
            // 
            this.buttonQuantities.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonQuantities.Location = new System.Drawing.Point(610, 119);
            this.buttonQuantities.Name = "buttonQuantities";
            this.buttonQuantities.Size = new System.Drawing.Size(75, 23);
            this.buttonQuantities.TabIndex = 5;
            this.buttonQuantities.Text = "Quantities";
            this.buttonQuantities.Click += new System.EventHandler(this.buttonQuantities_Click);
            // 
            // xcInventoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonQuantities);
            this.Controls.Add(this.buttonNewSku);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonFilter);
            this.Controls.Add(this.mInventoryGC);
            this.Name = "xcInventoryList";
            this.Size = new System.Drawing.Size(694, 369);
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource mInventoryBS;
        private DevExpress.XtraGrid.GridControl mInventoryGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInventoryGV;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraEditors.SimpleButton buttonFilter;
        private DevExpress.XtraEditors.SimpleButton buttonNew;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton buttonNewSku;
        private DevExpress.XtraEditors.SimpleButton buttonQuantities;
    }
}
