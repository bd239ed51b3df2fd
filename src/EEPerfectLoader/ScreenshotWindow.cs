using System;
using System.Drawing;
using System.Windows.Forms;

namespace EEPerfectLoader_3._0
{
    public static class ScreenshotWindow
    {
        /// <summary>
        ///     How the window with this handle looks now. Its children are drawn one by one,
        ///     as Mono's DrawToBitmap paints a control alone.
        /// </summary>
        public static Bitmap PrintWindow(IntPtr handle)
        {
            // The handle must belong to a control of this process; otherwise FromHandle gives
            // null.
            var window = Control.FromHandle(handle);
            // The Bitmap constructor throws for a zero width or height.
            var bitmap = new Bitmap(window.Width, window.Height);
            window.DrawToBitmap(bitmap, new Rectangle(Point.Empty, window.Size));
            foreach (Control child in window.Controls)
            {
                // Children are painted over the parent at their own bounds, in collection order.
                child.DrawToBitmap(bitmap, child.Bounds);
            }
            return bitmap;
        }
    }
}
