// Stand-in for DevExpress WinForms controls, which cannot be had here; written from this
// project's callers. DevExpress.XtraLayout: a layout control that places each item's control at the
// item's designed place (scaled to the control's size), with the item's Text as a caption beside
// it, and shows a tabbed group as a TabControl whose pages hold the page groups' controls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>Space around an item, in the order left, right, top, bottom.</summary>
    public struct Padding
    {
        /// <summary>
        /// Imitates the DevExpress layout control without its constraint-based layout engine. On
        /// each layout pass the control clears its recorded frames and calls Arrange on its Root
        /// group, which scales every item's designed Location and Size into the client rectangle
        /// and recurses into subgroups and tab pages. Control items add their control and a caption
        /// Label to the host. Groups with borders record a frame that is painted on their host
        /// afterwards. After an item has been arranged once, setting its Text or tooltip asks the
        /// owning control to lay out again.
        /// </summary>
        public Padding(int all) : this(all, all, all, all) { }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }

        internal Rectangle Deflate(Rectangle r)
        {
            return new Rectangle(r.X + Left, r.Y + Top, Math.Max(0, r.Width - Left - Right), Math.Max(0, r.Height - Top - Bottom));
        }
    }
}

namespace DevExpress.XtraLayout
{
    using LayoutPadding = DevExpress.XtraLayout.Utils.Padding;

    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class OptionsToolTip
    {
        internal Action Changed;
        private string toolTip;

        public string ToolTip { get { return toolTip; } set { toolTip = value; Changed?.Invoke(); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipIconType IconToolTipIconType { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutItems : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items) Add(item);
        }
    }

    #region Items

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        internal LayoutControl Owner;
        private string text;

        protected BaseLayoutItem()
        {
            OptionsToolTip.Changed = Relayout;
        }

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public string Text { get { return text; } set { text = value; Relayout(); } }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        /// <summary>
        /// MinSize, MaxSize and SizeConstraintsType are stored but never read, so the size limits
        /// that DevExpress enforces under Custom constraints have no effect here.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public LayoutPadding Spacing { get; set; }
        public LayoutPadding Padding { get; set; } = new LayoutPadding(2);
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();

        protected void Relayout()
        {
            Owner?.PerformLayout();
        }

        /// <summary>Places the item in r, a rectangle of host (the layout control or a tab page).</summary>
        internal abstract void Arrange(LayoutControl lc, Control host, Rectangle r);

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        internal override void Arrange(LayoutControl lc, Control host, Rectangle r)
        {
            Owner = lc;
        }
    }

    /// <summary>One control with its caption at its left; a double-click on either raises DoubleClick.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        private Label caption;

        public ContentAlignment ControlAlignment { get; set; }

        public event EventHandler DoubleClick;

        public Control Control
        {
            get { return control; }
            set { control = value; if (value != null) HookDoubleClick(value); }
        }

        private void HookDoubleClick(Control c)
        {
            c.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            foreach (Control child in c.Controls) HookDoubleClick(child);
        }

