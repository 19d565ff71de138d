using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// A diamond that fills the control's bounds in BackColor. The control's region is the
    /// diamond, so nothing outside it is clicked; outside it the parent's colour is painted.
    /// </summary>
    internal class DiamondShape : Control
    {
        public DiamondShape()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            UpdateRegion();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.Clear(Parent == null ? Color.Transparent : Parent.BackColor);
            using (Brush brush = new SolidBrush(BackColor))
                e.Graphics.FillPolygon(brush, Corners());
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateRegion();
        }

        private void UpdateRegion()
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddPolygon(Corners());
                Region = new Region(path);
            }
        }

        private Point[] Corners()
        {
            int w = Width;
            int h = Height;
            return new Point[] { new Point(w / 2, 0), new Point(w, h / 2), new Point(w / 2, h), new Point(0, h / 2) };
        }
    }
}
