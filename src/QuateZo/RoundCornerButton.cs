using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace QuateZo
{
    public class RoundCornerButton : System.Windows.Forms.Button
    {
        protected override void OnPaint(PaintEventArgs pevent)
        {
            Rectangle rect = this.ClientRectangle;
             
            // Rebuilt on every paint from the current client size, so the clipped shape follows
            // resizing. 13 is the corner diameter.
            int cornersize = 13; // the size of the rounded corners
            GraphicsPath buttonPath = new GraphicsPath();
            buttonPath.AddArc(rect.X, rect.Y, cornersize, cornersize, 180, 90);
            buttonPath.AddArc(rect.X + rect.Width - cornersize, rect.Y, cornersize, cornersize, 270, 90);
            buttonPath.AddArc(rect.X + rect.Width - cornersize, rect.Y +rect.Height - cornersize, cornersize, cornersize, 0, 90);
            buttonPath.AddArc(rect.X, rect.Y +rect.Height - cornersize, cornersize, cornersize, 90, 90);
            buttonPath.CloseFigure();
            this.Region = new Region(buttonPath);
            buttonPath.Dispose();
            base.OnPaint(pevent);
        }
    }
}
