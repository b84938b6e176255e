using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraGrid.Columns;
using Model;
using FranchiseLens.Helper_Classes;
using FranchiseLens.InvForms;
using FranchiseLens.Settings;

namespace FranchiseLens.UserControls
{
    public partial class xcInventoryList : DevExpress.XtraEditors.XtraUserControl
    {
        private PersistenceManager mPersMgr = null;
        private EntityList<Inventory> mInventory = null;

        /// <summary>
        /// Built on the first load and kept, so the dialog reopens with the last criteria.
        /// It belongs to mFilterCompanyCode; a change of company drops it.
        /// </summary>
        private cInvBuildFilter mFilter = null;
        private Nullable<long> mFilterCompanyCode = null;
        /// <summary>
        /// True once a filter was applied with Use Filter; until then the whole company inventory
        /// is listed.
        /// </summary>
        private bool mFilterUsed = false;

        public xcInventoryList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = mInventory;
            // Restored once, so loading again keeps the columns as the user left them.
            RestoreLayout();
        }

        /// <summary>
        /// Loads the items of the current company.
        /// </summary>
        public void LoadData()
        {
            LoadFilterLists();
            LoadInventory();
        }

        /// <summary>
        /// Builds the filter for the current company; its department, category and vendor lists
        /// also put those rows in the cache, where xInventoryEdit looks them up.
        /// </summary>
        private void LoadFilterLists()
        {
            CheckFilterCompany();

            if (mFilter == null && cCommonUser.CurrentCompany != null)
            {
                mFilter = new cInvBuildFilter(mPersMgr);
                mFilterCompanyCode = cCommonUser.CurrentCompany.CompanyCode;
            }
        }

