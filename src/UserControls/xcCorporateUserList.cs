/*
 * Shows the users of the current user's corporation in a grid. The constructor binds one
 * EntityList to the designer's binding source, and each LoadData call refills that list in place
 * from the persistence manager, so the grid stays bound to it. With no current user, the list is
 * emptied instead.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FranchiseLens.Helper_Classes;

namespace FranchiseLens.UserControls
{
    public partial class xcCorporateUserList : DevExpress.XtraEditors.XtraUserControl
    {
        private PersistenceManager mPersMgr = null;
        /// <summary>
        /// The one list the grid shows; LoadData changes its contents, never the instance.
        /// </summary>
        private EntityList<CorporateUser> mCorporateUser = null;

        public xcCorporateUserList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mCorporateUser = new EntityList<CorporateUser>();
            // Replaces the designer's type-only data source with the live list.
            mCorporateUserBS.DataSource = mCorporateUser;
        }

        // Populate the users of the logged in user's corporation
        public void LoadData()
        {
            System.DateTime t = DateTime.Now;

            if (cCommonUser.CurrentUser == null)
            {
                mCorporateUser.Clear();
            }
            else
            {
                RdbQuery q = new RdbQuery(typeof(CorporateUser));
                // The corporation id is passed without conversion, unlike the inventory query on
                // the same id.
                q.AddClause(CorporateUserDataRow.CorporateIdEntityColumn, EntityQueryOp.EQ, cCommonUser.CurrentUser.CorporateId);

                mCorporateUser.ReplaceRange(mPersMgr.GetEntities<CorporateUser>(q, QueryStrategy.Normal));
            }

            // Redraws the grid from the refilled list.
            mCorporateUserGV.RefreshData();

            cDebug.log_General("CorporateUserList LoadData", t);
        }
    }
}
