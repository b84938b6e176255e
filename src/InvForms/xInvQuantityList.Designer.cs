namespace FranchiseLens.InvForms
{
	partial class xInvQuantityList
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
			this.mInvStoreQuantityBS = new System.Windows.Forms.BindingSource(this.components);
			this.mInvStoreQuantityGC = new DevExpress.XtraGrid.GridControl();
			this.mInvStoreQuantityGV = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLocationOHQty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemSize = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityGC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityGV)).BeginInit();
			this.SuspendLayout();
			// 
			// mInvStoreQuantityBS
			// 
			this.mInvStoreQuantityBS.DataSource = typeof(Model.InvStoreQuantity);
			// 
			// mInvStoreQuantityGC
			// 
			this.mInvStoreQuantityGC.DataSource = this.mInvStoreQuantityBS;
			this.mInvStoreQuantityGC.Location = new System.Drawing.Point(12, 12);
			this.mInvStoreQuantityGC.MainView = this.mInvStoreQuantityGV;
			this.mInvStoreQuantityGC.Name = "mInvStoreQuantityGC";
			this.mInvStoreQuantityGC.ShowOnlyPredefinedDetails = true;
			this.mInvStoreQuantityGC.Size = new System.Drawing.Size(921, 521);
			this.mInvStoreQuantityGC.TabIndex = 0;
			this.mInvStoreQuantityGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvStoreQuantityGV});
			// 
			// mInvStoreQuantityGV
			// 
			this.mInvStoreQuantityGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colLocationOHQty,
            this.colItemNumber,
            this.colItemDescription1,
            this.colItemDescription2,
            this.colItemDescription3,
            this.colItemDescription4,
            this.colItemSize,
            this.colItemAttribute,
            this.colItemAttribute2});
			this.mInvStoreQuantityGV.GridControl = this.mInvStoreQuantityGC;
			this.mInvStoreQuantityGV.Name = "mInvStoreQuantityGV";
			// 
			// colStoreName
			// 
			this.colStoreName.FieldName = "StoreName";
			this.colStoreName.Name = "colStoreName";
			this.colStoreName.OptionsColumn.AllowEdit = false;
			this.colStoreName.Visible = true;
			this.colStoreName.VisibleIndex = 0;
			this.colStoreName.Width = 116;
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
			this.colLocationOHQty.VisibleIndex = 6;
			this.colLocationOHQty.Width = 100;
			// 
			// colItemNumber
			// 
			this.colItemNumber.Caption = "Sku";
			this.colItemNumber.FieldName = "ItemNumber";
			this.colItemNumber.Name = "colItemNumber";
			this.colItemNumber.OptionsColumn.AllowEdit = false;
			this.colItemNumber.Visible = true;
			this.colItemNumber.VisibleIndex = 1;
			this.colItemNumber.Width = 66;
			// 
			// colItemDescription1
			// 
			this.colItemDescription1.Caption = "Descrip";
			this.colItemDescription1.FieldName = "ItemDescription1";
			this.colItemDescription1.Name = "colItemDescription1";
			this.colItemDescription1.OptionsColumn.AllowEdit = false;
			this.colItemDescription1.Visible = true;
			this.colItemDescription1.VisibleIndex = 2;
			this.colItemDescription1.Width = 66;
			// 
			// colItemDescription2
			// 
			this.colItemDescription2.Caption = "Descrip 2";
			this.colItemDescription2.FieldName = "ItemDescription2";
			this.colItemDescription2.Name = "colItemDescription2";
			this.colItemDescription2.OptionsColumn.AllowEdit = false;
			this.colItemDescription2.Width = 66;
			// 
			// colItemDescription3
			// 
			this.colItemDescription3.Caption = "Descrip 3";
			this.colItemDescription3.FieldName = "ItemDescription3";
			this.colItemDescription3.Name = "colItemDescription3";
			this.colItemDescription3.OptionsColumn.AllowEdit = false;
			this.colItemDescription3.Width = 66;
			// 
			// colItemDescription4
			// 
			this.colItemDescription4.Caption = "Descrip 4";
			this.colItemDescription4.FieldName = "ItemDescription4";
			this.colItemDescription4.Name = "colItemDescription4";
			this.colItemDescription4.OptionsColumn.AllowEdit = false;
			this.colItemDescription4.Width = 66;
			// 
			// colItemSize
			// 
			this.colItemSize.Caption = "Size";
			this.colItemSize.FieldName = "ItemSize";
			this.colItemSize.Name = "colItemSize";
			this.colItemSize.OptionsColumn.AllowEdit = false;
			this.colItemSize.Visible = true;
			this.colItemSize.VisibleIndex = 3;
			this.colItemSize.Width = 66;
			// 
			// colItemAttribute
			// 
			this.colItemAttribute.Caption = "Attr";
			this.colItemAttribute.FieldName = "ItemAttribute";
			this.colItemAttribute.Name = "colItemAttribute";
			this.colItemAttribute.OptionsColumn.AllowEdit = false;
			this.colItemAttribute.Visible = true;
			this.colItemAttribute.VisibleIndex = 4;
			this.colItemAttribute.Width = 66;
			// 
			// colItemAttribute2
			// 
			this.colItemAttribute2.Caption = "Attr 2";
			this.colItemAttribute2.FieldName = "ItemAttribute2";
			this.colItemAttribute2.Name = "colItemAttribute2";
			this.colItemAttribute2.OptionsColumn.AllowEdit = false;
			this.colItemAttribute2.Visible = true;
			this.colItemAttribute2.VisibleIndex = 5;
			this.colItemAttribute2.Width = 66;
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.Location = new System.Drawing.Point(939, 12);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// xInvQuantityList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1026, 545);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.mInvStoreQuantityGC);
			this.Name = "xInvQuantityList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xInvQuantityList";
			this.Load += new System.EventHandler(this.xInvQuantityList_Load);
			((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityGC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityGV)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.BindingSource mInvStoreQuantityBS;
		private DevExpress.XtraGrid.GridControl mInvStoreQuantityGC;
		private DevExpress.XtraGrid.Views.Grid.GridView mInvStoreQuantityGV;
		private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
		private DevExpress.XtraGrid.Columns.GridColumn colLocationOHQty;
		private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colItemDescription1;
		private DevExpress.XtraGrid.Columns.GridColumn colItemDescription2;
		private DevExpress.XtraGrid.Columns.GridColumn colItemDescription3;
		private DevExpress.XtraGrid.Columns.GridColumn colItemDescription4;
		private DevExpress.XtraGrid.Columns.GridColumn colItemSize;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute2;
		private DevExpress.XtraEditors.SimpleButton buttonClose;
	}
}
