namespace FranchiseLens.UserControls
{
    partial class xcCompanyList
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
            this.mCompanyInfoBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCompanyInfoGC = new DevExpress.XtraGrid.GridControl();
            this.mCompanyInfoGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorporateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCorporateCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowCreateInv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.buttonFranchiseePriceLevel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSaveChanges = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mCompanyInfoBS
            // 
            this.mCompanyInfoBS.DataSource = typeof(Model.CompanyInfo);
            // 
            // mCompanyInfoGC
            // 
            this.mCompanyInfoGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCompanyInfoGC.DataSource = this.mCompanyInfoBS;
            this.mCompanyInfoGC.Location = new System.Drawing.Point(3, 3);
            this.mCompanyInfoGC.MainView = this.mCompanyInfoGV;
            this.mCompanyInfoGC.Name = "mCompanyInfoGC";
            this.mCompanyInfoGC.ShowOnlyPredefinedDetails = true;
            this.mCompanyInfoGC.Size = new System.Drawing.Size(601, 363);
            this.mCompanyInfoGC.TabIndex = 0;
            this.mCompanyInfoGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCompanyInfoGV});
            // 
            // mCompanyInfoGV
            // 
            this.mCompanyInfoGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCompanyName,
            this.colCorporateName,
            this.colIsCorporateCompany,
            this.colActive,
            this.colAllowCreateInv});
            this.mCompanyInfoGV.GridControl = this.mCompanyInfoGC;
            this.mCompanyInfoGV.Name = "mCompanyInfoGV";
            this.mCompanyInfoGV.OptionsView.ShowDetailButtons = false;
            this.mCompanyInfoGV.OptionsView.ShowGroupPanel = false;
            this.mCompanyInfoGV.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.mCompanyInfoGV_ShowingEditor);
            this.mCompanyInfoGV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mCompanyInfoGV_CellValueChanged);
            // 
            // colCompanyName
            // 
            this.colCompanyName.FieldName = "CompanyName";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.OptionsColumn.AllowEdit = false;
            this.colCompanyName.Visible = true;
            this.colCompanyName.VisibleIndex = 0;
            this.colCompanyName.Width = 113;
            // 
            // colCorporateName
            // 
            this.colCorporateName.FieldName = "CorporateName";
            this.colCorporateName.Name = "colCorporateName";
            this.colCorporateName.OptionsColumn.AllowEdit = false;
            this.colCorporateName.Visible = true;
            this.colCorporateName.VisibleIndex = 1;
            this.colCorporateName.Width = 113;
            // 
            // colIsCorporateCompany
            // 
            this.colIsCorporateCompany.Caption = "is Corp Company";
            this.colIsCorporateCompany.FieldName = "IsCorporateCompany";
            this.colIsCorporateCompany.MaxWidth = 100;
            this.colIsCorporateCompany.MinWidth = 100;
            this.colIsCorporateCompany.Name = "colIsCorporateCompany";
            this.colIsCorporateCompany.OptionsColumn.AllowEdit = false;
            this.colIsCorporateCompany.Visible = true;
            this.colIsCorporateCompany.VisibleIndex = 2;
            this.colIsCorporateCompany.Width = 100;
            // 
            // colActive
            // 
            this.colActive.FieldName = "Active";
            this.colActive.MaxWidth = 60;
            this.colActive.MinWidth = 60;
            this.colActive.Name = "colActive";
            this.colActive.OptionsColumn.AllowEdit = false;
            this.colActive.Visible = true;
            this.colActive.VisibleIndex = 3;
            this.colActive.Width = 60;
            // 
            // colAllowCreateInv
            // 
            this.colAllowCreateInv.FieldName = "AllowCreateInv";
            this.colAllowCreateInv.MaxWidth = 100;
            this.colAllowCreateInv.MinWidth = 100;
            this.colAllowCreateInv.Name = "colAllowCreateInv";
            this.colAllowCreateInv.Visible = true;
            this.colAllowCreateInv.VisibleIndex = 4;
            this.colAllowCreateInv.Width = 100;
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelect.Location = new System.Drawing.Point(610, 3);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 8;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonFranchiseePriceLevel
            // 
            this.buttonFranchiseePriceLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFranchiseePriceLevel.Appearance.Options.UseTextOptions = true;
            this.buttonFranchiseePriceLevel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonFranchiseePriceLevel.Location = new System.Drawing.Point(610, 32);
            this.buttonFranchiseePriceLevel.Name = "buttonFranchiseePriceLevel";
            this.buttonFranchiseePriceLevel.Size = new System.Drawing.Size(75, 50);
            this.buttonFranchiseePriceLevel.TabIndex = 9;
            this.buttonFranchiseePriceLevel.Text = "Set Franchisee Price Level";
            this.buttonFranchiseePriceLevel.Click += new System.EventHandler(this.buttonFranchiseePriceLevel_Click);
            // 
            // buttonSaveChanges
            // 
            this.buttonSaveChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveChanges.Appearance.Options.UseTextOptions = true;
            this.buttonSaveChanges.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonSaveChanges.Location = new System.Drawing.Point(610, 88);
            this.buttonSaveChanges.Name = "buttonSaveChanges";
            this.buttonSaveChanges.Size = new System.Drawing.Size(75, 34);
            this.buttonSaveChanges.TabIndex = 10;
            this.buttonSaveChanges.Text = "Save Changes";
            this.buttonSaveChanges.Visible = false;
            this.buttonSaveChanges.Click += new System.EventHandler(this.buttonSaveChanges_Click);
            // 
            // xcCompanyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSaveChanges);
            this.Controls.Add(this.buttonFranchiseePriceLevel);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.mCompanyInfoGC);
            this.Name = "xcCompanyList";
            this.Size = new System.Drawing.Size(694, 369);
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoGV)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource mCompanyInfoBS;
        private DevExpress.XtraGrid.GridControl mCompanyInfoGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCompanyInfoGV;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colCorporateName;
        private DevExpress.XtraEditors.SimpleButton buttonSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCorporateCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colActive;
        private DevExpress.XtraEditors.SimpleButton buttonFranchiseePriceLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowCreateInv;
        private DevExpress.XtraEditors.SimpleButton buttonSaveChanges;
    }
}
