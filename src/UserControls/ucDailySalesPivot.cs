using System.Windows.Forms;
using IdeaBlade.Persistence;
using DevExpress.XtraTab;

namespace FranchiseLens.UserControls
{
    public class ucDailySalesPivot : XtraTabPage
    {
        private xcDailySalesPivot mTabPage;

        public ucDailySalesPivot(PersistenceManager pPersMgr)
        {
            // The pivot fills the whole tab page.
            mTabPage = new xcDailySalesPivot(pPersMgr);
            mTabPage.Dock = DockStyle.Fill;
            this.Controls.Add(mTabPage);
        }

        public void LoadForm()
        {
            // Data is loaded by LoadForm and on each change of period tab; only the selected period is queried.
            mTabPage.LoadData();
        }
    }
}
