// Stand-in for DevExpress XtraGrid: a GridControl whose GridView shows the rows of GridControl.DataSource in
// data-source order on a Windows Forms DataGridView (virtual mode), one column per visible GridColumn in
// VisibleIndex order. Dotted field names ("Vendor.Company") are read through the property path. A cell is
// edited only where the column's OptionsColumn.AllowEdit is true and ShowingEditor does not cancel; the new
// value is written to the row object and CellValueChanged is raised. Row handles equal data-source indexes.
// The designer sets DataSource and MainView between BeginInit and EndInit. For tests: FocusedRowHandle is
// settable, and EditCellAsUser edits a cell the way a user does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        private readonly DataGridView grid;
        private readonly List<BaseView> viewCollection = new List<BaseView>();
        private BaseView mainView;

        public GridControl()
        {
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.RowHeadersWidth = 24;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = SystemColors.Window;
            grid.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(grid);
        }

        internal DataGridView Grid { get { return grid; } }

        /// <summary>Rows to show: a BindingSource or another list.</summary>
        public object DataSource { get; set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                mainView.Attach(this);
            }
        }

        /// <summary>Kept only.</summary>
        public List<BaseView> ViewCollection { get { return viewCollection; } }

        /// <summary>Kept only.</summary>
        public bool ShowOnlyPredefinedDetails { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            if (mainView != null) mainView.OnDataSourceChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private readonly GridColumn owner;
        private bool allowEdit = true;

        internal OptionsColumn(GridColumn owner)
        {
            this.owner = owner;
        }

        /// <summary>False makes the column read-only for the user.</summary>
        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; owner.OnChanged(); }
        }

        /// <summary>Kept only.</summary>
        public DefaultBoolean AllowGroup { get; set; }
        /// <summary>Kept only.</summary>
        public DefaultBoolean AllowMerge { get; set; }
        /// <summary>Kept only.</summary>
        public bool AllowMove { get; set; }
        /// <summary>Kept only.</summary>
        public bool AllowShowHide { get; set; }
        /// <summary>Kept only.</summary>
        public bool AllowSize { get; set; }
    }

    public class GridColumn
    {
        private string caption = "";
        private string fieldName = "";
        private int visibleIndex = -1;
        private int width = 75;
        private int minWidth = 20;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
        }

        internal GridView View { get; set; }

        public string Name { get; set; }

        public OptionsColumn OptionsColumn { get; private set; }

        /// <summary>Header text; when empty a caption is made from FieldName.</summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; OnChanged(); }
        }

        /// <summary>Property of the row shown; may be a dotted path such as "Vendor.Company".</summary>
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; OnChanged(); }
        }

        /// <summary>
        /// Whether the column is shown (VisibleIndex is not negative). False hides it; the program sets true
        /// together with a VisibleIndex, which shows it.
        /// </summary>
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set { if (!value) VisibleIndex = -1; }
        }

        /// <summary>Position among the visible columns; a negative value hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                OnChanged();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; OnChanged(); }
        }

        public int MinWidth
        {
            get { return minWidth; }
            set { minWidth = value; OnChanged(); }
        }

        /// <summary>Kept only.</summary>
        public int MaxWidth { get; set; }

        internal string HeaderText
        {
            get { return caption != "" ? caption : DataHelper.CaptionFromFieldName(fieldName); }
        }

        internal void OnChanged()
        {
            if (View != null) View.OnColumnsChanged();
        }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly GridView view;
        private readonly List<GridColumn> columns = new List<GridColumn>();

        internal GridColumnCollection(GridView view) { this.view = view; }

        public void AddRange(GridColumn[] newColumns)
        {
            foreach (GridColumn c in newColumns)
            {
                columns.Add(c);
                c.View = view;
            }
            view.OnColumnsChanged();
        }

        public IEnumerator<GridColumn> GetEnumerator() { return columns.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return columns.GetEnumerator(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Arguments of CellValueChanged; the program reads none of them.</summary>
    public class CellValueChangedEventArgs : EventArgs
    {
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>A view of a GridControl; GridView is the only one.</summary>
    public abstract class BaseView : Component
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        internal abstract void Attach(GridControl grid);

        /// <summary>Binds to the grid's data source and shows its rows.</summary>
        internal abstract void OnDataSourceChanged();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Kept only.</summary>
    public class GridOptionsView
    {
        public bool ShowDetailButtons { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowGroupedColumns { get; set; }
    }

    public class GridView : BaseView, ISupportInitialize
    {
        /// <summary>The handle of no row (FocusedRowHandle of an empty grid).</summary>
        private const int InvalidRowHandle = int.MinValue;

        private readonly GridColumnCollection columns;
        private readonly GridOptionsView optionsView = new GridOptionsView();
        private DataGridView grid;
        private IBindingList boundList;
        private int focusedRowHandle = InvalidRowHandle;
        private GridColumn focusedColumn;
        private bool initializing;
        private bool columnsDirty = true;
        private bool syncing;
        private bool pushing;

        public GridView()
        {
            columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get { return columns; } }

        public GridOptionsView OptionsView { get { return optionsView; } }

        /// <summary>Raised before a cell editor opens; setting Cancel keeps the cell from being edited.</summary>
        public event CancelEventHandler ShowingEditor;

        /// <summary>Raised after a cell value was written to the row.</summary>
        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>The focused row; setting it moves the focus as a click on that row would.</summary>
        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                focusedRowHandle = ClampRow(value);
                SyncCurrentCell();
            }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsValidRow(rowHandle) ? rowHandle : InvalidRowHandle;
        }

        /// <summary>
        /// Edits a cell the way a user does: focuses the row and column, opens the editor only if the column's
        /// AllowEdit is true and ShowingEditor does not cancel, then writes the value and raises
        /// CellValueChanged. Returns false when the cell could not be edited.
        /// </summary>
        public bool EditCellAsUser(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRow(rowHandle) || column == null) return false;
            focusedRowHandle = rowHandle;
            focusedColumn = column;
            SyncCurrentCell();
            if (!CanShowEditor(column)) return false;
            return CommitValue(rowHandle, column, value);
        }

        /// <summary>Reads the rows of the data source again and redraws them.</summary>
        public void RefreshData()
        {
            if (grid == null || initializing) return;
            if (columnsDirty) BuildColumns();
            int count = RowCount;
            if (grid.RowCount != count && !pushing)
            {
                syncing = true;
                try { grid.RowCount = count; }
                catch (InvalidOperationException) { }
                finally { syncing = false; }
            }
            focusedRowHandle = ClampRow(focusedRowHandle);
            SyncCurrentCell();
            grid.Invalidate();
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            columnsDirty = true;
            RefreshData();
        }

        internal void OnColumnsChanged()
        {
            columnsDirty = true;
            if (!initializing && grid != null) RefreshData();
        }

        private IList Rows { get { return GridControl == null ? null : GridControl.DataSource as IList; } }

        private int RowCount
        {
            get
            {
                IList rows = Rows;
                return rows == null ? 0 : rows.Count;
            }
        }

        private bool IsValidRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount;
        }

        private int ClampRow(int rowHandle)
        {
            int count = RowCount;
            if (count == 0) return InvalidRowHandle;
            if (rowHandle < 0) return 0;
            return Math.Min(rowHandle, count - 1);
        }

        private object GetRow(int rowHandle)
        {
            return IsValidRow(rowHandle) ? Rows[rowHandle] : null;
        }

        private object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return DataHelper.GetValue(GetRow(rowHandle), column.FieldName);
        }

        internal override void Attach(GridControl gridControl)
        {
            GridControl = gridControl;
            grid = gridControl.Grid;
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellValuePushed += OnCellValuePushed;
            grid.CellBeginEdit += OnCellBeginEdit;
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.CellMouseClick += OnCellMouseClick;
            grid.KeyDown += OnGridKeyDown;
            columnsDirty = true;
        }

        internal override void OnDataSourceChanged()
        {
            BindList(GridControl.DataSource as IBindingList);
            columnsDirty = true;
            RefreshData();
        }

        private void BindList(IBindingList list)
        {
            if (ReferenceEquals(list, boundList)) return;
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            boundList = list;
            if (boundList != null) boundList.ListChanged += OnListChanged;
        }

        /// <summary>A new list (Reset) or new properties may change the column types, so columns are made again.</summary>
        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset
                || e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted)
                columnsDirty = true;
            RefreshData();
        }

        private List<GridColumn> VisibleColumns()
        {
            List<GridColumn> visible = new List<GridColumn>();
            foreach (GridColumn c in columns) if (c.Visible) visible.Add(c);
            List<GridColumn> order = new List<GridColumn>(columns);
            visible.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : order.IndexOf(a).CompareTo(order.IndexOf(b)));
            return visible;
        }

        /// <summary>Whether a field of the rows is a bool (shown as a check box); dotted paths are not.</summary>
        private bool IsBoolField(string fieldName)
        {
            PropertyDescriptor pd = ListBindingHelper.GetListItemProperties(GridControl.DataSource).Find(fieldName, false);
            return pd != null && (Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType) == typeof(bool);
        }

        private void BuildColumns()
        {
            columnsDirty = false;
            syncing = true;
            try
            {
                grid.Columns.Clear();
                foreach (GridColumn c in VisibleColumns())
                {
                    DataGridViewColumn dc;
                    if (IsBoolField(c.FieldName)) dc = new DataGridViewCheckBoxColumn();
                    else dc = new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.HeaderText;
                    dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    dc.Tag = c;
                    // Check cells are toggled by OnCellMouseClick / OnGridKeyDown, never by the DataGridView itself.
                    dc.ReadOnly = !c.OptionsColumn.AllowEdit || dc is DataGridViewCheckBoxColumn;
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dc.MinimumWidth = Math.Max(2, c.MinWidth);
                    dc.FillWeight = Math.Max(1, c.Width);
                    grid.Columns.Add(dc);
                }
            }
            finally { syncing = false; }
            if (focusedColumn == null || !focusedColumn.Visible)
            {
                List<GridColumn> visible = VisibleColumns();
                focusedColumn = visible.Count > 0 ? visible[0] : null;
            }
        }

        private int GridColumnIndex(GridColumn column)
        {
            for (int i = 0; i < grid.Columns.Count; i++)
                if (grid.Columns[i].Tag == column) return i;
            return -1;
        }

        private void SyncCurrentCell()
        {
            if (grid == null || syncing || initializing) return;
            if (focusedRowHandle < 0 || focusedRowHandle >= grid.RowCount || grid.Columns.Count == 0) return;
            int col = GridColumnIndex(focusedColumn);
            if (col < 0) col = 0;
            DataGridViewCell current = grid.CurrentCell;
            if (current != null && current.RowIndex == focusedRowHandle && current.ColumnIndex == col) return;
            syncing = true;
            try { grid.CurrentCell = grid.Rows[focusedRowHandle].Cells[col]; }
            catch { }
            finally { syncing = false; }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            DataGridViewCell cell = grid.CurrentCell;
            if (cell == null) return;
            focusedRowHandle = cell.RowIndex;
            GridColumn column = grid.Columns[cell.ColumnIndex].Tag as GridColumn;
            if (column != null) focusedColumn = column;
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            e.Value = column == null ? null : GetRowCellValue(e.RowIndex, column);
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            focusedRowHandle = e.RowIndex;
            if (column != null) focusedColumn = column;
            if (column == null || !CanShowEditor(column)) e.Cancel = true;
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0) ToggleCheckCell(e.RowIndex, e.ColumnIndex);
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            DataGridViewCell cell = grid.CurrentCell;
            if (e.KeyCode == Keys.Space && cell != null && ToggleCheckCell(cell.RowIndex, cell.ColumnIndex)) e.Handled = true;
        }

        /// <summary>A click (or Space) on a check cell flips its value, when the cell may be edited.</summary>
        private bool ToggleCheckCell(int rowIndex, int columnIndex)
        {
            if (!(grid.Columns[columnIndex] is DataGridViewCheckBoxColumn)) return false;
            GridColumn column = grid.Columns[columnIndex].Tag as GridColumn;
            if (column == null) return false;
            focusedRowHandle = rowIndex;
            focusedColumn = column;
            if (!CanShowEditor(column)) return true;
            object current = GetRowCellValue(rowIndex, column);
            CommitValue(rowIndex, column, !(current is bool && (bool)current));
            return true;
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
            pushing = true;
            try { CommitValue(e.RowIndex, column, e.Value); }
            finally { pushing = false; }
        }

        private bool CanShowEditor(GridColumn column)
        {
            if (!column.OptionsColumn.AllowEdit) return false;
            CancelEventArgs args = new CancelEventArgs();
            CancelEventHandler handler = ShowingEditor;
            if (handler != null) handler(this, args);
            return !args.Cancel;
        }

        /// <summary>Converts and writes the value into the row object, then raises CellValueChanged.</summary>
        private bool CommitValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null) return false;
            try
            {
                if (!DataHelper.SetValue(row, column.FieldName, value)) return false;
            }
            catch (Exception)
            {
                return false;
            }
            if (grid != null && rowHandle < grid.RowCount) grid.InvalidateRow(rowHandle);
            CellValueChangedEventHandler handler = CellValueChanged;
            if (handler != null) handler(this, new CellValueChangedEventArgs());
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) BindList(null);
            base.Dispose(disposing);
        }
    }
}
