namespace FranchiseLens.InvForms
{
    partial class xInvBuildFilter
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
            this.textSku = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textDescrip = new DevExpress.XtraEditors.TextEdit();
            this.checkSku = new DevExpress.XtraEditors.CheckEdit();
            this.checkDescrip = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkDescrip2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textDescrip2 = new DevExpress.XtraEditors.TextEdit();
            this.checkDescrip3 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textDescrip3 = new DevExpress.XtraEditors.TextEdit();
            this.checkDescrip4 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textDescrip4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboDescrip = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboDescrip2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboDescrip3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboDescrip4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonUseFilter = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.comboAttr2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboAttr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkAttr2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textAttr2 = new DevExpress.XtraEditors.TextEdit();
            this.checkAttr = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textAttr = new DevExpress.XtraEditors.TextEdit();
            this.checkSize = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textSize = new DevExpress.XtraEditors.TextEdit();
            this.checkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.comboInactive = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lookupDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.mDepartmentBS = new System.Windows.Forms.BindingSource(this.components);
            this.checkDepartment = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.checkCategory = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lookupCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.mCategoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.checkVendor = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lookupVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.comboVendorItemNum = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkVendorItemNum = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textVendorItemNum = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAttr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAttr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAttr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAttr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboVendorItemNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVendorItemNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendorItemNum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textSku
            // 
            this.textSku.Location = new System.Drawing.Point(109, 32);
            this.textSku.Name = "textSku";
            this.textSku.Properties.MaxLength = 20;
            this.textSku.Size = new System.Drawing.Size(205, 20);
            this.textSku.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(60, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(17, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Sku";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Description";
            // 
            // textDescrip
            // 
            this.textDescrip.Location = new System.Drawing.Point(109, 58);
            this.textDescrip.Name = "textDescrip";
            this.textDescrip.Properties.MaxLength = 50;
            this.textDescrip.Size = new System.Drawing.Size(205, 20);
            this.textDescrip.TabIndex = 7;
            // 
            // checkSku
            // 
            this.checkSku.Location = new System.Drawing.Point(83, 33);
            this.checkSku.Name = "checkSku";
            this.checkSku.Properties.Caption = "";
            this.checkSku.Size = new System.Drawing.Size(20, 19);
            this.checkSku.TabIndex = 3;
            // 
            // checkDescrip
            // 
            this.checkDescrip.Location = new System.Drawing.Point(83, 58);
            this.checkDescrip.Name = "checkDescrip";
            this.checkDescrip.Properties.Caption = "";
            this.checkDescrip.Size = new System.Drawing.Size(20, 19);
            this.checkDescrip.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(85, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(18, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Use";
            // 
            // checkDescrip2
            // 
            this.checkDescrip2.Location = new System.Drawing.Point(83, 84);
            this.checkDescrip2.Name = "checkDescrip2";
            this.checkDescrip2.Properties.Caption = "";
            this.checkDescrip2.Size = new System.Drawing.Size(20, 19);
            this.checkDescrip2.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 87);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(62, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Description 2";
            // 
            // textDescrip2
            // 
            this.textDescrip2.Location = new System.Drawing.Point(109, 84);
            this.textDescrip2.Name = "textDescrip2";
            this.textDescrip2.Properties.MaxLength = 30;
            this.textDescrip2.Size = new System.Drawing.Size(205, 20);
            this.textDescrip2.TabIndex = 11;
            // 
            // checkDescrip3
            // 
            this.checkDescrip3.Location = new System.Drawing.Point(83, 110);
            this.checkDescrip3.Name = "checkDescrip3";
            this.checkDescrip3.Properties.Caption = "";
            this.checkDescrip3.Size = new System.Drawing.Size(20, 19);
            this.checkDescrip3.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 113);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Description 3";
            // 
            // textDescrip3
            // 
            this.textDescrip3.Location = new System.Drawing.Point(109, 110);
            this.textDescrip3.Name = "textDescrip3";
            this.textDescrip3.Properties.MaxLength = 30;
            this.textDescrip3.Size = new System.Drawing.Size(205, 20);
            this.textDescrip3.TabIndex = 15;
            // 
            // checkDescrip4
            // 
            this.checkDescrip4.Location = new System.Drawing.Point(83, 136);
            this.checkDescrip4.Name = "checkDescrip4";
            this.checkDescrip4.Properties.Caption = "";
            this.checkDescrip4.Size = new System.Drawing.Size(20, 19);
            this.checkDescrip4.TabIndex = 18;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(15, 139);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(62, 13);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "Description 4";
            // 
            // textDescrip4
            // 
            this.textDescrip4.Location = new System.Drawing.Point(109, 136);
            this.textDescrip4.Name = "textDescrip4";
            this.textDescrip4.Properties.MaxLength = 30;
            this.textDescrip4.Size = new System.Drawing.Size(205, 20);
            this.textDescrip4.TabIndex = 19;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(320, 14);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(51, 13);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Filter Type";
            // 
            // comboDescrip
            // 
            this.comboDescrip.Location = new System.Drawing.Point(320, 58);
            this.comboDescrip.Name = "comboDescrip";
            this.comboDescrip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDescrip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDescrip.Size = new System.Drawing.Size(100, 20);
            this.comboDescrip.TabIndex = 8;
            // 
            // comboDescrip2
            // 
            this.comboDescrip2.Location = new System.Drawing.Point(320, 84);
            this.comboDescrip2.Name = "comboDescrip2";
            this.comboDescrip2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDescrip2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDescrip2.Size = new System.Drawing.Size(100, 20);
            this.comboDescrip2.TabIndex = 12;
            // 
            // comboDescrip3
            // 
            this.comboDescrip3.Location = new System.Drawing.Point(320, 110);
            this.comboDescrip3.Name = "comboDescrip3";
            this.comboDescrip3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDescrip3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDescrip3.Size = new System.Drawing.Size(100, 20);
            this.comboDescrip3.TabIndex = 16;
            // 
            // comboDescrip4
            // 
            this.comboDescrip4.Location = new System.Drawing.Point(320, 136);
            this.comboDescrip4.Name = "comboDescrip4";
            this.comboDescrip4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDescrip4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDescrip4.Size = new System.Drawing.Size(100, 20);
            this.comboDescrip4.TabIndex = 20;
            // 
            // buttonUseFilter
            // 
            this.buttonUseFilter.Location = new System.Drawing.Point(436, 12);
            this.buttonUseFilter.Name = "buttonUseFilter";
            this.buttonUseFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonUseFilter.TabIndex = 33;
            this.buttonUseFilter.Text = "Use Filter";
            this.buttonUseFilter.Click += new System.EventHandler(this.buttonUseFilter_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(436, 41);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 34;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // comboAttr2
            // 
            this.comboAttr2.Location = new System.Drawing.Point(320, 214);
            this.comboAttr2.Name = "comboAttr2";
            this.comboAttr2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboAttr2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboAttr2.Size = new System.Drawing.Size(100, 20);
            this.comboAttr2.TabIndex = 32;
            // 
            // comboAttr
            // 
            this.comboAttr.Location = new System.Drawing.Point(320, 188);
            this.comboAttr.Name = "comboAttr";
            this.comboAttr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboAttr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboAttr.Size = new System.Drawing.Size(100, 20);
            this.comboAttr.TabIndex = 28;
            // 
            // comboSize
            // 
            this.comboSize.Location = new System.Drawing.Point(320, 162);
            this.comboSize.Name = "comboSize";
            this.comboSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSize.Size = new System.Drawing.Size(100, 20);
            this.comboSize.TabIndex = 24;
            // 
            // checkAttr2
            // 
            this.checkAttr2.Location = new System.Drawing.Point(83, 214);
            this.checkAttr2.Name = "checkAttr2";
            this.checkAttr2.Properties.Caption = "";
            this.checkAttr2.Size = new System.Drawing.Size(20, 19);
            this.checkAttr2.TabIndex = 30;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(25, 217);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 13);
            this.labelControl8.TabIndex = 29;
            this.labelControl8.Text = "Attribute 2";
            // 
            // textAttr2
            // 
            this.textAttr2.Location = new System.Drawing.Point(109, 214);
            this.textAttr2.Name = "textAttr2";
            this.textAttr2.Properties.MaxLength = 30;
            this.textAttr2.Size = new System.Drawing.Size(205, 20);
            this.textAttr2.TabIndex = 31;
            // 
            // checkAttr
            // 
            this.checkAttr.Location = new System.Drawing.Point(83, 188);
            this.checkAttr.Name = "checkAttr";
            this.checkAttr.Properties.Caption = "";
            this.checkAttr.Size = new System.Drawing.Size(20, 19);
            this.checkAttr.TabIndex = 26;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(34, 191);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 25;
            this.labelControl9.Text = "Attribute";
            // 
            // textAttr
            // 
            this.textAttr.Location = new System.Drawing.Point(109, 188);
            this.textAttr.Name = "textAttr";
            this.textAttr.Properties.MaxLength = 30;
            this.textAttr.Size = new System.Drawing.Size(205, 20);
            this.textAttr.TabIndex = 27;
            // 
            // checkSize
            // 
            this.checkSize.Location = new System.Drawing.Point(83, 162);
            this.checkSize.Name = "checkSize";
            this.checkSize.Properties.Caption = "";
            this.checkSize.Size = new System.Drawing.Size(20, 19);
            this.checkSize.TabIndex = 22;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(58, 165);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(19, 13);
            this.labelControl10.TabIndex = 21;
            this.labelControl10.Text = "Size";
            // 
            // textSize
            // 
            this.textSize.Location = new System.Drawing.Point(109, 162);
            this.textSize.Name = "textSize";
            this.textSize.Properties.MaxLength = 30;
            this.textSize.Size = new System.Drawing.Size(205, 20);
            this.textSize.TabIndex = 23;
            // 
            // checkInactive
            // 
            this.checkInactive.Location = new System.Drawing.Point(83, 343);
            this.checkInactive.Name = "checkInactive";
            this.checkInactive.Properties.Caption = "";
            this.checkInactive.Size = new System.Drawing.Size(20, 19);
            this.checkInactive.TabIndex = 36;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(38, 346);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(39, 13);
            this.labelControl11.TabIndex = 35;
            this.labelControl11.Text = "Inactive";
            // 
            // comboInactive
            // 
            this.comboInactive.Location = new System.Drawing.Point(109, 344);
            this.comboInactive.Name = "comboInactive";
            this.comboInactive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboInactive.Properties.Items.AddRange(new object[] {
            "true",
            "false"});
            this.comboInactive.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboInactive.Size = new System.Drawing.Size(205, 20);
            this.comboInactive.TabIndex = 37;
            // 
            // lookupDepartment
            // 
            this.lookupDepartment.Location = new System.Drawing.Point(109, 240);
            this.lookupDepartment.Name = "lookupDepartment";
            this.lookupDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupDepartment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Department")});
            this.lookupDepartment.Properties.DataSource = this.mDepartmentBS;
            this.lookupDepartment.Properties.DisplayMember = "Description";
            this.lookupDepartment.Properties.NullText = "[No Filter]";
            this.lookupDepartment.Properties.ValueMember = "DepartmentCode";
            this.lookupDepartment.Size = new System.Drawing.Size(205, 20);
            this.lookupDepartment.TabIndex = 38;
            // 
            // mDepartmentBS
            // 
            this.mDepartmentBS.DataSource = typeof(Model.Departments);
            // 
            // checkDepartment
            // 
            this.checkDepartment.Location = new System.Drawing.Point(83, 240);
            this.checkDepartment.Name = "checkDepartment";
            this.checkDepartment.Properties.Caption = "";
            this.checkDepartment.Size = new System.Drawing.Size(20, 19);
            this.checkDepartment.TabIndex = 40;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(20, 243);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(57, 13);
            this.labelControl12.TabIndex = 39;
            this.labelControl12.Text = "Department";
            // 
            // checkCategory
            // 
            this.checkCategory.Location = new System.Drawing.Point(83, 266);
            this.checkCategory.Name = "checkCategory";
            this.checkCategory.Properties.Caption = "";
            this.checkCategory.Size = new System.Drawing.Size(20, 19);
            this.checkCategory.TabIndex = 43;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(32, 269);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(45, 13);
            this.labelControl13.TabIndex = 42;
            this.labelControl13.Text = "Category";
            // 
            // lookupCategory
            // 
            this.lookupCategory.Location = new System.Drawing.Point(109, 266);
            this.lookupCategory.Name = "lookupCategory";
            this.lookupCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Category")});
            this.lookupCategory.Properties.DataSource = this.mCategoryBS;
            this.lookupCategory.Properties.DisplayMember = "Description";
            this.lookupCategory.Properties.NullText = "[No Filter]";
            this.lookupCategory.Properties.ValueMember = "CategoryCode";
            this.lookupCategory.Size = new System.Drawing.Size(205, 20);
            this.lookupCategory.TabIndex = 41;
            // 
            // mCategoryBS
            // 
            this.mCategoryBS.DataSource = typeof(Model.Categories);
            // 
            // checkVendor
            // 
            this.checkVendor.Location = new System.Drawing.Point(83, 292);
            this.checkVendor.Name = "checkVendor";
            this.checkVendor.Properties.Caption = "";
            this.checkVendor.Size = new System.Drawing.Size(20, 19);
            this.checkVendor.TabIndex = 46;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(43, 295);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(34, 13);
            this.labelControl14.TabIndex = 45;
            this.labelControl14.Text = "Vendor";
            // 
            // lookupVendor
            // 
            this.lookupVendor.Location = new System.Drawing.Point(109, 292);
            this.lookupVendor.Name = "lookupVendor";
            this.lookupVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupVendor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", "Vendor")});
            this.lookupVendor.Properties.DataSource = this.mVendorBS;
            this.lookupVendor.Properties.DisplayMember = "Company";
            this.lookupVendor.Properties.NullText = "[No Filter]";
            this.lookupVendor.Properties.ValueMember = "VendorCode";
            this.lookupVendor.Size = new System.Drawing.Size(205, 20);
            this.lookupVendor.TabIndex = 44;
            // 
            // mVendorBS
            // 
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            // 
            // comboVendorItemNum
            // 
            this.comboVendorItemNum.Location = new System.Drawing.Point(320, 318);
            this.comboVendorItemNum.Name = "comboVendorItemNum";
            this.comboVendorItemNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboVendorItemNum.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboVendorItemNum.Size = new System.Drawing.Size(100, 20);
            this.comboVendorItemNum.TabIndex = 50;
            // 
            // checkVendorItemNum
            // 
            this.checkVendorItemNum.Location = new System.Drawing.Point(83, 318);
            this.checkVendorItemNum.Name = "checkVendorItemNum";
            this.checkVendorItemNum.Properties.Caption = "";
            this.checkVendorItemNum.Size = new System.Drawing.Size(20, 19);
            this.checkVendorItemNum.TabIndex = 48;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(7, 321);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(70, 13);
            this.labelControl15.TabIndex = 47;
            this.labelControl15.Text = "Vend ItemNum";
            // 
            // textVendorItemNum
            // 
            this.textVendorItemNum.Location = new System.Drawing.Point(109, 318);
            this.textVendorItemNum.Name = "textVendorItemNum";
            this.textVendorItemNum.Properties.MaxLength = 30;
            this.textVendorItemNum.Size = new System.Drawing.Size(205, 20);
            this.textVendorItemNum.TabIndex = 49;
            // 
            // xInvBuildFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 373);
            this.Controls.Add(this.comboVendorItemNum);
            this.Controls.Add(this.checkVendorItemNum);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.textVendorItemNum);
            this.Controls.Add(this.checkVendor);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.lookupVendor);
            this.Controls.Add(this.checkCategory);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.lookupCategory);
            this.Controls.Add(this.checkDepartment);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.lookupDepartment);
            this.Controls.Add(this.comboInactive);
            this.Controls.Add(this.checkInactive);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.comboAttr2);
            this.Controls.Add(this.comboAttr);
            this.Controls.Add(this.comboSize);
            this.Controls.Add(this.checkAttr2);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textAttr2);
            this.Controls.Add(this.checkAttr);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textAttr);
            this.Controls.Add(this.checkSize);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textSize);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonUseFilter);
            this.Controls.Add(this.comboDescrip4);
            this.Controls.Add(this.comboDescrip3);
            this.Controls.Add(this.comboDescrip2);
            this.Controls.Add(this.comboDescrip);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.checkDescrip4);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textDescrip4);
            this.Controls.Add(this.checkDescrip3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textDescrip3);
            this.Controls.Add(this.checkDescrip2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textDescrip2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.checkDescrip);
            this.Controls.Add(this.checkSku);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textDescrip);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textSku);
            this.MinimumSize = new System.Drawing.Size(539, 412);
            this.Name = "xInvBuildFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvBuildFilter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xInvBuildFilter_FormClosing);
            this.Load += new System.EventHandler(this.xInvBuildFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAttr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAttr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAttr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAttr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboVendorItemNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVendorItemNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendorItemNum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textSku;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textDescrip;
        private DevExpress.XtraEditors.CheckEdit checkSku;
        private DevExpress.XtraEditors.CheckEdit checkDescrip;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkDescrip2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textDescrip2;
        private DevExpress.XtraEditors.CheckEdit checkDescrip3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textDescrip3;
        private DevExpress.XtraEditors.CheckEdit checkDescrip4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textDescrip4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboDescrip;
        private DevExpress.XtraEditors.ComboBoxEdit comboDescrip2;
        private DevExpress.XtraEditors.ComboBoxEdit comboDescrip3;
        private DevExpress.XtraEditors.ComboBoxEdit comboDescrip4;
        private DevExpress.XtraEditors.SimpleButton buttonUseFilter;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.ComboBoxEdit comboAttr2;
        private DevExpress.XtraEditors.ComboBoxEdit comboAttr;
        private DevExpress.XtraEditors.ComboBoxEdit comboSize;
        private DevExpress.XtraEditors.CheckEdit checkAttr2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textAttr2;
        private DevExpress.XtraEditors.CheckEdit checkAttr;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textAttr;
        private DevExpress.XtraEditors.CheckEdit checkSize;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textSize;
        private DevExpress.XtraEditors.CheckEdit checkInactive;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit comboInactive;
        private DevExpress.XtraEditors.LookUpEdit lookupDepartment;
        private DevExpress.XtraEditors.CheckEdit checkDepartment;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.BindingSource mDepartmentBS;
        private DevExpress.XtraEditors.CheckEdit checkCategory;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LookUpEdit lookupCategory;
        private System.Windows.Forms.BindingSource mCategoryBS;
        private DevExpress.XtraEditors.CheckEdit checkVendor;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LookUpEdit lookupVendor;
        private System.Windows.Forms.BindingSource mVendorBS;
        private DevExpress.XtraEditors.ComboBoxEdit comboVendorItemNum;
        private DevExpress.XtraEditors.CheckEdit checkVendorItemNum;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textVendorItemNum;
    }
}
