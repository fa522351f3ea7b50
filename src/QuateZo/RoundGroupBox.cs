using System.Drawing;
using System.Windows.Forms;

namespace QuateZo
{
    public class RoundGroupBox : System.Windows.Forms.GroupBox
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            Pen p = new Pen(Color.FromArgb(197, 197, 197), 1.0f);
            int width = this.Width;
            int height = this.Height;
            Brush b = null;
            if (this.Parent != null)
            {
                b = new SolidBrush(this.Parent.BackColor);
            }
            else
            {
                b = new SolidBrush(this.BackColor);
            }
            e.Graphics.DrawLine(p, 3, height - 1, width - 4, height - 1); // bottom
            e.Graphics.DrawLine(p, 0, height - 4, 0, 12); // left
            e.Graphics.DrawLine(p, width - 1, height - 4, width - 1, 12); // right
            // The top 8 pixels are painted with the parent's background so the border begins at y
            // = 8 and no caption strip shows.
            e.Graphics.FillRectangle(b, 0, 0, width, 8); // top
            e.Graphics.DrawLine(p, 3, 8, width - 4, 8); // top
            // The 10-pixel arcs join the straight edges, which stop 3–4 pixels short of each
            // corner to leave room for them.
            e.Graphics.DrawArc(p, new Rectangle(0, 8, 10, 10), 180, 90);
            e.Graphics.DrawArc(p, new Rectangle(width - 11, 8, 10, 10), 270, 90);
            e.Graphics.DrawArc(p, new Rectangle(0, height - 11, 10, 10), 90, 90);
            e.Graphics.DrawArc(p, new Rectangle(width - 11, height - 11, 10, 10), 0, 90);
            p.Dispose();
            b.Dispose();
        }
    }
}
