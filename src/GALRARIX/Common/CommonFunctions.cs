using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

namespace GALRARIX.Common
{
    internal static class CommonFunctions
    {
        /// <summary>
        /// Scales the location and size of each shape in the container, as ScaleControl scales a
        /// control: the location where Specified names X or Y, the size where it names Width or
        /// Height.
        /// </summary>
        public static void ScaleShapes(ref ShapeContainer Shapes, SizeF Factor, BoundsSpecified Specified)
        {
            if (Shapes == null)
                return;
            foreach (Shape shape in Shapes.Shapes)
            {
                SimpleShape simple = shape as SimpleShape;
                if (simple == null)
                    continue;
                Rectangle r = simple.Bounds;
                if ((Specified & BoundsSpecified.X) != 0) r.X = (int)Math.Round(r.X * Factor.Width);
                if ((Specified & BoundsSpecified.Y) != 0) r.Y = (int)Math.Round(r.Y * Factor.Height);
                if ((Specified & BoundsSpecified.Width) != 0) r.Width = (int)Math.Round(r.Width * Factor.Width);
                if ((Specified & BoundsSpecified.Height) != 0) r.Height = (int)Math.Round(r.Height * Factor.Height);
                simple.Bounds = r;
            }
        }
    }
}
