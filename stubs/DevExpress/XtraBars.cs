// Stand-in for DevExpress XtraBars: the BarManager shows each Bar as a Windows Forms ToolStrip in the bar
// dock control on the matching side of its Form (or on the Form itself), with one button per linked item
// showing Caption and LargeGlyph. A button raises the item's ItemClick; BarItem.Enabled and Caption changes
// update the buttons. Items with an ItemShortcut raise ItemClick on those keys while their form is active
// (through the form's key preview). BarItem.PerformClick() raises ItemClick from code (tests), like a click.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarAutoPopupMode { Default, All, OnlyMenu, None }

    /// <summary>A keyboard shortcut of a bar item.</summary>
    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }

        public bool IsExist { get { return Key != Keys.None; } }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        private readonly List<ToolStripItem> buttons = new List<ToolStripItem>();
        private string caption = "";
        private bool enabled = true;
        private Image largeGlyph;
        private BarItemLinkAlignment alignment = BarItemLinkAlignment.Default;

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }

        public int Id { get; set; }

        public BarManager Manager { get; internal set; }

        public BarShortcut ItemShortcut { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; UpdateButtons(); }
        }

        /// <summary>False disables the item's buttons, its shortcut and PerformClick.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateButtons(); }
        }

        public Image LargeGlyph
        {
            get { return largeGlyph; }
            set { largeGlyph = value; UpdateButtons(); }
        }

        /// <summary>Right puts the item's button at the right end of the bar.</summary>
        public BarItemLinkAlignment Alignment
        {
            get { return alignment; }
            set
            {
                alignment = value;
                if (Manager != null) Manager.Rebuild();
                else UpdateButtons();
            }
        }

        /// <summary>Raises ItemClick as a click on the item's button does; does nothing while the item is disabled.</summary>
        public void PerformClick()
        {
            if (!enabled) return;
            ItemClickEventHandler handler = ItemClick;
            if (handler != null) handler(this, new ItemClickEventArgs(this));
        }

        internal ToolStripItem CreateButton()
        {
            ToolStripButton button = new ToolStripButton();
            button.Click += (s, e) => PerformClick();
            buttons.Add(button);
            UpdateButton(button);
            return button;
        }

        internal void ClearButtons()
        {
            buttons.Clear();
        }

        private void UpdateButtons()
        {
            foreach (ToolStripItem button in buttons) UpdateButton(button);
        }

        private void UpdateButton(ToolStripItem button)
        {
            button.Text = caption;
            button.Enabled = enabled;
            button.Image = largeGlyph;
            button.ImageScaling = ToolStripItemImageScaling.None;
            button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            button.TextImageRelation = largeGlyph != null ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay;
            button.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (largeGlyph == null && this is BarLargeButtonItem) button.Padding = new Padding(6, 12, 6, 12);
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarLargeButtonItem : BarButtonItem
    {
    }

    /// <summary>A link of an item into a bar.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly Bar bar;

        internal LinksInfo(Bar bar) { this.bar = bar; }

        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo link in links) Add(link);
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            bar.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            bar.OnChanged();
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public BarAutoPopupMode AutoPopupMode { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        private BarDockStyle dockStyle = BarDockStyle.Top;

        public Bar()
        {
            LinksPersistInfo = new LinksInfo(this);
            OptionsBar = new BarOptions();
            CanDockStyle = BarCanDockStyle.All;
        }

        internal BarManager Manager { get; set; }

        /// <summary>The items shown on the bar, in order.</summary>
        public LinksInfo LinksPersistInfo { get; private set; }

        public BarOptions OptionsBar { get; private set; }

        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }

        public BarDockStyle DockStyle
        {
            get { return dockStyle; }
            set { dockStyle = value; OnChanged(); }
        }

        internal void OnChanged()
        {
            if (Manager != null) Manager.Rebuild();
        }
    }

    /// <summary>A strip of the form where bars dock; a plain panel here.</summary>
    public class BarDockControl : Panel
    {
    }

    public class BarCollection : Collection<Bar>
    {
        private readonly BarManager manager;

        internal BarCollection(BarManager manager) { this.manager = manager; }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars) Add(bar);
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            manager.Rebuild();
        }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager manager;

        internal BarItems(BarManager manager) { this.manager = manager; }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private readonly BarCollection bars;
        private readonly BarItems items;
        private readonly List<BarDockControl> dockControls = new List<BarDockControl>();
        private readonly List<ToolStrip> strips = new List<ToolStrip>();
        private Control form;
        private Form keyForm;
        private bool initializing;

        public BarManager()
        {
            bars = new BarCollection(this);
            items = new BarItems(this);
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public BarCollection Bars { get { return bars; } }

        public BarItems Items { get { return items; } }

        public List<BarDockControl> DockControls { get { return dockControls; } }

        /// <summary>The form (or control) the bars are shown on.</summary>
        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                Rebuild();
            }
        }

        public Bar MainMenu { get; set; }

        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        /// <summary>Shows the bars again: one ToolStrip per bar, one button per link.</summary>
        internal void Rebuild()
        {
            if (initializing || form == null) return;
            foreach (ToolStrip strip in strips)
            {
                if (strip.Parent != null) strip.Parent.Controls.Remove(strip);
                strip.Dispose();
            }
            strips.Clear();
            foreach (BarItem item in items) item.ClearButtons();
            foreach (Bar bar in bars)
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                    if (link.Item != null) link.Item.ClearButtons();

            foreach (Bar bar in bars)
            {
                ToolStrip strip = new ToolStrip();
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.CanOverflow = true;
                strip.ImageScalingSize = new Size(32, 32);
                // Right-aligned buttons are laid out from the right edge, so they are added in reverse
                // to keep the links' left-to-right order.
                List<BarItem> right = new List<BarItem>();
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                {
                    if (link.Item == null) continue;
                    if (link.Item.Alignment == BarItemLinkAlignment.Right) right.Insert(0, link.Item);
                    else strip.Items.Add(link.Item.CreateButton());
                }
                foreach (BarItem item in right) strip.Items.Add(item.CreateButton());
                strips.Add(strip);

                DockStyle side = ToDockStyle(bar.DockStyle);
                BarDockControl host = dockControls.Find(d => d.Dock == side && side != DockStyle.None);
                if (host != null)
                {
                    strip.Dock = DockStyle.Fill;
                    host.Controls.Add(strip);
                    Size preferred = strip.PreferredSize;
                    if (side == DockStyle.Top || side == DockStyle.Bottom) host.Height = Math.Max(host.Height, preferred.Height);
                    else host.Width = Math.Max(host.Width, preferred.Width);
                }
                else
                {
                    strip.Dock = side == DockStyle.None ? DockStyle.Top : side;
                    form.Controls.Add(strip);
                }
            }
            HookShortcuts();
        }

        private static DockStyle ToDockStyle(BarDockStyle style)
        {
            switch (style)
            {
                case BarDockStyle.Left: return DockStyle.Left;
                case BarDockStyle.Right: return DockStyle.Right;
                case BarDockStyle.Bottom: return DockStyle.Bottom;
                case BarDockStyle.Top: return DockStyle.Top;
                default: return DockStyle.None;
            }
        }

        private void HookShortcuts()
        {
            Form target = form as Form ?? form.FindForm();
            if (target == keyForm) return;
            if (keyForm != null) keyForm.KeyDown -= OnFormKeyDown;
            keyForm = target;
            if (keyForm != null)
            {
                keyForm.KeyPreview = true;
                keyForm.KeyDown += OnFormKeyDown;
            }
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            List<BarItem> all = new List<BarItem>(items);
            foreach (Bar bar in bars)
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                    if (link.Item != null && !all.Contains(link.Item)) all.Add(link.Item);
            foreach (BarItem item in all)
            {
                if (item.ItemShortcut != null && item.ItemShortcut.IsExist && item.ItemShortcut.Key == e.KeyData && item.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    item.PerformClick();
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && keyForm != null)
            {
                keyForm.KeyDown -= OnFormKeyDown;
                keyForm = null;
            }
            base.Dispose(disposing);
        }
    }
}
