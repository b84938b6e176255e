namespace FranchiseLens.UserControls
{
    partial class xcVendorList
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
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendorGC = new DevExpress.XtraGrid.GridControl();
            this.mVendorGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mVendorBS
            // 
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            // 
            // mVendorGC
            // 
            this.mVendorGC.DataSource = this.mVendorBS;
            this.mVendorGC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mVendorGC.Location = new System.Drawing.Point(0, 0);
            this.mVendorGC.MainView = this.mVendorGV;
            this.mVendorGC.Name = "mVendorGC";
            this.mVendorGC.ShowOnlyPredefinedDetails = true;
            this.mVendorGC.Size = new System.Drawing.Size(694, 369);
            this.mVendorGC.TabIndex = 0;
            this.mVendorGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mVendorGV});
            // 
            // mVendorGV
            // 
            this.mVendorGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCompany,
            this.colPhone});
            this.mVendorGV.GridControl = this.mVendorGC;
            this.mVendorGV.Name = "mVendorGV";
            this.mVendorGV.OptionsView.ShowDetailButtons = false;
            this.mVendorGV.OptionsView.ShowGroupPanel = false;
            // 
            // colCompany
            // 
            this.colCompany.Caption = "Vendor";
            this.colCompany.FieldName = "Company";
            this.colCompany.Name = "colCompany";
            this.colCompany.OptionsColumn.AllowEdit = false;
            this.colCompany.Visible = true;
            this.colCompany.VisibleIndex = 0;
            this.colCompany.Width = 250;
            // 
            // colPhone
            // 
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 1;
            this.colPhone.Width = 120;
            // 
            // xcVendorList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mVendorGC);
            this.Name = "xcVendorList";
            this.Size = new System.Drawing.Size(694, 369);
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorGV)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource mVendorBS;
        private DevExpress.XtraGrid.GridControl mVendorGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mVendorGV;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
    }
}
