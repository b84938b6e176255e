namespace FranchiseLens.InvForms
{
	partial class xInvAddCompany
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
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lookupCompany = new DevExpress.XtraEditors.LookUpEdit();
			this.mCompanyInfoBS = new System.Windows.Forms.BindingSource(this.components);
			this.checkAllCompanies = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.comboMatchBy = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelInvalid = new DevExpress.XtraEditors.LabelControl();
			this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.lookupCompany.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAllCompanies.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboMatchBy.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 15);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(45, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Company";
			// 
			// lookupCompany
			// 
			this.lookupCompany.Location = new System.Drawing.Point(75, 12);
			this.lookupCompany.Name = "lookupCompany";
			this.lookupCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookupCompany.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyName", "Company")});
			this.lookupCompany.Properties.DataSource = this.mCompanyInfoBS;
			this.lookupCompany.Properties.DisplayMember = "CompanyName";
			this.lookupCompany.Properties.NullText = "[Select Company]";
			this.lookupCompany.Properties.ValueMember = "CompanyCode";
			this.lookupCompany.Size = new System.Drawing.Size(205, 20);
			this.lookupCompany.TabIndex = 1;
			// 
			// mCompanyInfoBS
			// 
			this.mCompanyInfoBS.DataSource = typeof(Model.CompanyInfo);
			// 
			// checkAllCompanies
			// 
			this.checkAllCompanies.Location = new System.Drawing.Point(73, 38);
			this.checkAllCompanies.Name = "checkAllCompanies";
			this.checkAllCompanies.Properties.Caption = "All Companies";
			this.checkAllCompanies.Size = new System.Drawing.Size(205, 19);
			this.checkAllCompanies.TabIndex = 2;
			this.checkAllCompanies.CheckedChanged += new System.EventHandler(this.checkAllCompanies_CheckedChanged);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(12, 66);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(47, 13);
			this.labelControl2.TabIndex = 3;
			this.labelControl2.Text = "Match By";
			// 
			// comboMatchBy
			// 
			this.comboMatchBy.Location = new System.Drawing.Point(75, 63);
			this.comboMatchBy.Name = "comboMatchBy";
			this.comboMatchBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboMatchBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboMatchBy.Size = new System.Drawing.Size(205, 20);
			this.comboMatchBy.TabIndex = 4;
			// 
			// labelInvalid
			// 
			this.labelInvalid.Location = new System.Drawing.Point(12, 92);
			this.labelInvalid.Name = "labelInvalid";
			this.labelInvalid.Size = new System.Drawing.Size(150, 13);
			this.labelInvalid.TabIndex = 5;
			this.labelInvalid.Text = "Select a company or All Companies";
			this.labelInvalid.Visible = false;
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(124, 113);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(75, 23);
			this.buttonAdd.TabIndex = 6;
			this.buttonAdd.Text = "Add";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(205, 113);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// xInvAddCompany
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 148);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.labelInvalid);
			this.Controls.Add(this.comboMatchBy);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.checkAllCompanies);
			this.Controls.Add(this.lookupCompany);
			this.Controls.Add(this.labelControl1);
			this.Name = "xInvAddCompany";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xInvAddCompany";
			this.Load += new System.EventHandler(this.xInvAddCompany_Load);
			((System.ComponentModel.ISupportInitialize)(this.lookupCompany.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAllCompanies.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboMatchBy.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LookUpEdit lookupCompany;
		private System.Windows.Forms.BindingSource mCompanyInfoBS;
		private DevExpress.XtraEditors.CheckEdit checkAllCompanies;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.ComboBoxEdit comboMatchBy;
		private DevExpress.XtraEditors.LabelControl labelInvalid;
		private DevExpress.XtraEditors.SimpleButton buttonAdd;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
	}
}
