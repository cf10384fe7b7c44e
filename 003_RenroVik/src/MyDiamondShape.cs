/*
 * Supplies a diamond outline for Telerik elements by overriding the shape path so that it joins
 * the midpoints of the four edges of the element's bounds.
 */
using System.Drawing;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;

namespace RenroVik
{
    class MyDiamondShape : ElementShape
    {
        public override System.Drawing.Drawing2D.GraphicsPath CreatePath(Rectangle bounds)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            // Points run clockwise from the top middle, and the polygon closes itself; for
            // example, bounds (0, 0, 10, 20) give (5,0), (10,10), (5,20), (0,10).
            path.AddPolygon(
            new PointF[] {
                new PointF(bounds.X + 0.5F * bounds.Width, bounds.Top),
                new PointF(bounds.Right, bounds.Y + 0.5F * bounds.Height),
                new PointF(bounds.X + 0.5F * bounds.Width, bounds.Bottom),
                new PointF(bounds.Left, bounds.Y + 0.5F * bounds.Height)
            });

            // Each call builds a new path.
            return path;
        }
    }
}
