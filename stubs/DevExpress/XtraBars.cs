// Stand-in for DevExpress XtraBars: the BarManager shows each Bar as a Windows Forms ToolStrip in the top bar
// dock control of its Form (or on the Form itself), with one button per linked item showing Caption and
// LargeGlyph. A button raises the item's ItemClick; BarItem.Enabled changes update the buttons. Items with an
// ItemShortcut raise ItemClick on those keys while their form is active (through the form's key preview).
// BarItem.PerformClick() raises ItemClick from code (tests), like a click. The bars are built at EndInit,
// after the designer has set everything.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Left, Right }

    public enum BarDockStyle { Top }

    /// <summary>Kept only.</summary>
    public enum BarCanDockStyle { Top }

    /// <summary>Kept only.</summary>
    public enum BarAutoPopupMode { OnlyMenu }

    /// <summary>A keyboard shortcut of a bar item.</summary>
    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    /// <summary>Arguments of ItemClick; the program reads none of them.</summary>
    public class ItemClickEventArgs : EventArgs
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        private readonly List<ToolStripItem> buttons = new List<ToolStripItem>();
        private bool enabled = true;

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }

        /// <summary>Kept only.</summary>
        public int Id { get; set; }

        public BarShortcut ItemShortcut { get; set; }

        public string Caption { get; set; }

        /// <summary>False disables the item's buttons, its shortcut and PerformClick.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (ToolStripItem button in buttons) button.Enabled = value;
            }
        }

        public Image LargeGlyph { get; set; }

        /// <summary>Right puts the item's button at the right end of the bar.</summary>
        public BarItemLinkAlignment Alignment { get; set; }

        /// <summary>Raises ItemClick as a click on the item's button does; does nothing while the item is disabled.</summary>
        public void PerformClick()
        {
            if (!enabled) return;
            ItemClickEventHandler handler = ItemClick;
            if (handler != null) handler(this, new ItemClickEventArgs());
        }

        internal ToolStripItem CreateButton()
        {
            ToolStripButton button = new ToolStripButton();
            button.Click += (s, e) => PerformClick();
            button.Text = Caption;
            button.Enabled = enabled;
            button.Image = LargeGlyph;
            button.ImageScaling = ToolStripItemImageScaling.None;
            button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            button.TextImageRelation = LargeGlyph != null ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay;
            button.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (LargeGlyph == null && this is BarLargeButtonItem) button.Padding = new Padding(6, 12, 6, 12);
            buttons.Add(button);
            return button;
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

    /// <summary>Kept only.</summary>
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
        public Bar()
        {
            LinksPersistInfo = new List<LinkPersistInfo>();
            OptionsBar = new BarOptions();
        }

        /// <summary>The items shown on the bar, in order.</summary>
        public List<LinkPersistInfo> LinksPersistInfo { get; private set; }

        public BarOptions OptionsBar { get; private set; }

        /// <summary>Kept only.</summary>
        public string BarName { get; set; }
        /// <summary>Kept only.</summary>
        public string Text { get; set; }
        /// <summary>Kept only.</summary>
        public BarCanDockStyle CanDockStyle { get; set; }
        /// <summary>Kept only.</summary>
        public int DockCol { get; set; }
        /// <summary>Kept only.</summary>
        public int DockRow { get; set; }
        /// <summary>Every bar docks at the top.</summary>
        public BarDockStyle DockStyle { get; set; }
    }

    /// <summary>A strip of the form where bars dock; a plain panel here.</summary>
    public class BarDockControl : Panel
    {
    }

    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<Bar> bars = new List<Bar>();
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly List<BarDockControl> dockControls = new List<BarDockControl>();

        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars { get { return bars; } }

        /// <summary>The items whose shortcuts work.</summary>
        public List<BarItem> Items { get { return items; } }

        public List<BarDockControl> DockControls { get { return dockControls; } }

        /// <summary>The form the bars are shown on.</summary>
        public Form Form { get; set; }

        /// <summary>Kept only.</summary>
        public Bar MainMenu { get; set; }

        /// <summary>Kept only.</summary>
        public bool AllowCustomization { get; set; }
        /// <summary>Kept only.</summary>
        public bool AllowQuickCustomization { get; set; }
        /// <summary>Kept only.</summary>
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        /// <summary>Shows the bars: one ToolStrip per bar, one button per link; hooks the shortcuts.</summary>
        public void EndInit()
        {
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
                    if (link.Item.Alignment == BarItemLinkAlignment.Right) right.Insert(0, link.Item);
                    else strip.Items.Add(link.Item.CreateButton());
                }
                foreach (BarItem item in right) strip.Items.Add(item.CreateButton());

                BarDockControl host = dockControls.Find(d => d.Dock == System.Windows.Forms.DockStyle.Top);
                if (host != null)
                {
                    strip.Dock = System.Windows.Forms.DockStyle.Fill;
                    host.Controls.Add(strip);
                    host.Height = Math.Max(host.Height, strip.PreferredSize.Height);
                }
                else
                {
                    strip.Dock = System.Windows.Forms.DockStyle.Top;
                    Form.Controls.Add(strip);
                }
            }
            Form.KeyPreview = true;
            Form.KeyDown += OnFormKeyDown;
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            foreach (BarItem item in items)
            {
                if (item.ItemShortcut != null && item.ItemShortcut.Key == e.KeyData && item.Enabled)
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
            if (disposing && Form != null) Form.KeyDown -= OnFormKeyDown;
            base.Dispose(disposing);
        }
    }
}
