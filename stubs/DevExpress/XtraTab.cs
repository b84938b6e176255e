// Stand-in for DevExpress XtraTab: a tab control made of a drawn header strip and a content area that shows
// the selected page. Changing SelectedTabPage (in code or by clicking a header) raises SelectedPageChanging,
// which may cancel the change, and then SelectedPageChanged. Pages with PageVisible false have no header.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// This stub has only Top and Bottom, unlike the DevExpress TabHeaderLocation, which also
    /// offers Left and Right.
    /// </summary>
    public enum TabHeaderLocation { Top, Bottom }

    /// <summary>Kept only.</summary>
    public enum TabOrientation { Horizontal }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage Page { get; private set; }
        public XtraTabPage PrevPage { get; private set; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }

        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    /// <summary>A page of an XtraTabControl; it can be subclassed and filled through Controls.</summary>
    public class XtraTabPage : Panel
    {
        private bool pageVisible = true;

        internal XtraTabControl TabControl { get; set; }

        /// <summary>False hides the page and its header.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                if (TabControl != null) TabControl.OnPageVisibleChanged(this);
            }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        private readonly List<XtraTabPage> pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        /// <summary>Adds a page; the first visible page added is selected.</summary>
        public void Add(XtraTabPage page)
        {
            pages.Add(page);
            owner.OnPageAdded(page);
        }

        public void AddRange(XtraTabPage[] newPages)
        {
            foreach (XtraTabPage page in newPages) Add(page);
        }

        public bool Contains(XtraTabPage page) { return pages.Contains(page); }

        public IEnumerator<XtraTabPage> GetEnumerator() { return pages.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return pages.GetEnumerator(); }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        private readonly XtraTabPageCollection pages;
        private readonly TabHeaderStrip header;
        private XtraTabPage selected;
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;
        private TabHeaderLocation headerLocation = TabHeaderLocation.Top;

        public XtraTabControl()
        {
            pages = new XtraTabPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            header = new TabHeaderStrip(this);
            Controls.Add(header);
        }

        private const int Border = 3;
        private const int HeaderHeight = 22;

        /// <summary>Where pages are shown: inside a 3-pixel border, below (or above) the 22-pixel header.</summary>
        private Rectangle PageBounds
        {
            get
            {
                bool shown = showTabHeader != DefaultBoolean.False;
                int top = shown && headerLocation != TabHeaderLocation.Bottom ? HeaderHeight + Border : Border;
                int bottom = shown && headerLocation == TabHeaderLocation.Bottom ? HeaderHeight + Border : Border;
                return new Rectangle(Border, top, Math.Max(0, Width - 2 * Border), Math.Max(0, Height - top - bottom));
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutPages();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutPages();
        }

        /// <summary>Places the header and every page; done at once, even while layout is suspended.</summary>
        private void LayoutPages()
        {
            header.Bounds = headerLocation == TabHeaderLocation.Bottom
                ? new Rectangle(0, Height - HeaderHeight, Width, HeaderHeight)
                : new Rectangle(0, 0, Width, HeaderHeight);
            Rectangle bounds = PageBounds;
            foreach (XtraTabPage page in pages)
                if (page.Bounds != bounds) page.Bounds = bounds;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = PageBounds;
            r.Inflate(1, 1);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        public XtraTabPageCollection TabPages { get { return pages; } }

        public event TabPageChangingEventHandler SelectedPageChanging;

        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>
        /// The shown page. Setting it to another page of the control raises SelectedPageChanging (a Cancel
        /// keeps the current page) and then SelectedPageChanged.
        /// </summary>
        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set
            {
                if (value != selected && pages.Contains(value)) ChangePage(value);
            }
        }

        /// <summary>False hides the header strip.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                header.Visible = value != DefaultBoolean.False;
                LayoutPages();
            }
        }

        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set
            {
                headerLocation = value;
                LayoutPages();
            }
        }

        /// <summary>Kept only.</summary>
        public TabOrientation HeaderOrientation { get; set; }

        /// <summary>
        /// This stub's BeginInit has an empty body, so page and header changes made before EndInit
        /// take effect at once, unlike DevExpress, where updates wait until EndInit. Here EndInit
        /// only sets which page is visible again.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { UpdatePages(); }

        private void ChangePage(XtraTabPage page)
        {
            XtraTabPage prev = selected;
            TabPageChangingEventArgs changing = new TabPageChangingEventArgs(prev, page);
            TabPageChangingEventHandler changingHandler = SelectedPageChanging;
            if (changingHandler != null) changingHandler(this, changing);
            if (changing.Cancel) return;
            selected = page;
            UpdatePages();
            TabPageChangedEventHandler changedHandler = SelectedPageChanged;
            if (changedHandler != null) changedHandler(this, new TabPageChangedEventArgs(prev, page));
        }

        internal IEnumerable<XtraTabPage> HeaderPages
        {
            get
            {
                foreach (XtraTabPage page in pages)
                    if (page.PageVisible) yield return page;
            }
        }

        internal void OnPageAdded(XtraTabPage page)
        {
            page.TabControl = this;
            page.Visible = false;
            page.Bounds = PageBounds;
            Controls.Add(page);
            if (selected == null && page.PageVisible) selected = page;
            UpdatePages();
        }

        /// <summary>A hidden page loses its header; if it was selected, the first visible page is selected.</summary>
        internal void OnPageVisibleChanged(XtraTabPage page)
        {
            if (!page.PageVisible && page == selected)
            {
                foreach (XtraTabPage other in pages)
                {
                    if (other.PageVisible)
                    {
                        ChangePage(other);
                        break;
                    }
                }
            }
            UpdatePages();
        }

        private void UpdatePages()
        {
            foreach (XtraTabPage page in pages)
            {
                bool show = page == selected;
                if (page.Visible != show) page.Visible = show;
            }
            header.Invalidate();
        }

        /// <summary>The strip of page headers; a click on a header selects its page.</summary>
        private sealed class TabHeaderStrip : Control
        {
            private readonly XtraTabControl owner;

            public TabHeaderStrip(XtraTabControl owner)
            {
                this.owner = owner;
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                    | ControlStyles.ResizeRedraw, true);
            }

            private IEnumerable<KeyValuePair<XtraTabPage, Rectangle>> Headers(Graphics g)
            {
                int x = 2;
                foreach (XtraTabPage page in owner.HeaderPages)
                {
                    int w = TextRenderer.MeasureText(g, page.Text ?? "", Font).Width + 16;
                    yield return new KeyValuePair<XtraTabPage, Rectangle>(page, new Rectangle(x, 2, w, Height - 4));
                    x += w + 1;
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                g.Clear(SystemColors.Control);
                bool bottom = owner.HeaderLocation == TabHeaderLocation.Bottom;
                foreach (KeyValuePair<XtraTabPage, Rectangle> h in Headers(g))
                {
                    Rectangle r = h.Value;
                    bool isSelected = h.Key == owner.SelectedTabPage;
                    if (isSelected) r = bottom ? new Rectangle(r.X, 0, r.Width, r.Height + 3) : new Rectangle(r.X, r.Y - 1, r.Width, r.Height + 3);
                    g.FillRectangle(isSelected ? SystemBrushes.Window : SystemBrushes.ControlLight, r);
                    g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    TextRenderer.DrawText(g, h.Key.Text ?? "", Font, r, SystemColors.ControlText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Button != MouseButtons.Left) return;
                using (Graphics g = CreateGraphics())
                {
                    foreach (KeyValuePair<XtraTabPage, Rectangle> h in Headers(g))
                    {
                        if (h.Value.Contains(e.Location))
                        {
                            owner.SelectedTabPage = h.Key;
                            break;
                        }
                    }
                }
            }
        }
    }
}
