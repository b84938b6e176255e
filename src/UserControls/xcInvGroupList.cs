/*
 * Shows the inventory groups of the current company in a grid. The constructor binds one
 * EntityList to the binding source, and each LoadData call refills it in place. Rows are chosen by
 * the current company's code, not by the user, and with no current company the list is emptied.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FranchiseLens.Helper_Classes;

namespace FranchiseLens.UserControls
{
    public partial class xcInvGroupList : DevExpress.XtraEditors.XtraUserControl
    {
        private PersistenceManager mPersMgr = null;
        /// <summary>
        /// The one list the grid shows; LoadData changes its contents, never the instance.
        /// </summary>
        private EntityList<InvGroup> mInvGroup = null;

        public xcInvGroupList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mInvGroup = new EntityList<InvGroup>();
            // Replaces the designer's type-only data source with the live list.
            mInvGroupBS.DataSource = mInvGroup;
        }

        // Populate the stores of the current company
        public void LoadData()
        {
            System.DateTime t = DateTime.Now;

            if (cCommonUser.CurrentCompany == null)
            {
                mInvGroup.Clear();
            }
            else
            {
                RdbQuery q = new RdbQuery(typeof(InvGroup));
                q.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCommonUser.CurrentCompany.CompanyCode);

                mInvGroup.ReplaceRange(mPersMgr.GetEntities<InvGroup>(q, QueryStrategy.Normal));
            }

            // Redraws the grid from the refilled list.
            mInvGroupGV.RefreshData();

            cDebug.log_General("InvGroupList LoadData", t);
        }
    }
}
