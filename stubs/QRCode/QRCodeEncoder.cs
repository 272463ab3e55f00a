// Stand-in for ThoughtWorks.QRCode (not served here): only the members myAPI.getcode uses. The
// code itself comes from the served QRCoder package; this class draws its modules.
using System.Drawing;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        public enum ERROR_CORRECTION { L, M, Q, H }

        public ENCODE_MODE QRCodeEncodeMode { get; set; }

        /// <summary>Pixels a module.</summary>
        public int QRCodeScale { get; set; } = 4;

        /// <summary>0 lets the encoder choose the smallest version that holds the text.</summary>
        public int QRCodeVersion { get; set; }

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

        public Bitmap Encode(string content)
        {
            QRCodeData data = new QRCodeGenerator().CreateQrCode(content, (QRCodeGenerator.ECCLevel)QRCodeErrorCorrect, false, false,
                QRCodeGenerator.EciMode.Default, QRCodeVersion > 0 ? QRCodeVersion : -1);
            int size = data.ModuleMatrix.Count;
            Bitmap bmp = new Bitmap(size * QRCodeScale, size * QRCodeScale);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int y = 0; y < size; y++)
                {
                    for (int x = 0; x < size; x++)
                    {
                        if (data.ModuleMatrix[y][x])
                        {
                            g.FillRectangle(Brushes.Black, x * QRCodeScale, y * QRCodeScale, QRCodeScale, QRCodeScale);
                        }
                    }
                }
            }
            return bmp;
        }
    }
}
