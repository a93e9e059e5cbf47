/*
 * Panel that paints its whole client area with a linear gradient from TopColor to BottomColor, at
 * Angle degrees, on each repaint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DrataLio.CLS
{
    public class GradientPanel : Panel
    {
        public Color TopColor { get; set; }
        public Color BottomColor { get; set; }
        public float Angle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, TopColor, BottomColor, Angle);
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            // Called after the fill so that Paint handlers draw on top of the gradient.
            base.OnPaint(e);
        }
    }
}
