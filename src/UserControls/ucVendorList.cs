/*
 * Tab page hosting an xcVendorList that fills it, built from the given PersistenceManager;
 * LoadForm triggers the inner LoadData.
 */
using System.Windows.Forms;
using IdeaBlade.Persistence;
using DevExpress.XtraTab;

namespace FranchiseLens.UserControls
{
    public class ucVendorList : XtraTabPage
    {
        private xcVendorList mTabPage;

        public ucVendorList(PersistenceManager pPersMgr)
        {
            mTabPage = new xcVendorList(pPersMgr);
            mTabPage.Dock = DockStyle.Fill;
            this.Controls.Add(mTabPage);
        }

        public void LoadForm()
        {
            mTabPage.LoadData();
        }
    }
}
