// Stand-in for the docking library's theme, which no registry serves:
// the plain controls that VS2012LightThemeForTabs hands to the DockPanel.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    internal class PlainDockPane : DockPane
    {
        public PlainDockPane(IDockContent content, DockState visibleState, bool show)
            : base(content, visibleState, show)
        {
        }

        public PlainDockPane(IDockContent content, FloatWindow floatWindow, bool show)
            : base(content, floatWindow, show)
        {
        }

        public PlainDockPane(IDockContent content, DockPane previousPane, DockAlignment alignment,
            double proportion, bool show)
            : base(content, previousPane, alignment, proportion, show)
        {
        }

        public PlainDockPane(IDockContent content, Rectangle floatWindowBounds, bool show)
            : base(content, floatWindowBounds, show)
        {
        }
    }

    internal class PlainDockWindow : DockWindow
    {
        public PlainDockWindow(DockPanel dockPanel, DockState dockState)
            : base(dockPanel, dockState)
        {
        }
    }

    internal class PlainFloatWindow : FloatWindow
    {
        public PlainFloatWindow(DockPanel dockPanel, DockPane pane)
            : base(dockPanel, pane)
        {
        }

        public PlainFloatWindow(DockPanel dockPanel, DockPane pane, Rectangle bounds)
            : base(dockPanel, pane, bounds)
        {
        }
    }

    internal class PlainAutoHideWindow : DockPanel.AutoHideWindowControl
    {
        public PlainAutoHideWindow(DockPanel dockPanel)
            : base(dockPanel)
        {
        }

        // The library's own class leaves its splitter and pane unplaced: place them here.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            switch (DockState)
            {
                case DockState.DockLeftAutoHide:
                    m_splitter.Dock = DockStyle.Right;
                    break;
                case DockState.DockRightAutoHide:
                    m_splitter.Dock = DockStyle.Left;
                    break;
                case DockState.DockTopAutoHide:
                    m_splitter.Dock = DockStyle.Bottom;
                    break;
                case DockState.DockBottomAutoHide:
                    m_splitter.Dock = DockStyle.Top;
                    break;
            }
            Rectangle bounds = DisplayingRectangle;
            if (ActivePane != null && bounds.Width > 0 && bounds.Height > 0)
            {
                ActivePane.Bounds = bounds;
            }
            base.OnLayout(levent);
        }
    }

    internal static class PlainDraw
    {
        public const int Pad = 6;

        public const ControlStyles Styles = ControlStyles.AllPaintingInWmPaint
            | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint;

        public static int TextWidth(string text, Font font)
        {
            return TextRenderer.MeasureText(text ?? string.Empty, font).Width + 2 * Pad;
        }

        public static void Tab(Graphics g, Rectangle bounds, string text, Font font, bool active, bool focused,
            bool vertical)
        {
            Color back = active ? (focused ? SystemColors.Highlight : SystemColors.Window) : SystemColors.Control;
            Color fore = active && focused ? SystemColors.HighlightText : SystemColors.ControlText;
            using (var brush = new SolidBrush(back))
            {
                g.FillRectangle(brush, bounds);
            }
            g.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            if (vertical)
            {
                GraphicsState state = g.Save();
                g.TranslateTransform(bounds.Right, bounds.Top);
                g.RotateTransform(90);
                using (var brush = new SolidBrush(fore))
                using (var format = new StringFormat { Alignment = StringAlignment.Center })
                {
                    format.LineAlignment = StringAlignment.Center;
                    g.DrawString(text, font, brush, new RectangleF(0, 0, bounds.Height, bounds.Width), format);
                }
                g.Restore(state);
            }
            else
            {
                TextRenderer.DrawText(g, text, font, bounds, fore,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }

    internal class PlainPaneStrip : DockPaneStripBase
    {
        public PlainPaneStrip(DockPane pane)
            : base(pane)
        {
            SetStyle(PlainDraw.Styles, true);
        }

        protected override int MeasureHeight()
        {
            if (Appearance == DockPane.AppearanceStyle.ToolWindow && Tabs.Count <= 1)
            {
                return 0;
            }
            return Font.Height + 2 * PlainDraw.Pad;
        }

        protected override void EnsureTabVisible(IDockContent content)
        {
            Invalidate();
        }

        protected override int HitTest(Point point)
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (GetTabBounds(Tabs[i]).Contains(point))
                {
                    return i;
                }
            }
            return -1;
        }

        public override GraphicsPath GetOutline(int index)
        {
            var path = new GraphicsPath();
            path.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index])));
            return path;
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            int x = 0;
            foreach (Tab t in Tabs)
            {
                int width = PlainDraw.TextWidth(t.Content.DockHandler.TabText, Font);
                if (t == tab)
                {
                    return new Rectangle(x, 0, width, Height);
                }
                x += width;
            }
            return Rectangle.Empty;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            int index = HitTest(e.Location);
            if (e.Button == MouseButtons.Left && index >= 0)
            {
                DockPane.ActiveContent = Tabs[index].Content;
            }
            base.OnMouseDown(e);
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Control);
            foreach (Tab tab in Tabs)
            {
                PlainDraw.Tab(e.Graphics, GetTabBounds(tab), tab.Content.DockHandler.TabText, Font,
                    tab.Content == DockPane.ActiveContent, DockPane.IsActivated, false);
            }
        }
    }

    internal class PlainPaneCaption : DockPaneCaptionBase
    {
        public PlainPaneCaption(DockPane pane)
            : base(pane)
        {
            SetStyle(PlainDraw.Styles, true);
        }

        private Rectangle CloseBounds
        {
            get { return new Rectangle(Width - Height, 0, Height, Height); }
        }

        protected override int MeasureHeight()
        {
            return Font.Height + PlainDraw.Pad;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && CloseBounds.Contains(e.Location))
            {
                DockPane.CloseActiveContent();
                return;
            }
            base.OnMouseDown(e);
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            bool active = DockPane.IsActivated;
            e.Graphics.Clear(active ? SystemColors.ActiveCaption : SystemColors.InactiveCaption);
            Color fore = active ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText;
            var text = new Rectangle(PlainDraw.Pad, 0, Width - Height - PlainDraw.Pad, Height);
            TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, text, fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(e.Graphics, "x", Font, CloseBounds, fore,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    internal class PlainAutoHideStrip : AutoHideStripBase
    {
        private static readonly DockState[] States =
        {
            DockState.DockLeftAutoHide, DockState.DockRightAutoHide,
            DockState.DockTopAutoHide, DockState.DockBottomAutoHide
        };

        private Control parent;

        public PlainAutoHideStrip(DockPanel panel)
            : base(panel)
        {
            SetStyle(PlainDraw.Styles, true);
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            // Mono ignores the Region that the panel gives this full-size strip, so keep it
            // below the dock windows, which leave its edges free.
            if (parent != null)
            {
                parent.ControlAdded -= ParentControlAdded;
            }
            parent = Parent;
            if (parent != null)
            {
                parent.ControlAdded += ParentControlAdded;
                SendToBack();
            }
            base.OnParentChanged(e);
        }

        private void ParentControlAdded(object sender, ControlEventArgs e)
        {
            SendToBack();
        }

        private IEnumerable<KeyValuePair<Tab, Rectangle>> LayoutTabs()
        {
            foreach (DockState state in States)
            {
                Rectangle strip = GetTabStripRectangle(state);
                bool vertical = state == DockState.DockLeftAutoHide || state == DockState.DockRightAutoHide;
                int pos = vertical ? strip.Top : strip.Left;
                foreach (Pane pane in GetPanes(state))
                {
                    foreach (Tab tab in pane.AutoHideTabs)
                    {
                        int length = PlainDraw.TextWidth(tab.Content.DockHandler.TabText, Font);
                        yield return new KeyValuePair<Tab, Rectangle>(tab, vertical
                            ? new Rectangle(strip.Left, pos, strip.Width, length)
                            : new Rectangle(pos, strip.Top, length, strip.Height));
                        pos += length + 2;
                    }
                    pos += PlainDraw.Pad;
                }
            }
        }

        protected override int MeasureHeight()
        {
            return Font.Height + PlainDraw.Pad;
        }

        protected override IDockContent HitTest(Point point)
        {
            foreach (var pair in LayoutTabs())
            {
                if (pair.Value.Contains(point))
                {
                    return pair.Key.Content;
                }
            }
            return null;
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            foreach (var pair in LayoutTabs())
            {
                if (pair.Key == tab)
                {
                    return pair.Value;
                }
            }
            return Rectangle.Empty;
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Control);
            foreach (var pair in LayoutTabs())
            {
                IDockContent content = pair.Key.Content;
                bool vertical = pair.Value.Height > pair.Value.Width;
                PlainDraw.Tab(e.Graphics, pair.Value, content.DockHandler.TabText, Font,
                    content == DockPanel.ActiveAutoHideContent, false, vertical);
            }
        }
    }

    internal class PlainDockOutline : DockOutlineBase
    {
        private readonly DragForm form = new DragForm { BackColor = SystemColors.Highlight, Opacity = 0.4 };

        protected override void OnShow()
        {
            Rectangle bounds = FloatWindowBounds;
            if (DockTo != null)
            {
                bounds = DockTo.RectangleToScreen(DockTo.ClientRectangle);
                int divisor = DockTo is DockPane ? 2 : 3;
                switch (Dock)
                {
                    case DockStyle.Left:
                        bounds.Width /= divisor;
                        break;
                    case DockStyle.Right:
                        bounds.X = bounds.Right - bounds.Width / divisor;
                        bounds.Width /= divisor;
                        break;
                    case DockStyle.Top:
                        bounds.Height /= divisor;
                        break;
                    case DockStyle.Bottom:
                        bounds.Y = bounds.Bottom - bounds.Height / divisor;
                        bounds.Height /= divisor;
                        break;
                }
            }
            form.Bounds = bounds;
            form.Show(false);
        }

        protected override void OnClose()
        {
            form.Hide();
        }
    }

    internal class PlainIndicator : Control, DockPanel.IPaneIndicator, DockPanel.IPanelIndicator
    {
        private const int Cell = 24;
        private readonly DockStyle style;
        private DockStyle status = DockStyle.None;

        public PlainIndicator(DockStyle style)
        {
            this.style = style;
            Size = style == DockStyle.Fill ? new Size(3 * Cell, 3 * Cell) : new Size(Cell, Cell);
        }

        public DockStyle Status
        {
            get { return status; }
            set
            {
                status = value;
                Invalidate();
            }
        }

        public GraphicsPath DisplayingGraphicsPath
        {
            get
            {
                var path = new GraphicsPath();
                path.AddRectangle(ClientRectangle);
                return path;
            }
        }

        private IEnumerable<KeyValuePair<DockStyle, Rectangle>> Cells()
        {
            if (style != DockStyle.Fill)
            {
                yield return new KeyValuePair<DockStyle, Rectangle>(style, ClientRectangle);
                yield break;
            }
            yield return new KeyValuePair<DockStyle, Rectangle>(DockStyle.Top, new Rectangle(Cell, 0, Cell, Cell));
            yield return new KeyValuePair<DockStyle, Rectangle>(DockStyle.Left, new Rectangle(0, Cell, Cell, Cell));
            yield return new KeyValuePair<DockStyle, Rectangle>(DockStyle.Fill, new Rectangle(Cell, Cell, Cell, Cell));
            yield return new KeyValuePair<DockStyle, Rectangle>(DockStyle.Right,
                new Rectangle(2 * Cell, Cell, Cell, Cell));
            yield return new KeyValuePair<DockStyle, Rectangle>(DockStyle.Bottom,
                new Rectangle(Cell, 2 * Cell, Cell, Cell));
        }

        public DockStyle HitTest(Point pt)
        {
            if (!Visible)
            {
                return DockStyle.None;
            }
            Point client = PointToClient(pt);
            foreach (var cell in Cells())
            {
                if (cell.Value.Contains(client))
                {
                    return cell.Key;
                }
            }
            return DockStyle.None;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            foreach (var cell in Cells())
            {
                e.Graphics.FillRectangle(cell.Key == status ? SystemBrushes.Highlight : SystemBrushes.Window,
                    cell.Value);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, cell.Value.X, cell.Value.Y,
                    cell.Value.Width - 1, cell.Value.Height - 1);
            }
        }
    }

    internal class PlainWindowSplitter : SplitterBase
    {
        private readonly ISplitterHost host;
        private Point start;
        private bool dragging;

        public PlainWindowSplitter(ISplitterHost host)
        {
            this.host = host;
            BackColor = SystemColors.Control;
        }

        protected override int SplitterSize
        {
            get { return host.DockPanel.Theme.Measures.SplitterSize; }
        }

        protected override void StartDrag()
        {
            start = MousePosition;
            dragging = true;
            host.BeginDrag(RectangleToScreen(ClientRectangle));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging)
            {
                return;
            }
            dragging = false;
            Rectangle limit = host.DragLimitBounds;
            Point end = MousePosition;
            int offset = host.IsVertical
                ? System.Math.Max(limit.Left, System.Math.Min(limit.Right, end.X)) - start.X
                : System.Math.Max(limit.Top, System.Math.Min(limit.Bottom, end.Y)) - start.Y;
            host.MoveSplitter(offset);
            host.EndDrag();
        }
    }
}
