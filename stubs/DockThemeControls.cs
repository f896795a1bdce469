// Stand-in for the docking library's theme, which no registry serves:
// the plain controls that VS2012LightThemeForTabs hands to the DockPanel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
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
            m_splitter.Dock = DockState == DockState.DockLeftAutoHide ? DockStyle.Right
                : DockState == DockState.DockRightAutoHide ? DockStyle.Left
                : DockState == DockState.DockTopAutoHide ? DockStyle.Bottom : DockStyle.Top;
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

        public static GraphicsPath Path(Rectangle bounds)
        {
            var path = new GraphicsPath();
            path.AddRectangle(bounds);
            return path;
        }

        public static int TextWidth(string text, Font font) =>
            TextRenderer.MeasureText(text ?? string.Empty, font).Width + 2 * Pad;

        public static void Tab(Graphics g, Rectangle bounds, string text, Font font, bool active, bool focused)
        {
            Color fore = active && focused ? SystemColors.HighlightText : SystemColors.ControlText;
            using (var back = new SolidBrush(active
                ? (focused ? SystemColors.Highlight : SystemColors.Window) : SystemColors.Control))
            using (var brush = new SolidBrush(fore))
            using (var format = new StringFormat { Alignment = StringAlignment.Center })
            {
                g.FillRectangle(back, bounds);
                g.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                format.LineAlignment = StringAlignment.Center;
                GraphicsState state = g.Save();
                g.TranslateTransform(bounds.X, bounds.Y);
                if (bounds.Height > bounds.Width)
                {
                    // Side strips of auto-hidden windows: text turned a quarter.
                    g.TranslateTransform(bounds.Width, 0);
                    g.RotateTransform(90);
                    bounds.Size = new Size(bounds.Height, bounds.Width);
                }
                g.DrawString(text, font, brush, new RectangleF(0, 0, bounds.Width, bounds.Height), format);
                g.Restore(state);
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

        protected override int MeasureHeight() =>
            Appearance == DockPane.AppearanceStyle.ToolWindow && Tabs.Count <= 1
                ? 0 : Font.Height + 2 * PlainDraw.Pad;

        /// <summary>
        /// Tabs here are laid out in a row from the left edge with no scrolling or overflow list,
        /// and have no close buttons. DockPanelSuite's VS2012 theme strip instead keeps the chosen
        /// tab in view and offers a list of the tabs that don't fit.
        /// </summary>
        protected override void EnsureTabVisible(IDockContent content) => Invalidate();

        protected override void OnRefreshChanges() => Invalidate();

        protected override int HitTest(Point point) => Enumerable.Range(0, Tabs.Count)
            .Where(i => GetTabBounds(Tabs[i]).Contains(point)).DefaultIfEmpty(-1).First();

        public override GraphicsPath GetOutline(int index) =>
            PlainDraw.Path(RectangleToScreen(GetTabBounds(Tabs[index])));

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

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Control);
            bool focused = DockPane.IsActivated
                || (Appearance == DockPane.AppearanceStyle.Document && DockPane.IsActiveDocumentPane);
            foreach (Tab tab in Tabs)
            {
                PlainDraw.Tab(e.Graphics, GetTabBounds(tab), tab.Content.DockHandler.TabText, Font,
                    tab.Content == DockPane.ActiveContent, focused);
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

        /// <summary>
        /// This close area is the only button in this caption. The VS2012 theme caption of
        /// DockPanelSuite also has an auto-hide pin and an options button, so panes here cannot be
        /// auto-hidden from their caption.
        /// </summary>
        private Rectangle CloseBounds => new Rectangle(Width - Height, 0, Height, Height);

        protected override int MeasureHeight() => Font.Height + PlainDraw.Pad;

        protected override void OnRefreshChanges() => Invalidate();

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && CloseBounds.Contains(e.Location))
            {
                DockPane.CloseActiveContent();
                return;
            }
            base.OnMouseDown(e);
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

        public PlainAutoHideStrip(DockPanel panel)
            : base(panel)
        {
            SetStyle(PlainDraw.Styles, true);
            // The panel gives this strip its full size and a Region, which Mono ignores: keep the strip
            // below the dock windows, which leave the panel's edges free for it.
            panel.ControlAdded += (sender, e) => Parent?.Controls.SetChildIndex(this, Parent.Controls.Count - 1);
        }

        protected override int MeasureHeight() => Font.Height + PlainDraw.Pad;

        protected override void OnRefreshChanges() => Invalidate();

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

        protected override IDockContent HitTest(Point point) =>
            LayoutTabs().FirstOrDefault(pair => pair.Value.Contains(point)).Key?.Content;

        protected override Rectangle GetTabBounds(Tab tab) =>
            LayoutTabs().FirstOrDefault(pair => pair.Key == tab).Value;

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Control);
            foreach (var pair in LayoutTabs())
            {
                IDockContent content = pair.Key.Content;
                PlainDraw.Tab(e.Graphics, pair.Value, content.DockHandler.TabText, Font,
                    content == DockPanel.ActiveAutoHideContent, false);
            }
        }
    }

    internal class PlainDockOutline : DockOutlineBase
    {
        private readonly DragForm form = new DragForm
        {
            BackColor = SystemColors.Highlight,
            Opacity = 0.4,
            StartPosition = FormStartPosition.Manual
        };

        protected override void OnShow()
        {
            Rectangle r = DockTo == null ? FloatWindowBounds : DockTo.RectangleToScreen(DockTo.ClientRectangle);
            int part = DockTo is DockPane ? 2 : 3;
            if (DockTo != null && Dock != DockStyle.Fill)
            {
                Size size = Dock == DockStyle.Left || Dock == DockStyle.Right
                    ? new Size(r.Width / part, r.Height) : new Size(r.Width, r.Height / part);
                Point at = Dock == DockStyle.Right ? new Point(r.Right - size.Width, r.Y)
                    : Dock == DockStyle.Bottom ? new Point(r.X, r.Bottom - size.Height) : r.Location;
                r = new Rectangle(at, size);
            }
            form.Bounds = r;
            form.Show(false);
        }

        protected override void OnClose() => form.Hide();
    }

    /// <summary>
    /// These indicators are plain outlined squares, with the one under the cursor filled in the
    /// highlight colour, whereas DockPanelSuite's VS2012 theme draws its docking guides from
    /// images.
    /// </summary>
    internal class PlainIndicator : Control, DockPanel.IPaneIndicator, DockPanel.IPanelIndicator
    {
        private const int Cell = 24;

        private static readonly DockStyle[] Grid =
        {
            DockStyle.None, DockStyle.Top, DockStyle.None,
            DockStyle.Left, DockStyle.Fill, DockStyle.Right,
            DockStyle.None, DockStyle.Bottom, DockStyle.None
        };

        private readonly DockStyle style;
        private DockStyle status = DockStyle.None;

        public PlainIndicator(DockStyle style)
        {
            this.style = style;
            Size = style == DockStyle.Fill ? new Size(3 * Cell, 3 * Cell) : new Size(Cell, Cell);
        }

        public DockStyle Status
        {
            get => status;
            set
            {
                status = value;
                Invalidate();
            }
        }

        public GraphicsPath DisplayingGraphicsPath => PlainDraw.Path(ClientRectangle);

        private DockStyle StyleAt(Point client) =>
            !ClientRectangle.Contains(client) ? DockStyle.None
                : style == DockStyle.Fill ? Grid[client.Y / Cell * 3 + client.X / Cell] : style;

        public DockStyle HitTest(Point pt) => Visible ? StyleAt(PointToClient(pt)) : DockStyle.None;

        protected override void OnPaint(PaintEventArgs e)
        {
            for (int i = 0; i < Grid.Length; i++)
            {
                var cell = new Rectangle(i % 3 * Cell, i / 3 * Cell, Cell, Cell);
                DockStyle at = StyleAt(cell.Location);
                if (at != DockStyle.None)
                {
                    e.Graphics.FillRectangle(at == status ? SystemBrushes.Highlight : SystemBrushes.Window, cell);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, cell.X, cell.Y, Cell - 1, Cell - 1);
                }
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

        protected override int SplitterSize => host.DockPanel.Theme.Measures.SplitterSize;

        protected override void StartDrag()
        {
            start = MousePosition;
            dragging = true;
            host.BeginDrag(RectangleToScreen(ClientRectangle));
        }

        // Resizes once, on release, through the host's public ISplitterDragSource side.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging)
            {
                dragging = false;
                Rectangle limit = host.DragLimitBounds;
                Point end = MousePosition;
                host.MoveSplitter(host.IsVertical
                    ? Math.Max(limit.Left, Math.Min(limit.Right, end.X)) - start.X
                    : Math.Max(limit.Top, Math.Min(limit.Bottom, end.Y)) - start.Y);
                host.EndDrag();
            }
        }
    }
}
