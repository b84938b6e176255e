namespace FranchiseLens.UserControls
{
    partial class xcCorpInvList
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
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.mInventoryGC.DataSource = this.mInventoryBS;
            this.mInventoryGC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mInventoryGC.Location = new System.Drawing.Point(0, 0);
            this.mInventoryGC.MainView = this.mInventoryGV;
            this.mInventoryGC.Name = "mInventoryGC";
            this.mInventoryGC.ShowOnlyPredefinedDetails = true;
            this.mInventoryGC.Size = new System.Drawing.Size(694, 369);
            this.mInventoryGC.TabIndex = 0;
            this.mInventoryGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInventoryGV});
            // 
            // mInventoryGV
            // 
            this.mInventoryGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescription,
            this.colCost,
            this.colPrice});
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
            this.colSku.Width = 100;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 250;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 2;
            this.colCost.Width = 80;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 3;
            this.colPrice.Width = 80;
            // 
            // xcCorpInvList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mInventoryGC);
            this.Name = "xcCorpInvList";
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
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
    }
}
