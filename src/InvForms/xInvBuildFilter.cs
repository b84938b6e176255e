/*
 * Edits an inventory search filter in a modal dialog. The caller passes a cInvBuildFilter to
 * ShowForm, and Load copies each of its fields into a text, check and match-type control. Use
 * Filter copies the controls back into the same object and sets isContinue; Cancel and the close
 * box leave its fields untouched with isContinue false. FormClosing hands the object to the static
 * mReturn, which ShowForm reads after the dialog is disposed, so the caller gets the edited filter
 * or, when it passed null, the one Load created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using FranchiseLens.Helper_Classes;

namespace FranchiseLens.InvForms
{
    public partial class xInvBuildFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The filter being edited. It holds the caller's own reference, so Use Filter changes the
        /// caller's object in place.
        /// </summary>
        private cInvBuildFilter bFilter;
        /// <summary>
        /// The match modes shared by every text field's combo, built once in Load.
        /// </summary>
        private List<string> filterTypes;

        /// <summary>
        /// Static so the static ShowForm can still read the result after the instance is disposed.
        /// The constructor clears it to null before each show.
        /// </summary>
        private static cInvBuildFilter mReturn;

        public xInvBuildFilter(cInvBuildFilter pFilter)
        {
            InitializeComponent();
            this.Text = "Build Inventory Filter";
            this.bFilter = pFilter;
            mReturn = null;
        }

        /// <summary>
        /// Blocks until the dialog closes, then returns mReturn. Callers read isContinue on the
        /// result to tell Use Filter from Cancel.
        /// </summary>
        public static cInvBuildFilter ShowForm(cInvBuildFilter pFilter)
        {
            var rf = new xInvBuildFilter(pFilter);
            rf.ShowDialog();
            rf.Dispose();
            return mReturn;
        }

        private void xInvBuildFilter_Load(object sender, EventArgs e)
        {
            this.filterTypes = new List<string>();
            this.filterTypes.Add(cInvBuildFilterTypes.typeStartsWith);
            this.filterTypes.Add(cInvBuildFilterTypes.typeContains);
            this.filterTypes.Add(cInvBuildFilterTypes.typeExact);

            // A null input gets a fresh filter, and that new object is what ShowForm returns.
            if (this.bFilter == null) this.bFilter = new cInvBuildFilter();
            // Only Use Filter sets it again, so the close box counts as Cancel.
            this.bFilter.isContinue = false;

            this.textSku.Text = this.bFilter.Sku;
            this.checkSku.Checked = this.bFilter.Sku_Check;

            this.textDescrip.Text = this.bFilter.Descrip;
            this.checkDescrip.Checked = this.bFilter.Descrip_Check;
            // The combos disable typing, so a user can only pick one of the three modes in
            // filterTypes.
            this.comboDescrip.Properties.Items.AddRange(this.filterTypes);
            this.comboDescrip.EditValue = this.bFilter.Descrip_Type;

            this.textDescrip2.Text = this.bFilter.Descrip2;
            this.checkDescrip2.Checked = this.bFilter.Descrip2_Check;
            this.comboDescrip2.Properties.Items.AddRange(this.filterTypes);
            this.comboDescrip2.EditValue = this.bFilter.Descrip2_Type;

            this.textDescrip3.Text = this.bFilter.Descrip3;
            this.checkDescrip3.Checked = this.bFilter.Descrip3_Check;
            this.comboDescrip3.Properties.Items.AddRange(this.filterTypes);
            this.comboDescrip3.EditValue = this.bFilter.Descrip3_Type;

            this.textDescrip4.Text = this.bFilter.Descrip4;
            this.checkDescrip4.Checked = this.bFilter.Descrip4_Check;
            this.comboDescrip4.Properties.Items.AddRange(this.filterTypes);
            this.comboDescrip4.EditValue = this.bFilter.Descrip4_Type;

            this.textSize.Text = this.bFilter.Size;
            this.checkSize.Checked = this.bFilter.Size_Check;
            this.comboSize.Properties.Items.AddRange(this.filterTypes);
            this.comboSize.EditValue = this.bFilter.Size_Type;

            this.textAttr.Text = this.bFilter.Attribute;
            this.checkAttr.Checked = this.bFilter.Attribute_Check;
            this.comboAttr.Properties.Items.AddRange(this.filterTypes);
            this.comboAttr.EditValue = this.bFilter.Attribute_Type;

            this.textAttr2.Text = this.bFilter.Attribute2;
            this.checkAttr2.Checked = this.bFilter.Attribute2_Check;
            this.comboAttr2.Properties.Items.AddRange(this.filterTypes);
            this.comboAttr2.EditValue = this.bFilter.Attribute2_Type;

            // The designer gives comboInactive the items true and false. The bool is shown as text
            // through cConvert.ToString and read back in Use Filter with cConvert.ToBool.
            this.comboInactive.Text = cConvert.ToString(this.bFilter.Inactive);
            this.checkInactive.Checked = this.bFilter.Inactive_Check;

            // The list is bound before EditValue is set so the lookup can match the stored code
            // against DepartmentCode and show its Description. A null value shows [No Filter].
            this.mDepartmentBS.DataSource = this.bFilter.DepartmentList;
            this.lookupDepartment.EditValue = this.bFilter.Department;
            this.checkDepartment.Checked = this.bFilter.Department_Check;

            this.mCategoryBS.DataSource = this.bFilter.CategoryList;
            this.lookupCategory.EditValue = this.bFilter.Category;
            this.checkCategory.Checked = this.bFilter.Category_Check;

            this.mVendorBS.DataSource = this.bFilter.VendorList;
            this.lookupVendor.EditValue = this.bFilter.Vendor;
            this.checkVendor.Checked = this.bFilter.Vendor_Check;

            this.textVendorItemNum.Text = this.bFilter.VendorItemNum;
            this.checkVendorItemNum.Checked = this.bFilter.VendorItemNum_Check;
            this.comboVendorItemNum.Properties.Items.AddRange(this.filterTypes);
            this.comboVendorItemNum.EditValue = this.bFilter.VendorItemNum_Type;
        }
        /// <summary>
        /// Copies every control back into bFilter. Each field has a _Check flag saying whether to
        /// apply it, and each text field except Sku also has a _Type holding the chosen mode.
        /// </summary>
        private void buttonUseFilter_Click(object sender, EventArgs e)
        {
            this.bFilter.Sku = this.textSku.Text;
            this.bFilter.Sku_Check = this.checkSku.Checked;

            this.bFilter.Descrip = this.textDescrip.Text;
            this.bFilter.Descrip_Check = this.checkDescrip.Checked;
            // The cast yields null when no mode was picked.
            this.bFilter.Descrip_Type = (string)this.comboDescrip.EditValue;

            this.bFilter.Descrip2 = this.textDescrip2.Text;
            this.bFilter.Descrip2_Check = this.checkDescrip2.Checked;
            this.bFilter.Descrip2_Type = (string)this.comboDescrip2.EditValue;

            this.bFilter.Descrip3 = this.textDescrip3.Text;
            this.bFilter.Descrip3_Check = this.checkDescrip3.Checked;
            this.bFilter.Descrip3_Type = (string)this.comboDescrip3.EditValue;

            this.bFilter.Descrip4 = this.textDescrip4.Text;
            this.bFilter.Descrip4_Check = this.checkDescrip4.Checked;
            this.bFilter.Descrip4_Type = (string)this.comboDescrip4.EditValue;

            this.bFilter.Size = this.textSize.Text;
            this.bFilter.Size_Check = this.checkSize.Checked;
            this.bFilter.Size_Type = (string)this.comboSize.EditValue;

            this.bFilter.Attribute = this.textAttr.Text;
            this.bFilter.Attribute_Check = this.checkAttr.Checked;
            this.bFilter.Attribute_Type = (string)this.comboAttr.EditValue;

            this.bFilter.Attribute2 = this.textAttr2.Text;
            this.bFilter.Attribute2_Check = this.checkAttr2.Checked;
            this.bFilter.Attribute2_Type = (string)this.comboAttr2.EditValue;

            this.bFilter.Inactive = cConvert.ToBool(this.comboInactive.Text);
            this.bFilter.Inactive_Check = this.checkInactive.Checked;

            // Department goes through cConvert.ToInt64Var, while Category and Vendor are read back
            // as strings.
            this.bFilter.Department = cConvert.ToInt64Var(this.lookupDepartment.EditValue);
            this.bFilter.Department_Check = this.checkDepartment.Checked;

            this.bFilter.Category = cConvert.ToString(this.lookupCategory.EditValue);
            this.bFilter.Category_Check = this.checkCategory.Checked;

            this.bFilter.Vendor = cConvert.ToString(this.lookupVendor.EditValue);
            this.bFilter.Vendor_Check = this.checkVendor.Checked;

            this.bFilter.VendorItemNum = this.textVendorItemNum.Text;
            this.bFilter.VendorItemNum_Check = this.checkVendorItemNum.Checked;
            this.bFilter.VendorItemNum_Type = (string)this.comboVendorItemNum.EditValue;

            // Set only after every field is stored. Close then raises FormClosing, which publishes
            // bFilter.
            this.bFilter.isContinue = true;
            this.Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // No fields are copied, so the filter keeps the values it arrived with.
            this.bFilter.isContinue = false;
            this.Close();
        }

        private void xInvBuildFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the title-bar close box, so the caller always
            // receives bFilter. Closing without a button leaves isContinue false, as Load set it.
            mReturn = this.bFilter;
        }
    }
}
