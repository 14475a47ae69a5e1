// Stand-in for the BarcodeLib library that EasySet draws its Code 128 codes with (not served
// here): only the members EasySet calls. The encoding is handed on to ZXing.Net, so the image
// is a real, scannable code. Built by build.sh into out/BarcodeLib.dll.
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace BarcodeLib
{
    public enum TYPE
    {
        CODE128
    }

    public class Barcode
    {
        public Color ForeColor = Color.Black;
        public Color BackColor = Color.White;

        public Image Encode(TYPE type, string data, Color foreColor, Color backColor, int width, int height)
        {
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.CODE_128;
            writer.Options = new EncodingOptions { Width = width, Height = height, PureBarcode = true };
            writer.Renderer = new BitmapRenderer { Foreground = foreColor, Background = backColor };
            // A copy with 32 bits a pixel: Mono draws ZXing's 24-bit picture blank on screen.
            return new Bitmap(writer.Write(data));
        }
    }
}
