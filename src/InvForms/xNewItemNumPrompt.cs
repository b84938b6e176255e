using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using FranchiseLens.Helper_Classes;

using Model;

namespace FranchiseLens.InvForms
{
	public partial class xNewItemNumPrompt : DevExpress.XtraEditors.XtraForm
	{
		private PersistenceManager mPersMgr;
		private string searchSku;
		/// <summary>
		/// Static, so ShowForm can still read it after the dialog is disposed. Continue sets the
		/// trimmed SKU; it starts as "" when the dialog is made, so Cancel or the close box give "".
		/// </summary>
		private static string mReturn;

		public xNewItemNumPrompt(PersistenceManager pPersMgr)
		{
			InitializeComponent();
			this.Text = "Enter New SKU Number";

			mPersMgr = pPersMgr;
			mReturn = "";
		}

		public static string ShowForm(PersistenceManager pPersMgr)
		{
			xNewItemNumPrompt aForm = new xNewItemNumPrompt(pPersMgr);
			aForm.ShowDialog();
			aForm.Dispose();

			return mReturn;
		}

		#region -- Form Events --

		private void xNewItemNumPrompt_Load(object sender, EventArgs e)
		{
		}

		#endregion

		private void buttonContinue_Click(object sender, EventArgs e)
		{
			if (ValidSkuNumber())
			{
				mReturn = searchSku;
				this.Close();
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			mReturn = "";
			this.Close();
		}

		/// <summary>
		/// Leaving the box only shows or hides the warning. Continue checks again before accepting.
		/// </summary>
		private void textSku_Leave(object sender, EventArgs e)
		{
			ValidSkuNumber();
		}

		/// <summary>
		/// True only for text that is not empty once trimmed, with no existing barcode in the current company.
		/// </summary>
		private bool ValidSkuNumber()
		{
			searchSku = textSku.Text.Trim();
			if (searchSku != "")
			{
				Barcodes aBarcode = cPersistenceHelper.GetBarcodes_SingleExisting(mPersMgr, cCommonUser.CurrentCompany.CompanyCode,
						null, searchSku, QueryStrategy.Normal);

				if (aBarcode != null)
				{
					labelInvalid.Visible = true;
					return false;
				}
				else
				{
					labelInvalid.Visible = false;
					return true;
				}
			}

			return false;
		}

	}
}
