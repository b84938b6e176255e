/*
 * Tab page around an xcInvGroupList docked to fill it and built on the caller's
 * PersistenceManager; LoadForm forwards to its LoadData.
 */
using System.Windows.Forms;
using IdeaBlade.Persistence;
using DevExpress.XtraTab;

namespace FranchiseLens.UserControls
{
    public class ucInvGroupList : XtraTabPage
    {
        private xcInvGroupList mTabPage;

        public ucInvGroupList(PersistenceManager pPersMgr)
        {
            mTabPage = new xcInvGroupList(pPersMgr);
            mTabPage.Dock = DockStyle.Fill;
            this.Controls.Add(mTabPage);
        }

        public void LoadForm()
        {
            mTabPage.LoadData();
        }
    }
}
