using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using FranchiseLens.Helper_Classes;

using Model;

namespace FranchiseLens.InvForms
{
	public partial class xInvAddCompany : DevExpress.XtraEditors.XtraForm
	{
		private PersistenceManager mPersMgr;
		private EntityList<CompanyInfo> mUsedCompanies;
		/// <summary>
		/// Companies of the current corporation not in mUsedCompanies; the lookup lists these.
		/// </summary>
		private EntityList<CompanyInfo> mCompanyInfo;
		/// <summary>
		/// Static, so ShowForm can still read it after the dialog is disposed. A fresh result
		/// (isContinue false) is made for every dialog, so Cancel and the close box give false.
		/// </summary>
		private static cInvAddCompany mReturn;

		public xInvAddCompany(PersistenceManager pPersMgr, EntityList<CompanyInfo> pUsedCompanies)
		{
			InitializeComponent();
			this.Text = "Add Item to Company";

			mPersMgr = pPersMgr;
			mUsedCompanies = pUsedCompanies;
			mCompanyInfo = new EntityList<CompanyInfo>();
			mReturn = new cInvAddCompany();
		}

		public static cInvAddCompany ShowForm(PersistenceManager pPersMgr, EntityList<CompanyInfo> pUsedCompanies)
		{
			xInvAddCompany aForm = new xInvAddCompany(pPersMgr, pUsedCompanies);
			aForm.ShowDialog();
			aForm.Dispose();

			return mReturn;
		}

		#region -- Form Events --

		private void xInvAddCompany_Load(object sender, EventArgs e)
		{
			LoadData();

			this.comboMatchBy.Properties.Items.AddRange(new object[] {
				cInvAddCompany.matchBySku,
				cInvAddCompany.matchByDescription});
			this.comboMatchBy.EditValue = cInvAddCompany.matchBySku;
		}

		#endregion

		private void LoadData()
		{
			mCompanyInfo.Clear();

			CorporateInfo corp = cCommonUser.CurrentCorporateInfo;
			if (corp != null)
			{
				EntityList<CompanyInfo> allCompanies = new EntityList<CompanyInfo>();
				allCompanies.ReplaceRange(cPersistenceHelper.GetCompanyInfo_CorporateId(mPersMgr, corp.Id, QueryStrategy.Normal));

				foreach (CompanyInfo comp in allCompanies)
				{
					if (!IsUsedCompany(comp))
						mCompanyInfo.Add(comp);
				}
			}

			mCompanyInfoBS.DataSource = mCompanyInfo;
		}

		/// <summary>
		/// Companies are compared by CompanyCode, so a used company fetched by another query still
		/// counts as used; a null entity in the used list (item without a company) is ignored.
		/// </summary>
		private bool IsUsedCompany(CompanyInfo vCompany)
		{
			if (mUsedCompanies == null) return false;

			foreach (CompanyInfo used in mUsedCompanies)
			{
				if (used != null && !used.IsNullEntity && used.CompanyCode == vCompany.CompanyCode)
					return true;
			}
			return false;
		}

		private CompanyInfo FindCompany(object companyCode)
		{
			if (companyCode == null) return null;

			long code = cConvert.ToInt64(companyCode);
			foreach (CompanyInfo comp in mCompanyInfo)
			{
				if (comp.CompanyCode == code)
					return comp;
			}
			return null;
		}

		private void checkAllCompanies_CheckedChanged(object sender, EventArgs e)
		{
			// The single-company pick means nothing while every company is chosen.
			lookupCompany.Enabled = !checkAllCompanies.Checked;
			labelInvalid.Visible = false;
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			cInvAddCompany aResult = new cInvAddCompany();

			string match = cConvert.ToString(comboMatchBy.EditValue);
			if (match == cInvAddCompany.matchByDescription)
				aResult.matchBy = cInvAddCompany.matchByDescription;
			else
				aResult.matchBy = cInvAddCompany.matchBySku;

			if (checkAllCompanies.Checked)
			{
				aResult.AddAll = true;
				aResult.CompanyInfo = null;
				aResult.CompanyList.ReplaceRange(mCompanyInfo);
			}
			else
			{
				CompanyInfo comp = FindCompany(lookupCompany.EditValue);

				// No company picked: the dialog stays open with a hint instead of returning.
				if (comp == null)
				{
					labelInvalid.Visible = true;
					return;
				}

				aResult.AddAll = false;
				aResult.CompanyInfo = comp;
				aResult.CompanyList.Add(comp);
			}

			aResult.isContinue = true;
			mReturn = aResult;
			this.Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			mReturn = new cInvAddCompany();
			this.Close();
		}
	}
}
