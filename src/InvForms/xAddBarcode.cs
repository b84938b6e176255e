using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;

namespace FranchiseLens.InvForms
{
	public partial class xAddBarcode : DevExpress.XtraEditors.XtraForm
	{
		private PersistenceManager mPersMgr;
		/// <summary>
		/// Static, so ShowForm can still read it after the dialog is disposed. Reset to the cancel
		/// string for every dialog, so Cancel and the close box both return it.
		/// </summary>
		private static string mReturn;

		public xAddBarcode(PersistenceManager pPersMgr)
		{
			InitializeComponent();
			this.Text = "Add Barcode";

			mPersMgr = pPersMgr;
			mReturn = cCompanyConstants.CancelString;
		}

		/// <summary>
		/// Returns the trimmed barcode, or cCompanyConstants.CancelString when cancelled.
		/// </summary>
		public static string ShowForm(PersistenceManager pPersMgr)
		{
			xAddBarcode aForm = new xAddBarcode(pPersMgr);
			aForm.ShowDialog();
			aForm.Dispose();

			return mReturn;
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			string barcode = textBarcode.Text;
			if (barcode == null) barcode = "";
			barcode = barcode.Trim();

			// An empty barcode is not returned; the dialog stays open with a hint.
			if (barcode == "")
			{
				labelInvalid.Visible = true;
				return;
			}

			mReturn = barcode;
			this.Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			mReturn = cCompanyConstants.CancelString;
			this.Close();
		}

		/// <summary>
		/// Scanners end a barcode with Enter, which adds it at once.
		/// </summary>
		private void textBarcode_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				buttonAdd_Click(sender, new EventArgs());
			}
		}
	}
}
