namespace FranchiseLens.Technician
{
	partial class xSetup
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
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.checkGeneral = new DevExpress.XtraEditors.CheckEdit();
			this.checkValidationInternal = new DevExpress.XtraEditors.CheckEdit();
			this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.checkGeneral.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkValidationInternal.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(68, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Debug Logging";
			// 
			// checkGeneral
			// 
			this.checkGeneral.Location = new System.Drawing.Point(10, 31);
			this.checkGeneral.Name = "checkGeneral";
			this.checkGeneral.Properties.Caption = "General";
			this.checkGeneral.Size = new System.Drawing.Size(200, 19);
			this.checkGeneral.TabIndex = 1;
			// 
			// checkValidationInternal
			// 
			this.checkValidationInternal.Location = new System.Drawing.Point(10, 56);
			this.checkValidationInternal.Name = "checkValidationInternal";
			this.checkValidationInternal.Properties.Caption = "Validation Internal";
			this.checkValidationInternal.Size = new System.Drawing.Size(200, 19);
			this.checkValidationInternal.TabIndex = 2;
			// 
			// buttonSave
			// 
			this.buttonSave.Location = new System.Drawing.Point(54, 87);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 3;
			this.buttonSave.Text = "Save";
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(135, 87);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// xSetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(222, 122);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.checkValidationInternal);
			this.Controls.Add(this.checkGeneral);
			this.Controls.Add(this.labelControl1);
			this.Name = "xSetup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xSetup";
			this.Load += new System.EventHandler(this.xSetup_Load);
			((System.ComponentModel.ISupportInitialize)(this.checkGeneral.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkValidationInternal.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit checkGeneral;
		private DevExpress.XtraEditors.CheckEdit checkValidationInternal;
		private DevExpress.XtraEditors.SimpleButton buttonSave;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
	}
}
