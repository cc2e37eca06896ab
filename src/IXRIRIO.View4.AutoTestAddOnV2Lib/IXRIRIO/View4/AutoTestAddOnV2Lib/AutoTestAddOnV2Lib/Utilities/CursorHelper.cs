using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>Makes a drag cursor that shows the dragged control (its picture as a .cur with a PNG image).</summary>
    public static class CursorHelper
    {
        public static Cursor CreateCursor(Control a_control)
        {
            if (a_control == null || a_control.ActualWidth < 1 || a_control.ActualHeight < 1) return null;
            int width = Math.Min(256, (int)Math.Ceiling(a_control.ActualWidth));
            int height = Math.Min(256, (int)Math.Ceiling(a_control.ActualHeight));

            var bitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
            var visual = new DrawingVisual();
            using (DrawingContext dc = visual.RenderOpen())
            {
                dc.DrawRectangle(new VisualBrush(a_control), null, new Rect(0, 0, a_control.ActualWidth, a_control.ActualHeight));
            }
            bitmap.Render(visual);

            byte[] png;
            using (var pngStream = new MemoryStream())
            {
                var encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(bitmap));
                encoder.Save(pngStream);
                png = pngStream.ToArray();
            }

            // .cur: header (reserved, type 2 = cursor, one image), one directory entry (size, hot spot 0/0, data size, offset 22), image data.
            var cur = new MemoryStream();
            var writer = new BinaryWriter(cur);
            writer.Write((short)0);
            writer.Write((short)2);
            writer.Write((short)1);
            writer.Write((byte)(width >= 256 ? 0 : width));
            writer.Write((byte)(height >= 256 ? 0 : height));
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write((short)0);
            writer.Write((short)0);
            writer.Write(png.Length);
            writer.Write(22);
            writer.Write(png);
            writer.Flush();
            cur.Position = 0;
            return new Cursor(cur);
        }
    }
}
