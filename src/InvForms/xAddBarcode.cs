using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using FranchiseLens.Helper_Classes;

namespace FranchiseLens.InvForms
{
	public partial class xAddBarcode : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Static, so ShowForm can still read it after the dialog is disposed. Reset to the cancel
		/// string for every dialog, so Cancel and the close box both return it.
		/// </summary>
		private static string mReturn;

		public xAddBarcode()
		{
			InitializeComponent();
			this.Text = "Add Barcode";

			mReturn = cCompanyConstants.CancelString;
		}

		/// <summary>
		/// Returns the trimmed barcode, or cCompanyConstants.CancelString when cancelled.
		/// </summary>
		public static string ShowForm(PersistenceManager pPersMgr)
		{
			xAddBarcode aForm = new xAddBarcode();
			aForm.ShowDialog();
			aForm.Dispose();

			return mReturn;
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			mReturn = cString.Trim(textBarcode.Text);
			this.Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			mReturn = cCompanyConstants.CancelString;
			this.Close();
		}
	}
}
