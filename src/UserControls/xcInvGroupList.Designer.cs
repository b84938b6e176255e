namespace FranchiseLens.UserControls
{
    partial class xcInvGroupList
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
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupGC = new DevExpress.XtraGrid.GridControl();
            this.mInvGroupGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mInvGroupGC
            // 
            this.mInvGroupGC.DataSource = this.mInvGroupBS;
            this.mInvGroupGC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mInvGroupGC.Location = new System.Drawing.Point(0, 0);
            this.mInvGroupGC.MainView = this.mInvGroupGV;
            this.mInvGroupGC.Name = "mInvGroupGC";
            this.mInvGroupGC.ShowOnlyPredefinedDetails = true;
            this.mInvGroupGC.Size = new System.Drawing.Size(694, 369);
            this.mInvGroupGC.TabIndex = 0;
            this.mInvGroupGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroupGV});
            // 
            // mInvGroupGV
            // 
            this.mInvGroupGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colInactive});
            this.mInvGroupGV.GridControl = this.mInvGroupGC;
            this.mInvGroupGV.Name = "mInvGroupGV";
            this.mInvGroupGV.OptionsView.ShowDetailButtons = false;
            this.mInvGroupGV.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Store Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            this.colDisplayName.Width = 250;
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 1;
            this.colInactive.Width = 60;
            // 
            // xcInvGroupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mInvGroupGC);
            this.Name = "xcInvGroupList";
            this.Size = new System.Drawing.Size(694, 369);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraGrid.GridControl mInvGroupGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroupGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
    }
}
