namespace FranchiseLens.InvForms
{
	partial class xNewItemNumPrompt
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
			this.textSku = new DevExpress.XtraEditors.TextEdit();
			this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelInvalid = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.textSku.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// textSku
			// 
			this.textSku.Location = new System.Drawing.Point(12, 31);
			this.textSku.Name = "textSku";
			this.textSku.Size = new System.Drawing.Size(156, 20);
			this.textSku.TabIndex = 0;
			this.textSku.Leave += new System.EventHandler(this.textSku_Leave);
			// 
			// buttonContinue
			// 
			this.buttonContinue.Location = new System.Drawing.Point(12, 76);
			this.buttonContinue.Name = "buttonContinue";
			this.buttonContinue.Size = new System.Drawing.Size(75, 23);
			this.buttonContinue.TabIndex = 1;
			this.buttonContinue.Text = "Continue";
			this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(93, 76);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(59, 13);
			this.labelControl1.TabIndex = 3;
			this.labelControl1.Text = "SKU Number";
			// 
			// labelInvalid
			// 
			this.labelInvalid.Location = new System.Drawing.Point(12, 57);
			this.labelInvalid.Name = "labelInvalid";
			this.labelInvalid.Size = new System.Drawing.Size(68, 13);
			this.labelInvalid.TabIndex = 4;
			this.labelInvalid.Text = "Already in use";
			this.labelInvalid.Visible = false;
			// 
			// xNewItemNumPrompt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(184, 115);
			this.Controls.Add(this.labelInvalid);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonContinue);
			this.Controls.Add(this.textSku);
			this.Name = "xNewItemNumPrompt";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xNewItemNumPrompt";
			this.Load += new System.EventHandler(this.xNewItemNumPrompt_Load);
			((System.ComponentModel.ISupportInitialize)(this.textSku.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.TextEdit textSku;
		private DevExpress.XtraEditors.SimpleButton buttonContinue;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelInvalid;
	}
}
