// Stand-in for DevExpress XtraEditors: the forms, message box, labels, buttons, panels and editors the
// program uses, built on plain Windows Forms controls. The editors keep Text, and EditValue where the program
// uses it; their Properties objects hold the settings the designer files set. XtraMessageBox.AutoAnswer lets
// unattended runs (tests) answer message boxes without a user.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Adds nothing to Form in this stub, unlike DevExpress, whose XtraForm paints itself with the
    /// application skin.
    /// </summary>
    public class XtraForm : Form
    {
    }

    /// <summary>
    /// Adds nothing to UserControl in this stub, unlike DevExpress, whose XtraUserControl paints
    /// itself with the application skin.
    /// </summary>
    public class XtraUserControl : UserControl
    {
    }

    /// <summary>Message box; shown as a Windows Forms MessageBox unless AutoAnswer is set.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// For unattended runs (tests): when set, it is called with the message text instead of showing a
        /// box, and its result is returned as the user's answer. Null (the default) shows the real box.
        /// </summary>
        public static Func<string, DialogResult> AutoAnswer;

        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Show(text, caption, buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Func<string, DialogResult> answer = AutoAnswer;
            if (answer != null) return answer(text);
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public enum LabelAutoSizeMode { Default, None, Vertical }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>Default sizes the label to its text; None and Vertical keep the set size.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                // Vertical keeps the set size in this stub, unlike DevExpress, where it keeps the
                // width and grows the height to fit the wrapped text.
                AutoSize = value == LabelAutoSizeMode.Default;
            }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ProgressBarControl : ProgressBar
    {
        private readonly RepositoryItem properties = new RepositoryItem();

        public RepositoryItem Properties { get { return properties; } }

        /// <summary>Kept only; the stand-in shows no context menus.</summary>
        public object MenuManager { get; set; }

        /// <summary>Position of the bar, kept within 0-100.</summary>
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }

    /// <summary>Single-line text editor: a TextBox; Properties.MaxLength and PasswordChar apply to it.</summary>
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Changed = ApplyProperties;
        }

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        public RepositoryItemTextEdit Properties { get { return properties; } }

        private void ApplyProperties()
        {
            // A MaxLength of 0 gives the TextBox limit of 32767 characters in this stub, while in
            // DevExpress 0 means the length is unlimited.
            MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            PasswordChar = properties.PasswordChar;
        }
    }

    /// <summary>Multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
            WordWrap = true;
        }
    }

    /// <summary>
    /// Numeric editor: Value is a decimal, EditValue is the decimal or null when empty. Up and Down keys
    /// step by Properties.Increment.
    /// </summary>
    public class SpinEdit : TextEdit
    {
        private decimal? value;
        private bool syncing;

        /// <summary>
        /// This stub draws no spin buttons, unlike DevExpress, whose SpinEdit steps the value by
        /// mouse clicks on its buttons as well as by keys.
        /// </summary>
        public SpinEdit()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemSpinEdit();
        }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public object EditValue
        {
            get { return value.HasValue ? (object)value.Value : null; }
            set
            {
                this.value = value == null || value is DBNull || (value is string && ((string)value).Trim() == "")
                    ? (decimal?)null
                    : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                ShowValue();
            }
        }

        public decimal Value
        {
            get { return value ?? 0m; }
            set { EditValue = value; }
        }

        private void ShowValue()
        {
            syncing = true;
            try { base.Text = value.HasValue ? value.Value.ToString(CultureInfo.CurrentCulture) : ""; }
            finally { syncing = false; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!syncing)
            {
                string s = base.Text.Trim();
                decimal parsed;
                if (s == "") value = null;
                else if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out parsed)) value = parsed;
            }
            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            ShowValue();
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly) return;
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                decimal step = Properties.Increment;
                Value = Value + (e.KeyCode == Keys.Up ? step : -step);
                SelectionStart = TextLength;
                e.Handled = true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled) return;
            char c = e.KeyChar;
            NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
            if (char.IsControl(c) || char.IsDigit(c) || nf.NumberDecimalSeparator.IndexOf(c) >= 0
                || nf.NegativeSign.IndexOf(c) >= 0 || nf.NumberGroupSeparator.IndexOf(c) >= 0)
                return;
            e.Handled = true;
        }
    }

    /// <summary>Check box; Properties.Caption is its text.</summary>
    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            properties.Changed = () => Text = properties.Caption;
        }

        public RepositoryItemCheckEdit Properties { get { return properties; } }

        /// <summary>Kept only.</summary>
        public string ToolTip { get; set; }
    }

    /// <summary>
    /// Combo box listing Properties.Items; only items can be picked (the program's combos all disable the
    /// text editor). EditValue is the chosen item, or what was assigned even if it is no item; Text is its text.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox properties = new RepositoryItemComboBox();
        private object editValue;
        private bool syncing;

        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            properties.Items.Changed = SyncItems;
        }

        public RepositoryItemComboBox Properties { get { return properties; } }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value is DBNull ? null : value;
                ShowEditValue();
            }
        }

        public override string Text
        {
            get { return editValue == null ? "" : Convert.ToString(editValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        private void SyncItems()
        {
            syncing = true;
            try
            {
                BeginUpdate();
                base.Items.Clear();
                foreach (object item in properties.Items) base.Items.Add(item);
                EndUpdate();
            }
            finally { syncing = false; }
            ShowEditValue();
        }

        /// <summary>Selects the item equal to EditValue, or none.</summary>
        private void ShowEditValue()
        {
            int index = -1;
            for (int i = 0; i < base.Items.Count && index < 0; i++)
                if (DataHelper.KeysEqual(base.Items[i], editValue)) index = i;
            syncing = true;
            try { if (SelectedIndex != index) SelectedIndex = index; }
            finally { syncing = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!syncing && SelectedIndex >= 0) editValue = SelectedItem;
            base.OnSelectedIndexChanged(e);
        }
    }

    /// <summary>
    /// Look-up editor bound to Properties.DataSource: EditValue is the ValueMember value of the chosen row and
    /// Text its DisplayMember text ("" when no row matches, while NullText is shown). Drawn as a drop-down box;
    /// a click, F4 or Alt+Down opens the list of rows, Up and Down step through them.
    /// </summary>
    public class LookUpEdit : Control
    {
        private readonly RepositoryItemLookUpEdit properties = new RepositoryItemLookUpEdit();
        private object editValue;
        private IBindingList boundList;
        private ToolStripDropDown popup;
        private bool popupOpen;

        public LookUpEdit()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            TabStop = true;
            BackColor = SystemColors.Window;
            properties.Changed = OnPropertiesChanged;
        }

        public RepositoryItemLookUpEdit Properties { get { return properties; } }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value is DBNull ? null : value;
                Invalidate();
            }
        }

        /// <summary>DisplayMember text of the row matching EditValue; "" when none matches.</summary>
        public override string Text
        {
            get
            {
                object row = FindRow(editValue);
                return row == null ? "" : DisplayText(row);
            }
        }

        private IList Rows { get { return properties.DataSource as IList; } }

        private object RowValue(object row)
        {
            return DataHelper.GetValue(row, properties.ValueMember);
        }

        private string DisplayText(object row)
        {
            object v = DataHelper.GetValue(row, properties.DisplayMember);
            return v == null ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        private int FindIndex(object value)
        {
            if (value == null) return -1;
            IList rows = Rows;
            if (rows == null) return -1;
            for (int i = 0; i < rows.Count; i++)
                if (DataHelper.KeysEqual(RowValue(rows[i]), value)) return i;
            return -1;
        }

        private object FindRow(object value)
        {
            int i = FindIndex(value);
            return i < 0 ? null : Rows[i];
        }

        private void OnPropertiesChanged()
        {
            IBindingList list = properties.DataSource as IBindingList;
            if (!ReferenceEquals(list, boundList))
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                boundList = list;
                if (boundList != null) boundList.ListChanged += OnListChanged;
            }
            Invalidate();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            g.Clear(Enabled ? BackColor : SystemColors.Control);
            int buttonWidth = Math.Min(18, r.Width);
            Rectangle button = new Rectangle(r.Right - buttonWidth - 1, r.Top + 1, buttonWidth, r.Height - 2);
            Rectangle textRect = new Rectangle(r.Left + 3, r.Top, r.Width - buttonWidth - 5, r.Height);

            object row = FindRow(editValue);
            string text = row == null ? (properties.NullText ?? "") : DisplayText(row);
            Color color = !Enabled ? SystemColors.GrayText : (row == null ? SystemColors.GrayText : ForeColor);
            if (Focused && Enabled)
            {
                Rectangle sel = new Rectangle(textRect.Left - 1, r.Top + 2, textRect.Width, r.Height - 4);
                g.FillRectangle(SystemBrushes.Highlight, sel);
                color = SystemColors.HighlightText;
            }
            TextRenderer.DrawText(g, text, Font, textRect, color,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            ControlPaint.DrawComboButton(g, button, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            ControlPaint.DrawBorder(g, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }

        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }
        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (key == Keys.Up || key == Keys.Down) return true;
            return base.IsInputKey(keyData);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!Enabled) return;
            Focus();
            if (e.Button == MouseButtons.Left) ShowPopup();
        }

        /// <summary>
        /// This stub takes no typed text, unlike DevExpress, whose LookUpEdit by default lets the
        /// user type to find a row; keys other than these do nothing here.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || !Enabled) return;
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                ShowPopup();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                IList rows = Rows;
                if (rows != null && rows.Count > 0)
                {
                    int i = FindIndex(editValue);
                    i = e.KeyCode == Keys.Down ? Math.Min(rows.Count - 1, i + 1) : Math.Max(0, i - 1);
                    EditValue = RowValue(rows[i]);
                }
                e.Handled = true;
            }
        }

        /// <summary>Opens the list of rows (their DisplayMember texts) under the editor; choosing one sets EditValue.</summary>
        private void ShowPopup()
        {
            if (popupOpen) return;
            IList rows = Rows;
            if (rows == null || rows.Count == 0) return;

            ListBox list = new ListBox();
            list.IntegralHeight = false;
            list.BorderStyle = BorderStyle.None;
            list.Font = Font;
            foreach (object row in rows) list.Items.Add(DisplayText(row));
            list.SelectedIndex = FindIndex(editValue);
            list.Size = new Size(Math.Max(Width, 120), Math.Min(rows.Count, 12) * list.ItemHeight + 4);
            list.MouseClick += (s, e) => ChoosePopupRow(rows, list.IndexFromPoint(e.Location));
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { ChoosePopupRow(rows, list.SelectedIndex); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { popup.Close(); e.Handled = true; }
            };
            ToolStripControlHost host = new ToolStripControlHost(list);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            host.Size = list.Size;

            // One drop-down per editor, reused and never disposed while shown: Mono's message loop
            // fails on a disposed drop-down.
            if (popup == null)
            {
                popup = new ToolStripDropDown();
                popup.Padding = Padding.Empty;
                popup.Closed += (s, e) =>
                {
                    popupOpen = false;
                    if (e.CloseReason == ToolStripDropDownCloseReason.Keyboard || e.CloseReason == ToolStripDropDownCloseReason.CloseCalled)
                        FocusAfterPopup();
                };
            }
            popup.Items.Clear();
            popup.Items.Add(host);
            popupOpen = true;
            popup.Show(this, new Point(0, Height));
            list.Focus();
        }

        private void ChoosePopupRow(IList rows, int index)
        {
            popup.Close();
            popupOpen = false;
            if (index >= 0 && index < rows.Count) EditValue = RowValue(rows[index]);
            FocusAfterPopup();
        }

        /// <summary>Gives the focus back to the editor (and its form) when the list closes.</summary>
        private void FocusAfterPopup()
        {
            Form form = FindForm();
            if (form != null && Form.ActiveForm != form) form.Activate();
            Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && boundList != null)
            {
                boundList.ListChanged -= OnListChanged;
                boundList = null;
            }
            if (disposing && popup != null)
            {
                try { popup.Dispose(); }
                catch (Exception) { }
                popup = null;
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public enum TextEditStyles { DisableTextEditor }

    /// <summary>Kept only: every stand-in drop-down editor has its one drop-down button.</summary>
    public class EditorButton
    {
        /// <summary>
        /// The kind is dropped in this stub, unlike DevExpress, where it sets the button's Kind and
        /// so its look and action.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    /// <summary>Kept only: the drop-down list shows each row's DisplayMember text (the program's one column is always it).</summary>
    public class LookUpColumnInfo
    {
        /// <summary>
        /// Both arguments are dropped in this stub, unlike DevExpress, which keeps them as the
        /// column's FieldName and Caption for its drop-down list.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption) { }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }

    /// <summary>Items of a ComboBoxEdit.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly List<object> items = new List<object>();
        internal Action Changed;

        public void AddRange(ICollection collection)
        {
            foreach (object item in collection) items.Add(item);
            if (Changed != null) Changed();
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings object of an editor (its Properties); the designer calls BeginInit/EndInit on it.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        internal Action Changed;

        protected void OnChanged()
        {
            if (Changed != null) Changed();
        }

        public void BeginInit() { }

        public void EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnChanged(); }
        }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; OnChanged(); }
        }

        /// <summary>Kept only.</summary>
        public string NullValuePrompt { get; set; }
        /// <summary>Kept only.</summary>
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();

        /// <summary>Kept only; every stand-in drop-down editor has its one drop-down button.</summary>
        public EditorButtonCollection Buttons { get { return buttons; } }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal increment = 1m;

        /// <summary>Step of the Up and Down keys.</summary>
        public decimal Increment
        {
            get { return increment; }
            set { increment = value; }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();

        public ComboBoxItemCollection Items { get { return items; } }

        /// <summary>Kept only: a stand-in ComboBoxEdit never takes typed text.</summary>
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";
        private string nullText = "[EditValue is null]";

        /// <summary>Rows to choose from: a BindingSource or another list.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; OnChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; OnChanged(); }
        }

        /// <summary>Shown when no row matches EditValue.</summary>
        public string NullText
        {
            get { return nullText; }
            set { nullText = value; OnChanged(); }
        }

        /// <summary>Kept only (see LookUpColumnInfo).</summary>
        public LookUpColumnInfoCollection Columns { get { return columns; } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; OnChanged(); }
        }
    }
}
