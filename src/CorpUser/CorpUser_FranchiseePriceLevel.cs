/*
 * Shows a modal dialog for choosing which price level, Base Cost or levels 1 to 5, maps to the
 * franchisee's cost field, and returns the chosen level as an int. ShowForm builds the form, shows
 * it modally and disposes it, then reads the static mReturn. The constructor seeds mReturn with
 * the incoming level, and the Select or Cancel handlers overwrite it. On load the lookup is bound
 * to a fresh list of six levels and the current level is preselected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using FranchiseLens.Helper_Classes;

namespace FranchiseLens.CorpUser
{
    public class xFranchiseePriceLevel : XtraForm
    {
        private List<cFranchiseePriceLevel> mPriceLevel;
        private int currentLevel;
        /// <summary>
        /// Static so the result can still be read in ShowForm after the form instance has been
        /// disposed.
        /// </summary>
        private static int mReturn;  

        private LabelControl labelControl1;
        private LookUpEdit lookupPriceLevel;
        private BindingSource mPriceLevelBS;
        private SimpleButton buttonSelect;
        private SimpleButton buttonCancel;
        private System.ComponentModel.IContainer components = null;

        public xFranchiseePriceLevel(int priceLevel)
        {
            InitializeComponent();
            this.Text = "Set Franchisee Cost";
            currentLevel = priceLevel;
            // Seeding the result here means any close path other than Select yields the level
            // passed in.
            mReturn = priceLevel;
        }
        public static int ShowForm(int priceLevel)
        {
            xFranchiseePriceLevel pl = new xFranchiseePriceLevel(priceLevel); 
            pl.ShowDialog();
            pl.Dispose();

            // mReturn starts as the level passed in, so closing with the title-bar X keeps it, as
            // Cancel does.
            return mReturn;
        }

        private void xFranchiseePriceLevel_Load(object sender, EventArgs e)
        {
            mPriceLevel = cFranchiseePriceLevel.BuildList();
            mPriceLevelBS.DataSource = mPriceLevel;
            // EditValue is matched against the ValueMember "PriceLevel", so passing 3 preselects
            // "Price Level 3". It is set after binding so the list already holds that value.
            lookupPriceLevel.EditValue = currentLevel;
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // EditValue holds the chosen row's PriceLevel number, not its display text.
            mReturn = cConvert.ToInt(lookupPriceLevel.EditValue);
            this.Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn = currentLevel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new LabelControl();
            this.lookupPriceLevel = new LookUpEdit();
            this.buttonSelect = new SimpleButton();
            this.buttonCancel = new SimpleButton();
            this.mPriceLevelBS = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lookupPriceLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPriceLevelBS)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(257, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Select the Corporate Item field that will be mapped to \r\nthe Franchisee's Cost field.";
            // 
            // lookupPriceLevel
            // 
            this.lookupPriceLevel.Location = new System.Drawing.Point(30, 44);
            this.lookupPriceLevel.Name = "lookupPriceLevel";
            this.lookupPriceLevel.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lookupPriceLevel.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("DisplayName", "Field")});
            this.lookupPriceLevel.Properties.DataSource = this.mPriceLevelBS;
            this.lookupPriceLevel.Properties.DisplayMember = "DisplayName";
            this.lookupPriceLevel.Properties.ValueMember = "PriceLevel";
            this.lookupPriceLevel.Size = new System.Drawing.Size(213, 20);
            this.lookupPriceLevel.TabIndex = 1;
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new System.Drawing.Point(62, 70);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 2;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(143, 70);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // mPriceLevelBS
            // 
            this.mPriceLevelBS.DataSource = typeof(cFranchiseePriceLevel);
            // 
            // xFranchiseePriceLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(287, 106);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.lookupPriceLevel);
            this.Controls.Add(this.labelControl1);
            this.MaximumSize = new System.Drawing.Size(303, 144);
            this.MinimumSize = new System.Drawing.Size(303, 144);
            this.Name = "xFranchiseePriceLevel";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xFranchiseePriceLevel";
            this.Load += new System.EventHandler(this.xFranchiseePriceLevel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookupPriceLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPriceLevelBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    } // End of class
                 

    /// <summary>
    /// This is the row type for the lookup, which binds the DisplayName and PriceLevel properties
    /// by name, so renaming them breaks the dropdown.
    /// </summary>
    public class cFranchiseePriceLevel
    {
        public cFranchiseePriceLevel()
        {
            PriceLevel = 0;
            DisplayName = "Base Cost";
        }
        /// <summary>
        /// A value outside 0 to 5 keeps its number but is shown as "Base Cost". For example, 9
        /// displays Base Cost while PriceLevel stays 9.
        /// </summary>
        public cFranchiseePriceLevel(int priceLevel)
        {
            PriceLevel = priceLevel;

            switch (priceLevel)
            {
                case 0: { DisplayName = "Base Cost"; }
                    break;

                case 1: { DisplayName = "Price Level 1"; }
                    break;

                case 2: { DisplayName = "Price Level 2"; }
                    break;

                case 3: { DisplayName = "Price Level 3"; }
                    break;

                case 4: { DisplayName = "Price Level 4"; }
                    break;

                case 5: { DisplayName = "Price Level 5"; }
                    break;

                default: { DisplayName = "Base Cost"; }
                    break;
            } 
        }
        public int PriceLevel { get; set; }
        public string DisplayName { get; set; }

        /// <summary>
        /// The order of the Add calls sets the dropdown order.
        /// </summary>
        public static List<cFranchiseePriceLevel> BuildList()
        {
            List<cFranchiseePriceLevel> priceLevel = new List<cFranchiseePriceLevel>();

            priceLevel.Add(new cFranchiseePriceLevel(0));
            priceLevel.Add(new cFranchiseePriceLevel(1));
            priceLevel.Add(new cFranchiseePriceLevel(2));
            priceLevel.Add(new cFranchiseePriceLevel(3));
            priceLevel.Add(new cFranchiseePriceLevel(4));
            priceLevel.Add(new cFranchiseePriceLevel(5));

            return priceLevel;
        }
    }// End List Class



}
