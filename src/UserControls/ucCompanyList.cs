/*
 * Wraps the company grid control in a tab page. The constructor docks the control to fill the
 * page, and LoadForm forwards to its LoadData to fill the grid.
 */
using System.Windows.Forms;
using IdeaBlade.Persistence;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Model;

namespace FranchiseLens.UserControls
{
    class ucCompanyList : XtraTabPage
    {
        private xcCompanyList mTabPage;

        public ucCompanyList(PersistenceManager pPersMgr)
        {
            mTabPage = new xcCompanyList(pPersMgr);
            mTabPage.Dock = DockStyle.Fill;
            this.Controls.Add(mTabPage);
        }

        public void LoadForm()
        {
            mTabPage.LoadData();
        }
    }
}
