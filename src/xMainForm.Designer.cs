namespace FranchiseLens
{
    partial class xMainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xMainForm));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabLogin = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonLogin = new DevExpress.XtraEditors.SimpleButton();
            this.textPassword = new DevExpress.XtraEditors.TextEdit();
            this.textUsername = new DevExpress.XtraEditors.TextEdit();
            this.tabBlank = new DevExpress.XtraTab.XtraTabPage();
            this.tabUpdate = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.updateProgress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.updateProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.barCorporateUserList = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCompanies = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barInvGroup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barInventory = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barVendorList = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barViewDaily = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSetup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLogin = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.scTechnician = new DevExpress.XtraBars.BarButtonItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUsername.Properties)).BeginInit();
            this.tabUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updateProgressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 80);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabLogin;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(984, 638);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabLogin,
            this.tabBlank,
            this.tabUpdate});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // tabLogin
            // 
            this.tabLogin.Controls.Add(this.panelControl1);
            this.tabLogin.Name = "tabLogin";
            this.tabLogin.Size = new System.Drawing.Size(978, 632);
            this.tabLogin.Text = "tabLogin";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.buttonCancel);
            this.panelControl1.Controls.Add(this.buttonLogin);
            this.panelControl1.Controls.Add(this.textPassword);
            this.panelControl1.Controls.Add(this.textUsername);
            this.panelControl1.Location = new System.Drawing.Point(344, 245);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(303, 128);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Password";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Username";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonCancel.Location = new System.Drawing.Point(155, 80);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonLogin
            // 
            this.buttonLogin.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonLogin.Location = new System.Drawing.Point(74, 80);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(75, 23);
            this.buttonLogin.TabIndex = 4;
            this.buttonLogin.Text = "Login";
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // textPassword
            // 
            this.textPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textPassword.Location = new System.Drawing.Point(62, 54);
            this.textPassword.Name = "textPassword";
            this.textPassword.Properties.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(236, 20);
            this.textPassword.TabIndex = 3;
            this.textPassword.Enter += new System.EventHandler(this.textPassword_Enter);
            this.textPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPassword_KeyPress);
            // 
            // textUsername
            // 
            this.textUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textUsername.Location = new System.Drawing.Point(62, 28);
            this.textUsername.Name = "textUsername";
            this.textUsername.Size = new System.Drawing.Size(236, 20);
            this.textUsername.TabIndex = 1;
            this.textUsername.Enter += new System.EventHandler(this.textUsername_Enter);
            this.textUsername.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUsername_KeyPress);
            // 
            // tabBlank
            // 
            this.tabBlank.Name = "tabBlank";
            this.tabBlank.Size = new System.Drawing.Size(978, 632);
            this.tabBlank.Text = "tabBlank";
            // 
            // tabUpdate
            // 
            this.tabUpdate.Controls.Add(this.panelControl2);
            this.tabUpdate.Name = "tabUpdate";
            this.tabUpdate.Size = new System.Drawing.Size(978, 632);
            this.tabUpdate.Text = "tabUpdate";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl2.Controls.Add(this.updateProgress);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.updateProgressBar);
            this.panelControl2.Location = new System.Drawing.Point(257, 292);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(464, 100);
            this.panelControl2.TabIndex = 1;
            // 
            // updateProgress
            // 
            this.updateProgress.Location = new System.Drawing.Point(6, 57);
            this.updateProgress.Name = "updateProgress";
            this.updateProgress.Size = new System.Drawing.Size(76, 13);
            this.updateProgress.TabIndex = 2;
            this.updateProgress.Text = "updateProgress";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(6, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(415, 38);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Updating Program\r\nThe program will restart once done. Please Wait....";
            // 
            // updateProgressBar
            // 
            this.updateProgressBar.Location = new System.Drawing.Point(6, 77);
            this.updateProgressBar.MenuManager = this.barManager1;
            this.updateProgressBar.Name = "updateProgressBar";
            this.updateProgressBar.Size = new System.Drawing.Size(453, 18);
            this.updateProgressBar.TabIndex = 0;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMainMenu});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLogin,
            this.barExit,
            this.barCompanies,
            this.barCorporateUserList,
            this.barInvGroup,
            this.barViewDaily,
            this.scTechnician,
            this.barVendorList,
            this.barInventory,
            this.barSetup});
            this.barManager1.MainMenu = this.barMainMenu;
            this.barManager1.MaxItemId = 14;
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = "Main menu";
            this.barMainMenu.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCorporateUserList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCompanies),
            new DevExpress.XtraBars.LinkPersistInfo(this.barInvGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barInventory),
            new DevExpress.XtraBars.LinkPersistInfo(this.barVendorList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barViewDaily),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSetup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLogin),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExit)});
            this.barMainMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMainMenu.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
            this.barMainMenu.OptionsBar.DisableCustomization = true;
            this.barMainMenu.OptionsBar.DrawDragBorder = false;
            this.barMainMenu.OptionsBar.MultiLine = true;
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            this.barMainMenu.Text = "Main menu";
            // 
            // barCorporateUserList
            // 
            this.barCorporateUserList.Caption = "Users";
            this.barCorporateUserList.Id = 4;
            this.barCorporateUserList.LargeGlyph = global::FranchiseLens.Properties.Resources.Users;
            this.barCorporateUserList.Name = "barCorporateUserList";
            this.barCorporateUserList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCorporateUserList_ItemClick);
            // 
            // barCompanies
            // 
            this.barCompanies.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barCompanies.Caption = "Companies";
            this.barCompanies.Id = 3;
            this.barCompanies.LargeGlyph = global::FranchiseLens.Properties.Resources.Companies;
            this.barCompanies.Name = "barCompanies";
            this.barCompanies.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCompanies_ItemClick);
            // 
            // barInvGroup
            // 
            this.barInvGroup.Caption = "Stores";
            this.barInvGroup.Id = 5;
            this.barInvGroup.LargeGlyph = global::FranchiseLens.Properties.Resources.Stores;
            this.barInvGroup.Name = "barInvGroup";
            this.barInvGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barInvGroup_ItemClick);
            // 
            // barInventory
            // 
            this.barInventory.Caption = "Inventory";
            this.barInventory.Id = 11;
            this.barInventory.LargeGlyph = global::FranchiseLens.Properties.Resources.Inventory;
            this.barInventory.Name = "barInventory";
            this.barInventory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barInventory_ItemClick);
            // 
            // barVendorList
            // 
            this.barVendorList.Caption = "Vendors";
            this.barVendorList.Id = 10;
            this.barVendorList.LargeGlyph = global::FranchiseLens.Properties.Resources.Vendors;
            this.barVendorList.Name = "barVendorList";
            this.barVendorList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barVendorList_ItemClick);
            // 
            // barViewDaily
            // 
            this.barViewDaily.Caption = "View Daily";
            this.barViewDaily.Id = 6;
            this.barViewDaily.LargeGlyph = global::FranchiseLens.Properties.Resources.ViewDaily;
            this.barViewDaily.Name = "barViewDaily";
            this.barViewDaily.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barViewDaily_ItemClick);
            // 
            // barSetup
            // 
            this.barSetup.Caption = "Setup";
            this.barSetup.Id = 13;
            this.barSetup.Name = "barSetup";
            this.barSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSetup_ItemClick);
            // 
            // barLogin
            // 
            this.barLogin.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLogin.Caption = "Logout";
            this.barLogin.Id = 1;
            this.barLogin.LargeGlyph = global::FranchiseLens.Properties.Resources.Logout;
            this.barLogin.Name = "barLogin";
            this.barLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLogin_ItemClick);
            // 
            // barExit
            // 
            this.barExit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barExit.Caption = "Exit";
            this.barExit.Id = 2;
            this.barExit.LargeGlyph = global::FranchiseLens.Properties.Resources.Exit;
            this.barExit.Name = "barExit";
            this.barExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 74);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 730);
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 74);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 656);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 74);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 656);
            // 
            // scTechnician
            // 
            this.scTechnician.Caption = "scTechnician";
            this.scTechnician.Id = 7;
            this.scTechnician.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
                | System.Windows.Forms.Keys.T))));
            this.scTechnician.Name = "scTechnician";
            this.scTechnician.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scTechnician_ItemClick);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // updateTimer
            // 
            this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
            // 
            // xMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.ControlBox = false;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "xMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.xMainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabLogin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUsername.Properties)).EndInit();
            this.tabUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updateProgressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabLogin;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textUsername;
        private DevExpress.XtraTab.XtraTabPage tabBlank;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonLogin;
        private DevExpress.XtraEditors.TextEdit textPassword;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barMainMenu;
        private DevExpress.XtraBars.BarLargeButtonItem barLogin;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barCompanies;
        private DevExpress.XtraBars.BarLargeButtonItem barExit;
        private DevExpress.XtraBars.BarLargeButtonItem barCorporateUserList;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarLargeButtonItem barInvGroup;
        private DevExpress.XtraBars.BarLargeButtonItem barViewDaily;
        private DevExpress.XtraBars.BarButtonItem scTechnician;
        private DevExpress.XtraTab.XtraTabPage tabUpdate;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl updateProgress;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ProgressBarControl updateProgressBar;
        private System.Windows.Forms.Timer updateTimer;
        private DevExpress.XtraBars.BarLargeButtonItem barVendorList;
        private DevExpress.XtraBars.BarLargeButtonItem barInventory;
        private DevExpress.XtraBars.BarLargeButtonItem barSetup;
    }
}
