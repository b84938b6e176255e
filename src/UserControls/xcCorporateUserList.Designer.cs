namespace FranchiseLens.UserControls
{
    partial class xcCorporateUserList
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
            this.mCorporateUserBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCorporateUserGC = new DevExpress.XtraGrid.GridControl();
            this.mCorporateUserGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mCorporateUserBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCorporateUserGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCorporateUserGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mCorporateUserBS
            // 
            this.mCorporateUserBS.DataSource = typeof(Model.CorporateUser);
            // 
            // mCorporateUserGC
            // 
            this.mCorporateUserGC.DataSource = this.mCorporateUserBS;
            this.mCorporateUserGC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCorporateUserGC.Location = new System.Drawing.Point(0, 0);
            this.mCorporateUserGC.MainView = this.mCorporateUserGV;
            this.mCorporateUserGC.Name = "mCorporateUserGC";
            this.mCorporateUserGC.ShowOnlyPredefinedDetails = true;
            this.mCorporateUserGC.Size = new System.Drawing.Size(694, 369);
            this.mCorporateUserGC.TabIndex = 0;
            this.mCorporateUserGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCorporateUserGV});
            // 
            // mCorporateUserGV
            // 
            this.mCorporateUserGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserName,
            this.colFullName});
            this.mCorporateUserGV.GridControl = this.mCorporateUserGC;
            this.mCorporateUserGV.Name = "mCorporateUserGV";
            this.mCorporateUserGV.OptionsView.ShowDetailButtons = false;
            this.mCorporateUserGV.OptionsView.ShowGroupPanel = false;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "User Name";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            this.colUserName.Width = 150;
            // 
            // colFullName
            // 
            this.colFullName.Caption = "Full Name";
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.OptionsColumn.AllowEdit = false;
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 1;
            this.colFullName.Width = 250;
            // 
            // xcCorporateUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mCorporateUserGC);
            this.Name = "xcCorporateUserList";
            this.Size = new System.Drawing.Size(694, 369);
            ((System.ComponentModel.ISupportInitialize)(this.mCorporateUserBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCorporateUserGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCorporateUserGV)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource mCorporateUserBS;
        private DevExpress.XtraGrid.GridControl mCorporateUserGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCorporateUserGV;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
    }
}
