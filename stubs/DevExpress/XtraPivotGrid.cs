// Stand-in for DevExpress XtraPivotGrid. It does not aggregate: PivotGridControl lists the rows of its
// DataSource on a read-only DataGridView, one column per visible PivotGridField (ordered by area: row,
// column, data; then AreaIndex), headed by Caption, with dotted field names read through the property path;
// a DateYear group interval shows the year of a date. RefreshData (or a ListChanged of the data source)
// reads the rows again. For tests, RowCount, GetVisibleFields and GetCellValue read out what is listed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>The areas the program puts fields in, in the order their columns are listed.</summary>
    public enum PivotArea { RowArea, ColumnArea, DataArea }

    /// <summary>Kept only.</summary>
    [Flags]
    public enum PivotGridAllowedAreas { RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8 }

    /// <summary>
    /// This stub has only Default and DateYear, unlike the DevExpress PivotGroupInterval, which
    /// also groups dates by day, month, quarter and other intervals.
    /// </summary>
    public enum PivotGroupInterval { Default, DateYear }

    /// <summary>Kept only.</summary>
    public class PivotGridFieldOptions
    {
        public bool AllowEdit { get; set; }
    }

    public class PivotGridField
    {
        private string fieldName = "";
        private string caption = "";
        private PivotArea area;
        private int areaIndex;
        private bool visible = true;
        private PivotGroupInterval groupInterval = PivotGroupInterval.Default;

        public PivotGridField()
        {
            Options = new PivotGridFieldOptions();
        }

        internal PivotGridControl Owner { get; set; }

        public string Name { get; set; }

        public PivotGridFieldOptions Options { get; private set; }

        /// <summary>Kept only.</summary>
        public PivotGridAllowedAreas AllowedAreas { get; set; }

        /// <summary>Kept only.</summary>
        public string UnboundFieldName { get; set; }

        /// <summary>Property of the row shown; may be a dotted path such as "InvGroup.DisplayName".</summary>
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; OnChanged(); }
        }

        /// <summary>Column header; when empty a caption is made from FieldName.</summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; OnChanged(); }
        }

        public PivotArea Area
        {
            get { return area; }
            set { area = value; OnChanged(); }
        }

        public int AreaIndex
        {
            get { return areaIndex; }
            set { areaIndex = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public PivotGroupInterval GroupInterval
        {
            get { return groupInterval; }
            set { groupInterval = value; OnChanged(); }
        }

        internal string HeaderText
        {
            get { return caption != "" ? caption : DataHelper.CaptionFromFieldName(fieldName); }
        }

        private void OnChanged()
        {
            if (Owner != null) Owner.OnFieldsChanged();
        }
    }

    public class PivotGridFieldCollection : IEnumerable<PivotGridField>
    {
        private readonly PivotGridControl owner;
        private readonly List<PivotGridField> fields = new List<PivotGridField>();

        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }

        public void AddRange(PivotGridField[] newFields)
        {
            foreach (PivotGridField f in newFields)
            {
                fields.Add(f);
                f.Owner = owner;
            }
            owner.OnFieldsChanged();
        }

        public IEnumerator<PivotGridField> GetEnumerator() { return fields.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return fields.GetEnumerator(); }
    }

    public class PivotGridControl : Control, ISupportInitialize
    {
        private readonly DataGridView grid;
        private readonly PivotGridFieldCollection fields;
        private List<PivotGridField> shownFields = new List<PivotGridField>();
        private object dataSource;
        private IBindingList boundList;
        private bool initializing;
        private bool fieldsDirty = true;

        public PivotGridControl()
        {
            fields = new PivotGridFieldCollection(this);
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            grid.ReadOnly = true;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.BackgroundColor = SystemColors.Window;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CellValueNeeded += OnCellValueNeeded;
            Controls.Add(grid);
        }

        public PivotGridFieldCollection Fields { get { return fields; } }

        /// <summary>Rows to list: a BindingSource or another list.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                boundList = value as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                RefreshData();
            }
        }

        /// <summary>Number of rows listed.</summary>
        public int RowCount
        {
            get
            {
                IList rows = dataSource as IList;
                return rows == null ? 0 : rows.Count;
            }
        }

        /// <summary>The visible fields in the order their columns are listed.</summary>
        public IList<PivotGridField> GetVisibleFields()
        {
            List<PivotGridField> visible = new List<PivotGridField>();
            foreach (PivotGridField f in fields) if (f.Visible) visible.Add(f);
            List<PivotGridField> order = new List<PivotGridField>(fields);
            visible.Sort((a, b) =>
            {
                int c = a.Area.CompareTo(b.Area);
                if (c == 0) c = a.AreaIndex.CompareTo(b.AreaIndex);
                if (c == 0) c = order.IndexOf(a).CompareTo(order.IndexOf(b));
                return c;
            });
            return visible;
        }

        /// <summary>The value listed for a field in a row (the year for a DateYear group interval).</summary>
        public object GetCellValue(int rowIndex, PivotGridField field)
        {
            // This takes a row index and a field and returns that row's own property value, unlike
            // the DevExpress GetCellValue, which takes a column index and a row index into the
            // pivot's data cells and returns the aggregated summary shown there.
            IList rows = dataSource as IList;
            if (field == null || rows == null || rowIndex < 0 || rowIndex >= rows.Count) return null;
            object value = DataHelper.GetValue(rows[rowIndex], field.FieldName);
            if (field.GroupInterval == PivotGroupInterval.DateYear && value is DateTime) return ((DateTime)value).Year;
            return value;
        }

        /// <summary>Reads the rows of the data source again.</summary>
        public void RefreshData()
        {
            if (initializing) return;
            if (fieldsDirty) BuildColumns();
            int count = RowCount;
            if (grid.RowCount != count)
            {
                try { grid.RowCount = count; }
                catch (InvalidOperationException) { }
            }
            grid.Invalidate();
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            fieldsDirty = true;
            RefreshData();
        }

        internal void OnFieldsChanged()
        {
            fieldsDirty = true;
            if (!initializing) RefreshData();
        }

        private void BuildColumns()
        {
            fieldsDirty = false;
            grid.Columns.Clear();
            shownFields = new List<PivotGridField>(GetVisibleFields());
            foreach (PivotGridField f in shownFields)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.HeaderText = f.HeaderText;
                column.Name = string.IsNullOrEmpty(f.Name) ? f.FieldName : f.Name;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (f.Area == PivotArea.DataArea) column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns.Add(column);
            }
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.ColumnIndex >= shownFields.Count) return;
            e.Value = GetCellValue(e.RowIndex, shownFields[e.ColumnIndex]);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && boundList != null)
            {
                boundList.ListChanged -= OnListChanged;
                boundList = null;
            }
            base.Dispose(disposing);
        }
    }
}
