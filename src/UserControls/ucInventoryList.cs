using System.Windows.Forms;
using IdeaBlade.Persistence;
using DevExpress.XtraTab;

namespace FranchiseLens.UserControls
{
    public class ucInventoryList : XtraTabPage
    {
        private xcInventoryList mTabPage;

        public ucInventoryList(PersistenceManager pPersMgr)
        {
            // The list fills the whole tab page.
            mTabPage = new xcInventoryList(pPersMgr);
            mTabPage.Dock = DockStyle.Fill;
            this.Controls.Add(mTabPage);
        }

        public void LoadForm()
        {
            // Data is loaded only when LoadForm is called, not when the tab is created.
            mTabPage.LoadData();
        }

        /// <summary>
        /// Stores the grid's column layout in the user settings; called when the tab is left.
        /// </summary>
        public void SaveCurrentLayout()
        {
            mTabPage.SaveCurrentLayout();
        }
    }
}