        internal override void Arrange(LayoutControl lc, Control host, Rectangle r)
        {
            Owner = lc;
            if (control == null) return;
            r = Padding.Deflate(Spacing.Deflate(r));
            if (control.Parent != host) host.Controls.Add(control);

            bool showCaption = TextVisible && !string.IsNullOrEmpty(Text);
            if (showCaption && caption == null)
            {
                caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                caption.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            }
            if (caption != null)
            {
                caption.Visible = showCaption;
                if (caption.Parent != host) host.Controls.Add(caption);
            }
            if (showCaption)
            {
                caption.Text = Text;
                AppearanceItemCaption.ApplyTo(caption);
                int width = Math.Max(TextSize.Width, TextRenderer.MeasureText(Text, caption.Font).Width + 2);
                caption.Width = width;
                r = new Rectangle(r.X + width + 5, r.Y, Math.Max(0, r.Width - width - 5), r.Height);
            }

            control.Bounds = r;
            if (ControlAlignment == ContentAlignment.MiddleCenter)
                control.Location = new Point(r.X + (r.Width - control.Width) / 2, r.Y + (r.Height - control.Height) / 2);
            if (showCaption) caption.Bounds = new Rectangle(r.X - caption.Width - 5, control.Top, caption.Width, control.Height);

            lc.ToolTip.SetToolTip(control, OptionsToolTip.ToolTip);
            if (caption != null) lc.ToolTip.SetToolTip(caption, OptionsToolTip.ToolTip);
        }
    }

    /// <summary>A group of items; with borders it shows a frame with its Text as the caption.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        private const int CaptionHeight = 22, Border = 6;

        public LayoutControlGroup()
        {
            Padding = new LayoutPadding(5);
        }

        public LayoutItems Items { get; } = new LayoutItems();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();

        internal override void Arrange(LayoutControl lc, Control host, Rectangle r)
        {
            Owner = lc;
            r = Spacing.Deflate(r);
            if (GroupBordersVisible && lc.Root != this)
            {
                lc.AddFrame(host, r, TextVisible ? Text : null);
                r = new LayoutPadding(Border, Border, Border + (TextVisible ? CaptionHeight : 0), Border).Deflate(r);
            }
            ArrangeItems(lc, host, Padding.Deflate(r));
        }

        /// <summary>Lays the group out as a tab page: no frame, its items in r.</summary>
        internal void ArrangePage(LayoutControl lc, Control host, Rectangle r)
        {
            Owner = lc;
            ArrangeItems(lc, host, Padding.Deflate(r));
        }

        /// <summary>
        /// Maps the items' designed rectangles onto r: across in proportion; down as designed, with
        /// the items at the bottom taking any extra height (in proportion when r is too short).
        /// </summary>
        private void ArrangeItems(LayoutControl lc, Control host, Rectangle r)
        {
            if (Items.Count == 0) return;
            int w0 = Math.Max(1, Items.Max(i => i.Location.X + i.Size.Width));
            int h0 = Math.Max(1, Items.Max(i => i.Location.Y + i.Size.Height));
            foreach (BaseLayoutItem item in Items)
            {
                int x = r.X + item.Location.X * r.Width / w0;
                int right = r.X + (item.Location.X + item.Size.Width) * r.Width / w0;
                int y, bottom;
                if (r.Height >= h0)
                {
                    y = r.Y + item.Location.Y;
                    bottom = item.Location.Y + item.Size.Height == h0 ? r.Bottom : y + item.Size.Height;
                }
                else
                {
                    y = r.Y + item.Location.Y * r.Height / h0;
                    bottom = r.Y + (item.Location.Y + item.Size.Height) * r.Height / h0;
                }
                item.Arrange(lc, host, new Rectangle(x, y, right - x, bottom - y));
            }
        }
    }

    /// <summary>Groups shown as the pages of a TabControl; the selected page's controls show.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        private TabControl tabs;
        private BaseLayoutItem selected;

        public LayoutItems TabPages { get; } = new LayoutItems();

        public BaseLayoutItem SelectedTabPage
        {
            get { return selected; }
            set { selected = value; if (tabs != null && TabPages.Contains(value)) tabs.SelectedIndex = TabPages.IndexOf(value); }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(selected); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        internal override void Arrange(LayoutControl lc, Control host, Rectangle r)
        {
            Owner = lc;
            if (tabs == null)
            {
                tabs = new TabControl();
                tabs.SelectedIndexChanged += (s, e) => { if (tabs.SelectedIndex >= 0) selected = TabPages[tabs.SelectedIndex]; };
            }
            if (tabs.Parent != host) host.Controls.Add(tabs);
            while (tabs.TabPages.Count < TabPages.Count) tabs.TabPages.Add(new TabPage());
            for (int i = 0; i < TabPages.Count; i++) tabs.TabPages[i].Text = TabPages[i].Text;
            tabs.Bounds = Spacing.Deflate(r);
            if (TabPages.Contains(selected) && tabs.SelectedIndex != TabPages.IndexOf(selected)) tabs.SelectedIndex = TabPages.IndexOf(selected);
            Rectangle page = new Rectangle(Point.Empty, tabs.DisplayRectangle.Size);
            for (int i = 0; i < TabPages.Count; i++)
                (TabPages[i] as LayoutControlGroup)?.ArrangePage(lc, tabs.TabPages[i], page);
        }
    }

    #endregion

    /// <summary>Lays out its Root group's items over its client area whenever it lays out.</summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private readonly List<Tuple<Control, Rectangle, string>> frames = new List<Tuple<Control, Rectangle, string>>();
        private readonly HashSet<Control> paintedHosts = new HashSet<Control>();
        private LayoutControlGroup root;
        private Font captionFont;
        private bool initializing, arranging;

        public LayoutControlGroup Root
        {
            get { return root; }
            set { root = value; PerformLayout(); }
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        /// <summary>
        /// Stored only. No customization menu is shown on a right click here, unlike DevExpress
        /// when this is true.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; } = true;
        internal ToolTip ToolTip { get; } = new ToolTip();

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            PerformLayout();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return root != null ? root.Size : base.GetPreferredSize(proposedSize);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initializing || arranging || root == null) return;
            arranging = true;
            try
            {
                frames.Clear();
                root.Arrange(this, this, ClientRectangle);
            }
            finally
            {
                arranging = false;
            }
            foreach (Control host in paintedHosts) host.Invalidate();
            Invalidate();
        }

        /// <summary>Records a group frame to paint on host.</summary>
        internal void AddFrame(Control host, Rectangle r, string caption)
        {
            frames.Add(Tuple.Create(host, r, caption));
            if (host != this && paintedHosts.Add(host)) host.Paint += (s, e) => PaintFrames(host, e.Graphics);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintFrames(this, e.Graphics);
        }

        private void PaintFrames(Control host, Graphics g)
        {
            foreach (var f in frames.Where(f => f.Item1 == host))
            {
                Rectangle r = new Rectangle(f.Item2.X, f.Item2.Y, f.Item2.Width - 1, f.Item2.Height - 1);
                if (f.Item3 != null)
                {
                    Rectangle head = new Rectangle(r.X, r.Y, r.Width, 22);
                    g.FillRectangle(SystemBrushes.ControlLight, head);
                    if (captionFont == null) captionFont = new Font(Font, FontStyle.Bold);
                    TextRenderer.DrawText(g, f.Item3, captionFont, new Rectangle(head.X + 6, head.Y, head.Width - 6, head.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
                g.DrawRectangle(SystemPens.ControlDark, r);
            }
        }
    }
}
