// Stand-in for the docking library's theme, which no registry serves:
// the menu and tool strip renderer that goes with VS2012LightThemeForTabs. Plain drawing only.
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class VS2012ToolStripRenderer : ToolStripProfessionalRenderer
    {
        public VS2012ToolStripRenderer()
        {
            RoundedEdges = false;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            Color back = e.ToolStrip is ToolStripDropDown ? SystemColors.Window : SystemColors.Control;
            using (var brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
            {
                Rectangle r = e.AffectedBounds;
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.Item.Selected || e.Item.Pressed)
            {
                var r = new Rectangle(Point.Empty, e.Item.Size);
                e.Graphics.FillRectangle(SystemBrushes.Highlight, r);
            }
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            var button = e.Item as ToolStripButton;
            if (e.Item.Selected || e.Item.Pressed || (button != null && button.Checked))
            {
                var r = new Rectangle(Point.Empty, e.Item.Size);
                e.Graphics.FillRectangle(SystemBrushes.ControlLight, r);
                e.Graphics.DrawRectangle(SystemPens.Highlight, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            bool selected = e.Item is ToolStripMenuItem && (e.Item.Selected || e.Item.Pressed);
            e.TextColor = !e.Item.Enabled ? SystemColors.GrayText
                : selected ? SystemColors.HighlightText : SystemColors.ControlText;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            Rectangle r = e.Item.ContentRectangle;
            if (e.Vertical)
            {
                int x = r.Left + r.Width / 2;
                e.Graphics.DrawLine(SystemPens.ControlDark, x, r.Top, x, r.Bottom);
            }
            else
            {
                int y = r.Top + r.Height / 2;
                e.Graphics.DrawLine(SystemPens.ControlDark, r.Left, y, r.Right, y);
            }
        }
    }
}
