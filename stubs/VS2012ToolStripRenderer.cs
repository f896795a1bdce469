// Stand-in for the docking library's theme, which no registry serves:
// the menu and tool strip renderer that goes with VS2012LightThemeForTabs. Plain drawing only.
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Strips and menus are drawn with system colors here, not with the library's VS2012 theme
    /// colors.
    /// </summary>
    public class VS2012ToolStripRenderer : ToolStripProfessionalRenderer
    {
        public VS2012ToolStripRenderer()
        {
            RoundedEdges = false;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e) =>
            e.Graphics.FillRectangle(e.ToolStrip is ToolStripDropDown ? SystemBrushes.Window : SystemBrushes.Control,
                e.AffectedBounds);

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
            if (e.Item.Enabled && (e.Item.Selected || e.Item.Pressed))
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, new Rectangle(Point.Empty, e.Item.Size));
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
                e.Graphics.DrawLine(SystemPens.ControlDark, r.X + r.Width / 2, r.Top, r.X + r.Width / 2, r.Bottom);
            }
            else
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, r.Left, r.Y + r.Height / 2, r.Right, r.Y + r.Height / 2);
            }
        }
    }
}
