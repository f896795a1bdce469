/*
 * Extends the WinForms picture box so that its image can show through to what lies behind it.
 * After an asynchronous load, one pixel colour is made transparent and the background becomes
 * transparent. Each background paint copies in the siblings that sit behind this control in the
 * parent's z-order. Moving or refreshing invalidates the parent so that stale pixels get
 * repainted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pririza.Designer.Standard
{
    internal class PictureBox : System.Windows.Forms.PictureBox
    {
        public PictureBox()
        {
            // With WaitOnLoad off, loads from ImageLocation run asynchronously and finish in
            // OnLoadCompleted below.
            WaitOnLoad = false;
        }

        public override void Refresh()
        {
            base.Refresh();

            // The parent is repainted as well, so what it draws around this control catches up
            // with the new image.
            if (this.Parent != null)
                this.Parent.Invalidate();
        }
        protected override void OnLoadCompleted(AsyncCompletedEventArgs e)
        {
            base.OnLoadCompleted(e);
            // Every pixel with the colour found at (1, 1) becomes transparent. The image must be a
            // Bitmap of at least 2 by 2 pixels for the cast and GetPixel to succeed.
            if (this.Image != null)
            {
                ((Bitmap)this.Image).MakeTransparent(((Bitmap)this.Image).GetPixel(1, 1));
                this.BackColor = Color.Transparent;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            Graphics g = e.Graphics;

            if (this.Parent != null)
            {
                int index = this.Parent.Controls.GetChildIndex(this);
                // Lower child indexes sit in front in WinForms. The loop walks from the back-most
                // sibling toward this control, so later draws land on top, and siblings in front
                // are skipped.
                for (int i = this.Parent.Controls.Count - 1; i > index; i--)
                {
                    Control c = this.Parent.Controls[i];
                    Bitmap bmp;

                    if (c.Bounds.IntersectsWith(this.Bounds) && c.Visible)
                    {
                        bmp = new Bitmap(c.Width, c.Height, g);
                        c.DrawToBitmap(bmp, c.ClientRectangle);
                        // Moves the origin to the sibling's offset from this control, then moves
                        // it back. For example, a sibling at Left 30 and this control at Left 10
                        // draws at x 20.
                        g.TranslateTransform(c.Left - this.Left, c.Top - this.Top);
                        g.DrawImageUnscaled(bmp, Point.Empty);
                        g.TranslateTransform(this.Left - c.Left, this.Top - c.Top);
                        bmp.Dispose();
                    }
                }
            }
        }

        protected override void OnMove(EventArgs e)
        {
            // Invalidating the parent clears the area the control is leaving.
            if (this.Parent != null)
                this.Parent.Invalidate();
            base.OnMove(e);
        }

        public string ToolTip
        {
            get
            {
                return p_toolTip.GetToolTip(this);
            }
            set
            {
                p_toolTip.SetToolTip(this, value);
            }
        }

        System.Windows.Forms.ToolTip p_toolTip = new System.Windows.Forms.ToolTip();
    }
}
