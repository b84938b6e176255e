/*
 * Shows the vendors of the current company in a grid. The constructor binds one entity list to the
 * grid's binding source, and each LoadData call refills that same list in place, so the grid
 * follows it without being rebound.
 */
using System;
using IdeaBlade.Persistence;
using Model;
using FranchiseLens.Helper_Classes;

namespace FranchiseLens.UserControls
{
    public partial class xcVendorList : DevExpress.XtraEditors.XtraUserControl
    {
        private PersistenceManager mPersMgr = null;
        private EntityList<Vendor> mVendor = null;

        public xcVendorList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mVendor = new EntityList<Vendor>();
            mVendorBS.DataSource = mVendor;
        }

        // Populate the vendors of the current company
        public void LoadData()
        {
            System.DateTime t = DateTime.Now;

            // With no current company the list is emptied rather than queried.
            if (cCommonUser.CurrentCompany == null)
                mVendor.Clear();
            else
                mVendor.ReplaceRange(cPersistenceHelper.GetVendor(mPersMgr, cCommonUser.CurrentCompany.CompanyCode, QueryStrategy.Normal));

            mVendorGV.RefreshData();

            cDebug.log_General("VendorList LoadData", t);
        }
    }
}
