// Stand-in for Aspose.Pdf.Devices (not served here), and a plain stand-in for its renderer: a page
// becomes a white image with the page's lines of text drawn on it in a font with Chinese and
// Latin. Layout, pictures and styles of the page are not drawn.
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace Aspose.Pdf.Devices
{
    public class Resolution
    {
        public Resolution(int value)
        {
            X = value;
        }

        public int X { get; private set; }
    }

    public class JpegDevice
    {
        readonly Resolution resolution;

        public JpegDevice(Resolution resolution)
        {
            this.resolution = resolution;
        }

        /// <summary>Text drawing under Mono (libgdiplus with Pango) corrupts memory when two threads draw at once.</summary>
        static readonly object Drawing = new object();

        /// <summary>Writes the page as an A4 JPEG at the device's resolution, one page at a time.</summary>
        public void Process(Page page, string outputFileName)
        {
            float scale = resolution.X / 72f;
            lock (Drawing)
            using (Bitmap bmp = new Bitmap((int)(595 * scale), (int)(842 * scale)))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font("WenQuanYi Micro Hei", 11 * scale, GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                float y = 42 * scale;
                foreach (string line in page.text.Lines)
                {
                    g.DrawString(line.Replace("\t", "    "), font, Brushes.Black, 40 * scale, y);
                    y += 17.6f * scale;
                }
                using (FileStream fs = File.Create(outputFileName))
                {
                    bmp.Save(fs, ImageFormat.Jpeg);
                }
            }
        }
    }
}
