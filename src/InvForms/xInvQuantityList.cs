/*
 * Modal form that lists the current company's active InvStoreQuantity rows in a read-only grid.
 * ShowForm creates, shows and disposes it; on Load the entity list is created and bound, then
 * filled page by page from the server, and the load time is traced.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using FranchiseLens.Helper_Classes;

namespace FranchiseLens.InvForms
{
	public partial class xInvQuantityList : DevExpress.XtraEditors.XtraForm
	{
		private PersistenceManager mPersMgr;
		private EntityList<InvStoreQuantity> mInvStoreQuantity;

		public xInvQuantityList(PersistenceManager pPersMgr)
		{
			InitializeComponent();
			this.Text = "Inventory Store Quantities List";

			mPersMgr = pPersMgr;
		}

		public static void ShowForm(PersistenceManager pPersMgr)
		{
			xInvQuantityList aForm = new xInvQuantityList(pPersMgr);
			aForm.ShowDialog();
			aForm.Dispose();
		}

		#region -- Form Events --

		private void xInvQuantityList_Load(object sender, EventArgs e)
		{
			ConfigureBindingSources();
			LoadData();
		}

		#endregion

		#region -- ConfigureBindingSources --

		private void ConfigureBindingSources()
		{
			// Must run before LoadData, which fills this list in place; the grid sees the rows
			// through the binding source.
			mInvStoreQuantity = new EntityList<InvStoreQuantity>();
			mInvStoreQuantityBS.DataSource = mInvStoreQuantity;
		}

		#endregion

		#region -- Load Methods --

		private void LoadData()
		{
			DateTime bStart = DateTime.Now;

			RdbQuery rdbQry = new RdbQuery(typeof(InvStoreQuantity));
			rdbQry.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCommonUser.CurrentCompany.CompanyCode);
			rdbQry.AddClause(InvStoreQuantityDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

			PagedRdbQuery pagedQuery = new PagedRdbQuery(rdbQry);
			// Rows come 4000 per page: with 9,500 matches, the first page gives 4000 and two
			// NextPage calls add 4000 and 1500.
			pagedQuery.PageSize = 4000;
			pagedQuery.PagesShouldOverlap = false;

			// ReplaceRange drops any earlier contents, so only the first page replaces and every
			// later page appends.
			mInvStoreQuantity.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(pagedQuery, QueryStrategy.Normal));

			while (!pagedQuery.IsLastPage)
			{
				pagedQuery.NextPage();
				mInvStoreQuantity.AddRange(mPersMgr.GetEntities<InvStoreQuantity>(pagedQuery, QueryStrategy.Normal));
			}

			TraceFns.WriteLineIf(true, cConvert.ToTimeLogging(bStart, "InvStoreQuantity List Load"));
		}
		#endregion

		#region -- Form Buttons --

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion
	}
}
