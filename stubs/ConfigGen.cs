// Stand-in for ConfigGen.dll, the maker's configuration-barcode generator (can't be had here):
// only the member EasySet calls. It encodes the given command bytes as a DataMatrix code
// (symbology 0) or a PDF417 code (symbology 1) through ZXing.Net and hands the picture back as
// the WPF BitmapImage the callers expect. Built by build.sh into out/ConfigGen.dll.
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Media.Imaging;
using ZXing;
using ZXing.Common;

namespace ControlPrintLibrary
{
    public class GenLibrary
    {
        public BitmapImage GetImageBarcode(uint nSymbology, byte[] lpCommand, uint nLength)
        {
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = nSymbology == 1 ? BarcodeFormat.PDF_417 : BarcodeFormat.DATA_MATRIX;
            // A DataMatrix code is drawn 56 px wide, to fit between the name and the command that EasySet
            // writes 58 px apart; a PDF417 code at its smallest, as its callers zoom it.
            writer.Options = new EncodingOptions { Margin = 2 };
            if (nSymbology != 1)
            {
                writer.Options.Width = writer.Options.Height = 56;
                writer.Options.Hints[EncodeHintType.DATA_MATRIX_SHAPE] = ZXing.Datamatrix.Encoder.SymbolShapeHint.FORCE_SQUARE;
            }
            writer.Options.Hints[EncodeHintType.CHARACTER_SET] = "ISO-8859-1";
            // Each byte stands for one character, so the code carries the command bytes as they are.
            string contents = Encoding.GetEncoding("ISO-8859-1").GetString(lpCommand, 0, (int)nLength);
            MemoryStream stream = new MemoryStream();
            writer.Write(contents).Save(stream, ImageFormat.Png);
            stream.Position = 0;
            BitmapImage image = new BitmapImage();
            image.BeginInit();
            image.StreamSource = stream;
            image.EndInit();
            return image;
        }
    }
}
