/*
 * Builds a closed GraphicsPath for a rectangle with rounded corners. It runs clockwise from the
 * top-left, using four quarter arcs of diameter 2 × radius joined by straight edges. For x 0, y 0,
 * width 100, height 40 and radius 10, the top edge runs from (10, 0) to (90, 0) and the top-right
 * arc sits in the box (80, 0, 20, 20). The returned path is disposable and owned by the caller.
 */
using System.Drawing.Drawing2D;

namespace Daltalio.Office.Shared.Util
{
    public static class RoundedRectangle
    {
        public static GraphicsPath Create(int x, int y, int width, int height, int radius)
        {
            int xw = x + width;
            int yh = y + height;
            int xwr = xw - radius;
            int yhr = yh - radius;
            int xr = x + radius;
            int yr = y + radius;
            int r2 = radius * 2;
            int xwr2 = xw - r2;
            int yhr2 = yh - r2;

            var path = new GraphicsPath();
            path.StartFigure();
            path.AddArc(x, y, r2, r2, 180, 90);
            path.AddLine(xr, y, xwr, y);
            path.AddArc(xwr2, y, r2, r2, 270, 90);
            path.AddLine(xw, yr, xw, yhr);
            path.AddArc(xwr2, yhr2, r2, r2, 0, 90);
            path.AddLine(xwr, yh, xr, yh);
            path.AddArc(x, yhr2, r2, r2, 90, 90);
            path.AddLine(x, yhr, x, yr);
            path.CloseFigure();
            return path;
        }
    }
}
