/*
 * Shows the current user's companies in a grid, where the user can pick the current company, set
 * the franchisee price level, and save edits. LoadData fetches CompanyInfo entities for the user's
 * CorporateId into mCompanyInfo, sorts them, and binds a list built from them. The handlers treat
 * the grid's data-source row index as an index into mCompanyInfo. Each cell edit re-runs
 * CheckForChanges, which shows or hides the Save Changes button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using IdeaBlade.Persistence;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using DevExpress.XtraEditors.Controls;
using FranchiseLens.Helper_Classes;

namespace FranchiseLens.UserControls
{
    public partial class xcCompanyList : DevExpress.XtraEditors.XtraUserControl
    {
        private PersistenceManager mPersMgr = null;
        /// <summary>
        /// This one entity list is kept for the control's lifetime, and ReplaceRange swaps its
        /// contents on each load.
        /// </summary>
        private EntityList<CompanyInfo> mCompanyInfo = null;
        private List<cCompanyInfo> companyInfoList = null;

        public xcCompanyList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mCompanyInfo = new EntityList<CompanyInfo>();
        }

        //Populate company list
        public void LoadData()
        {
            System.DateTime t = DateTime.Now;

            int pCorporateId = cCommonUser.CurrentUser.CorporateId;

            mCompanyInfo.ReplaceRange(cPersistenceHelper.GetCompanyInfo_CorporateId(mPersMgr, pCorporateId, QueryStrategy.Normal));
            // Sorting IsCorporateCompany descending puts true before false, so corporate companies
            // come first in the list.
            mCompanyInfo.ApplySort("IsCorporateCompany", ListSortDirection.Descending, false);
            companyInfoList = cCompanyInfo.buildList(mCompanyInfo);

            // The grid binds to the built list rather than to the entities, yet the handlers read
            // mCompanyInfo by row, so both lists must match row for row.
            mCompanyInfoBS.DataSource = companyInfoList;

            cDebug.log_General("CompanyList LoadData", t);
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // With no companies loaded, or no data row focused (a filter that shows no rows, or a
            // group row), there is no row to map, so nothing is selected.
            int vRow = mCompanyInfoGV.GetDataSourceRowIndex(mCompanyInfoGV.FocusedRowHandle);
            if (mCompanyInfo.Count > 0 && vRow >= 0)
            {
                CompanyInfo c = mCompanyInfo[vRow];
                cCommonUser.CurrentCompany = c;

                cCommonUser.CurrentCompanyChanged = true;
            }
        }

        private void buttonFranchiseePriceLevel_Click(object sender, EventArgs e)
        {
            CorporateInfo c = cCommonUser.CurrentCorporateInfo;

            if (c != null)
            {
                int priceLevel = cConvert.ToInt(c.FranchiseePriceLevel);
                // ShowForm gets the current level and returns the chosen one. Only a different
                // value is written and saved.
                priceLevel = CorpUser.xFranchiseePriceLevel.ShowForm(priceLevel);

                if (priceLevel != c.FranchiseePriceLevel)
                {
                    c.FranchiseePriceLevel = priceLevel;
                    cPersistenceHelper.SaveChanges(mPersMgr, c);
                }
            }
        }

        private void mCompanyInfoGV_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                // Cancelling ShowingEditor keeps AllowCreateInv read-only on rows for corporate
                // companies.
                if (mCompanyInfoGV.FocusedColumn == colAllowCreateInv)
                {
                    CompanyInfo c = mCompanyInfo[mCompanyInfoGV.GetDataSourceRowIndex(mCompanyInfoGV.FocusedRowHandle)];

                    if (c.IsCorporateCompany == true)
                        e.Cancel = true;

                }
            }
            catch { }
        }

        private void CheckForChanges()
        {
            // An exception during the scan leaves the flag at whatever value it had reached.
            bool pChanges = false;

            try
            {
                foreach (CompanyInfo c in mCompanyInfo)
                {
                    if (c.RowState == DataRowState.Added) pChanges = true;
                    else if (c.RowState == DataRowState.Modified) pChanges = true;
                }
            }
            catch { }

            buttonSaveChanges.Visible = pChanges;
        }

        private void buttonSaveChanges_Click(object sender, EventArgs e)
        {
            cPersistenceHelper.SaveChanges(mPersMgr);
            // The re-check hides the button if nothing is left pending. LoadData then requeries,
            // so the grid shows the stored rows.
            CheckForChanges();
            LoadData();
        }

        private void mCompanyInfoGV_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            CheckForChanges();
        }
    }
}
