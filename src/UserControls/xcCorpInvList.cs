/*
 * Shows the inventory rows of the current user's corporation in a grid. The constructor binds one
 * EntityList to the designer's binding source, and each LoadData call refills that same list from
 * the persistence manager, so the grid never has to be rebound. With no current user, the list is
 * emptied instead.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FranchiseLens.Helper_Classes;

namespace FranchiseLens.UserControls
{
    public partial class xcCorpInvList : DevExpress.XtraEditors.XtraUserControl
    {
        private PersistenceManager mPersMgr = null;
        /// <summary>
        /// The one list the grid shows; LoadData changes its contents, never the instance.
        /// </summary>
        private EntityList<Inventory> mInventory = null;

        public xcCorpInvList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mInventory = new EntityList<Inventory>();
            // Replaces the designer's type-only data source with the live list.
            mInventoryBS.DataSource = mInventory;
        }

        // Populate the corporate items of the logged in user's corporation
        public void LoadData()
        {
            System.DateTime t = DateTime.Now;

            if (cCommonUser.CurrentUser == null)
            {
                mInventory.Clear();
            }
            else
            {
                // Inventory.CorporateId is a long, CorporateUser.CorporateId an int.
                RdbQuery q = new RdbQuery(typeof(Inventory));
                q.AddClause(InventoryDataRow.CorporateIdEntityColumn, EntityQueryOp.EQ, cConvert.ToInt64(cCommonUser.CurrentUser.CorporateId));

                // The fetched rows take the place of the list's previous contents.
                mInventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(q, QueryStrategy.Normal));
            }

            // Redraws the grid from the refilled list.
            mInventoryGV.RefreshData();

            // Logs the time elapsed since t.
            cDebug.log_General("CorpInvList LoadData", t);
        }
    }
}