        // Populate the inventory of the current company, limited by the filter when one is used
        private void LoadInventory()
        {
            System.DateTime t = DateTime.Now;

            CheckFilterCompany();

            if (cCommonUser.CurrentCompany == null)
            {
                mInventory.Clear();
            }
            else
            {
                RdbQuery q = new RdbQuery(typeof(Inventory));
                q.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCommonUser.CurrentCompany.CompanyCode);

                if (mFilterUsed && mFilter != null)
                    AddFilterClauses(q, mFilter);

                mInventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(q, QueryStrategy.Normal));
            }

            mInventoryGV.RefreshData();

            cDebug.log_General("InventoryList LoadData", t);
        }

        #region Filter

        /// <summary>
        /// Adds one clause per checked criterion. A checked department, category or vendor with no
        /// value picked ("[No Filter]") adds nothing.
        /// </summary>
        private static void AddFilterClauses(RdbQuery q, cInvBuildFilter f)
        {
            if (f.Sku_Check)
                q.AddClause(InventoryDataRow.SkuEntityColumn, EntityQueryOp.EQ, cConvert.ToString(f.Sku));

            AddTextClause(q, InventoryDataRow.DescriptionEntityColumn, f.Descrip_Check, f.Descrip, f.Descrip_Type);
            AddTextClause(q, InventoryDataRow.Description2EntityColumn, f.Descrip2_Check, f.Descrip2, f.Descrip2_Type);
            AddTextClause(q, InventoryDataRow.Description3EntityColumn, f.Descrip3_Check, f.Descrip3, f.Descrip3_Type);
            AddTextClause(q, InventoryDataRow.Description4EntityColumn, f.Descrip4_Check, f.Descrip4, f.Descrip4_Type);
            AddTextClause(q, InventoryDataRow.SizeEntityColumn, f.Size_Check, f.Size, f.Size_Type);
            AddTextClause(q, InventoryDataRow.AttributeEntityColumn, f.Attribute_Check, f.Attribute, f.Attribute_Type);
            AddTextClause(q, InventoryDataRow.Attribute2EntityColumn, f.Attribute2_Check, f.Attribute2, f.Attribute2_Type);
            AddTextClause(q, InventoryDataRow.VendorItemNumEntityColumn, f.VendorItemNum_Check, f.VendorItemNum, f.VendorItemNum_Type);

            if (f.Inactive_Check)
                q.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, f.Inactive);

            if (f.Department_Check && f.Department != null)
                q.AddClause(InventoryDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, f.Department.Value);

            if (f.Category_Check && cConvert.ToString(f.Category) != "")
                q.AddClause(InventoryDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, f.Category);

            if (f.Vendor_Check && cConvert.ToString(f.Vendor) != "")
                q.AddClause(InventoryDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ, f.Vendor);
        }

        private static void AddTextClause(RdbQuery q, EntityColumn column, bool isChecked, string value, string filterType)
        {
            if (isChecked)
                q.AddClause(column, GetQueryOp(filterType), cConvert.ToString(value));
        }

        /// <summary>
        /// Maps a cInvBuildFilterTypes string to the query operator; anything unknown counts as
        /// Starts With, the filter's default.
        /// </summary>
        private static EntityQueryOp GetQueryOp(string filterType)
        {
            if (filterType == cInvBuildFilterTypes.typeContains)
                return EntityQueryOp.Contains;
            else if (filterType == cInvBuildFilterTypes.typeExact)
                return EntityQueryOp.EQ;
            else
                return EntityQueryOp.StartsWith;
        }

        /// <summary>
        /// The filter's department, category and vendor lists belong to one company, so the filter
        /// is dropped when the current company is another one.
        /// </summary>
        private void CheckFilterCompany()
        {
            if (mFilter == null) return;

            if (cCommonUser.CurrentCompany == null || mFilterCompanyCode != cCommonUser.CurrentCompany.CompanyCode)
            {
                mFilter = null;
                mFilterCompanyCode = null;
                mFilterUsed = false;
            }
        }

        private void buttonFilter_Click(object sender, EventArgs e)
        {
            if (cCommonUser.CurrentCompany == null) return;

            LoadFilterLists();

            cInvBuildFilter result = xInvBuildFilter.ShowForm(mFilter);

            if (result != null && result.isContinue)
            {
                mFilter = result;
                mFilterUsed = true;
                LoadInventory();
            }
        }

        #endregion

        #region Item Buttons

        /// <summary>
        /// The item of the focused grid row, or null when the list is empty.
        /// </summary>
        private Inventory GetFocusedItem()
        {
            if (mInventory == null || mInventory.Count == 0) return null;

            int index = mInventoryGV.GetDataSourceRowIndex(mInventoryGV.FocusedRowHandle);
            if (index < 0 || index >= mInventory.Count) return null;

            return mInventory[index];
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            if (cCommonUser.CurrentCompany == null) return;

            if (xInventoryEdit.ShowForm(mPersMgr, null))
                LoadInventory();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            Inventory item = GetFocusedItem();
            if (item == null) return;

            if (xInventoryEdit.ShowForm(mPersMgr, item))
                LoadInventory();
        }

        private void buttonNewSku_Click(object sender, EventArgs e)
        {
            Inventory item = GetFocusedItem();
            if (item == null) return;

            string sku = xNewItemNumPrompt.ShowForm(mPersMgr);

            // The prompt gives "" on Cancel.
            if (cConvert.ToString(sku) != "")
            {
                item.Sku = sku;
                cPersistenceHelper.SaveChanges(mPersMgr, item);
                mInventoryGV.RefreshData();
            }
        }

        private void buttonQuantities_Click(object sender, EventArgs e)
        {
            if (cCommonUser.CurrentCompany == null) return;

            xInvQuantityList.ShowForm(mPersMgr);
        }

        #endregion

        #region Layout

        /// <summary>
        /// The columns whose layout is stored, in a fixed order.
        /// </summary>
        private GridColumn[] GetLayoutColumns()
        {
            return new GridColumn[] {
                colSku, colDescription, colDepartmentName, colCategoryName,
                colVendorName, colCost, colPrice, colInactive };
        }

        /// <summary>
        /// Stores every column as "FieldName,VisibleIndex,Width,Visible", columns separated by ';',
        /// in InvSettings.InvListLayout.
        /// </summary>
        public void SaveCurrentLayout()
        {
            string layout = "";

            foreach (GridColumn col in GetLayoutColumns())
            {
                if (layout != "") layout += ";";
                layout += col.FieldName + "," + col.VisibleIndex.ToString() + "," + col.Width.ToString() + "," + col.Visible.ToString();
            }

            try
            {
                InvSettings.Default.InvListLayout = layout;
                InvSettings.Default.Save();
            }
            catch { }
        }

        /// <summary>
        /// Applies the stored layout; an empty setting keeps the designer layout, and unknown
        /// field names or malformed parts are skipped.
        /// </summary>
        private void RestoreLayout()
        {
            string layout = InvSettings.Default.InvListLayout;
            if (string.IsNullOrEmpty(layout)) return;

            // Visible columns are placed in the order of their saved positions.
            List<string> parts = new List<string>(layout.Split(';'));
            parts.Sort(delegate(string a, string b) { return LayoutIndex(a).CompareTo(LayoutIndex(b)); });

            foreach (string part in parts)
            {
                string[] values = part.Split(',');
                int visibleIndex, width;
                bool visible;
                if (values.Length != 4 || !int.TryParse(values[1], out visibleIndex) || !int.TryParse(values[2], out width) || !bool.TryParse(values[3], out visible))
                    continue;

                foreach (GridColumn col in GetLayoutColumns())
                {
                    if (col.FieldName != values[0]) continue;
                    if (width > 0) col.Width = width;
                    col.Visible = visible && visibleIndex >= 0;
                    if (col.Visible) col.VisibleIndex = visibleIndex;
                }
            }
        }

        private static int LayoutIndex(string part)
        {
            string[] values = part.Split(',');
            int index;
            return values.Length > 1 && int.TryParse(values[1], out index) ? index : -1;
        }

        #endregion
    }
}
