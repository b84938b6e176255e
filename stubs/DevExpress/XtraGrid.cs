// Stand-in for DevExpress XtraGrid: a GridControl whose GridView shows the rows of GridControl.DataSource in
// data-source order on a Windows Forms DataGridView (virtual mode), one column per visible GridColumn in
// VisibleIndex order. Dotted field names ("Vendor.Company") are read through the property path. A cell is
// edited only where the column's OptionsColumn.AllowEdit is true and ShowingEditor does not cancel; the new
// value is written to the row object and CellValueChanged is raised. Row handles equal data-source indexes.
// For tests: FocusedRowHandle is settable, SetRowCellValue writes a value as code does, and EditCellAsUser
// edits a cell the way a user does.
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
        /// <summary>The handle of no row (FocusedRowHandle of an empty grid).</summary>
        public const int InvalidRowHandle = int.MinValue;

        private readonly DataGridView grid;
        private readonly List<BaseView> viewCollection = new List<BaseView>();
        private object dataSource;
        private BaseView mainView;
        private bool initializing;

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

        protected override Size DefaultSize { get { return new Size(400, 200); } }

        internal DataGridView Grid { get { return grid; } }

        /// <summary>Rows to show: a BindingSource, an IListSource or a list.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null && !initializing) mainView.OnDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.Detach();
                mainView = value;
                if (mainView != null)
                {
                    mainView.Attach(this);
                    if (!initializing) mainView.OnDataSourceChanged();
                }
            }
        }

        public List<BaseView> ViewCollection { get { return viewCollection; } }

        /// <summary>Kept only.</summary>
        public bool ShowOnlyPredefinedDetails { get; set; }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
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
            AllowGroup = DefaultBoolean.Default;
            AllowMerge = DefaultBoolean.Default;
            AllowMove = true;
            AllowShowHide = true;
            AllowSize = true;
        }

        /// <summary>False makes the column read-only for the user.</summary>
        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; owner.OnChanged(); }
        }

        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowShowHide { get; set; }
        public bool AllowSize { get; set; }
    }

    public class GridColumn
    {
        private string caption = "";
        private string fieldName = "";
        private bool visible;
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

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = View != null ? View.NextVisibleIndex() : 0;
                OnChanged();
            }
        }

        /// <summary>Position among the visible columns; a negative value hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = value >= 0;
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

        public override string ToString() { return HeaderText; }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly GridView view;
        private readonly List<GridColumn> columns = new List<GridColumn>();

        internal GridColumnCollection(GridView view) { this.view = view; }

        public int Count { get { return columns.Count; } }

        public GridColumn this[int index] { get { return columns[index]; } }

        /// <summary>The column with this FieldName (or Name); null if none.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in columns) if (c.FieldName == fieldName) return c;
                foreach (GridColumn c in columns) if (c.Name == fieldName) return c;
                return null;
            }
        }

        public void Add(GridColumn column)
        {
            if (column == null || columns.Contains(column)) return;
            columns.Add(column);
            column.View = view;
            view.OnColumnsChanged();
        }

        public void AddRange(GridColumn[] newColumns)
        {
            foreach (GridColumn c in newColumns) Add(c);
        }

        public void Remove(GridColumn column)
        {
            if (column == null || !columns.Remove(column)) return;
            column.View = null;
            view.OnColumnsChanged();
        }

        public bool Contains(GridColumn column) { return columns.Contains(column); }

        public IEnumerator<GridColumn> GetEnumerator() { return columns.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return columns.GetEnumerator(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        internal void Attach(GridControl grid)
        {
            gridControl = grid;
            OnAttached();
        }

        internal void Detach()
        {
            OnDetached();
        }

        protected virtual void OnAttached() { }

        protected virtual void OnDetached() { }

        internal virtual void OnDataSourceChanged() { RefreshData(); }

        /// <summary>Reads the rows of the data source again and redraws them.</summary>
        public virtual void RefreshData() { }

        public virtual void BeginInit() { }

        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowDetailButtons { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowGroupedColumns { get; set; }
    }

    public class GridView : BaseView
    {
        private readonly GridColumnCollection columns;
        private readonly GridOptionsView optionsView = new GridOptionsView();
        private DataGridView grid;
        private IBindingList boundList;
        private int focusedRowHandle = GridControl.InvalidRowHandle;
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

        /// <summary>Number of rows shown (the data source's row count).</summary>
        public int RowCount
        {
            get
            {
                IList rows = Rows;
                return rows == null ? 0 : rows.Count;
            }
        }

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
            set
            {
                focusedColumn = value;
                SyncCurrentCell();
            }
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsValidRow(rowHandle) ? rowHandle : GridControl.InvalidRowHandle;
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRow(rowHandle) ? Rows[rowHandle] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(focusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return DataHelper.GetValue(GetRow(rowHandle), fieldName);
        }

        /// <summary>Writes a value to a cell as code does (no AllowEdit or ShowingEditor check) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            CommitValue(rowHandle, column, value);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            CommitValue(rowHandle, columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            CommitValue(focusedRowHandle, column, value);
        }

        /// <summary>
        /// Edits a cell the way a user does: focuses the row and column, opens the editor only if the column's
        /// AllowEdit is true and ShowingEditor does not cancel, then writes the value and raises
        /// CellValueChanged. Returns false when the cell could not be edited.
        /// </summary>
        public bool EditCellAsUser(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRow(rowHandle) || column == null) return false;
            FocusedRowHandle = rowHandle;
            FocusedColumn = column;
            if (!CanShowEditor(rowHandle, column)) return false;
            return CommitValue(rowHandle, column, value);
        }

        public override void RefreshData()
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

        public override void BeginInit() { initializing = true; }

        public override void EndInit()
        {
            initializing = false;
            columnsDirty = true;
            RefreshData();
        }

        internal int NextVisibleIndex()
        {
            int next = 0;
            foreach (GridColumn c in columns) if (c.VisibleIndex >= next) next = c.VisibleIndex + 1;
            return next;
        }

        internal void OnColumnsChanged()
        {
            columnsDirty = true;
            if (!initializing && grid != null) RefreshData();
        }

        private IList Rows { get { return GridControl == null ? null : DataHelper.GetList(GridControl.DataSource); } }

        private bool IsValidRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount;
        }

        private int ClampRow(int rowHandle)
        {
            int count = RowCount;
            if (count == 0) return GridControl.InvalidRowHandle;
            if (rowHandle < 0) return 0;
            return Math.Min(rowHandle, count - 1);
        }

        protected override void OnAttached()
        {
            grid = GridControl.Grid;
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellValuePushed += OnCellValuePushed;
            grid.CellBeginEdit += OnCellBeginEdit;
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.CellMouseClick += OnCellMouseClick;
            grid.KeyDown += OnGridKeyDown;
            columnsDirty = true;
        }

        protected override void OnDetached()
        {
            if (grid == null) return;
            grid.CellValueNeeded -= OnCellValueNeeded;
            grid.CellValuePushed -= OnCellValuePushed;
            grid.CellBeginEdit -= OnCellBeginEdit;
            grid.CurrentCellChanged -= OnCurrentCellChanged;
            grid.CellMouseClick -= OnCellMouseClick;
            grid.KeyDown -= OnGridKeyDown;
            grid = null;
            BindList(null);
        }

        internal override void OnDataSourceChanged()
        {
            BindList(GridControl == null ? null : DataHelper.GetBindingList(GridControl.DataSource));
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
            foreach (GridColumn c in columns) if (c.Visible && c.VisibleIndex >= 0) visible.Add(c);
            List<GridColumn> order = new List<GridColumn>(columns);
            visible.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : order.IndexOf(a).CompareTo(order.IndexOf(b)));
            return visible;
        }

        private Type ColumnType(string fieldName)
        {
            if (GridControl == null || string.IsNullOrEmpty(fieldName)) return null;
            object source = GridControl.DataSource;
            try
            {
                string first = fieldName.Split('.')[0];
                PropertyDescriptor pd = ListBindingHelper.GetListItemProperties(source).Find(first, false);
                if (pd != null)
                {
                    if (first.Length == fieldName.Length) return pd.PropertyType;
                    Type t = DataHelper.GetPathType(pd.PropertyType, fieldName.Substring(first.Length + 1));
                    if (t != null) return t;
                }
            }
            catch { }
            IList rows = Rows;
            if (rows != null && rows.Count > 0)
            {
                object v = DataHelper.GetValue(rows[0], fieldName);
                if (v != null) return v.GetType();
            }
            return null;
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
                    Type type = ColumnType(c.FieldName);
                    Type underlying = type == null ? null : (Nullable.GetUnderlyingType(type) ?? type);
                    DataGridViewColumn dc;
                    if (underlying == typeof(bool))
                    {
                        dc = new DataGridViewCheckBoxColumn();
                    }
                    else
                    {
                        dc = new DataGridViewTextBoxColumn();
                    }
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
            if (grid == null || column == null) return -1;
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
            e.Value = column == null ? null : GetRowCellValue(e.RowIndex, column.FieldName);
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            focusedRowHandle = e.RowIndex;
            if (column != null) focusedColumn = column;
            if (column == null || !CanShowEditor(e.RowIndex, column)) e.Cancel = true;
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
            if (!CanShowEditor(rowIndex, column)) return true;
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

        private bool CanShowEditor(int rowHandle, GridColumn column)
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
            if (row == null || column == null) return false;
            try
            {
                if (!DataHelper.SetValue(row, column.FieldName, value)) return false;
            }
            catch (Exception)
            {
                return false;
            }
            object stored = DataHelper.GetValue(row, column.FieldName);
            if (grid != null && rowHandle < grid.RowCount) grid.InvalidateRow(rowHandle);
            CellValueChangedEventHandler handler = CellValueChanged;
            if (handler != null) handler(this, new CellValueChangedEventArgs(rowHandle, column, stored));
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) BindList(null);
            base.Dispose(disposing);
        }
    }
}
