// Stand-in for the few WPF imaging types that EasySet's Global and ConfigGen.dll use (WPF does
// not run under Mono): a bitmap read from a stream, a frame of it, and a BMP encoder that writes
// the frame out. Built by build.sh into out/PresentationCore.dll.
// The BMP is written with 32 bits a pixel: Mono draws a 24-bit picture blank on screen.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace System.Windows.Media.Imaging
{
    public class BitmapSource
    {
        internal Image Image;
    }

    public class BitmapImage : BitmapSource
    {
        public Stream StreamSource;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Image = new Bitmap(StreamSource);
        }
    }

    public class BitmapFrame : BitmapSource
    {
        public static BitmapFrame Create(BitmapSource source)
        {
            return new BitmapFrame { Image = source.Image };
        }
    }

    public class BmpBitmapEncoder
    {
        public IList<BitmapFrame> Frames = new List<BitmapFrame>();

        public void Save(Stream stream)
        {
            new Bitmap(Frames[0].Image).Save(stream, ImageFormat.Bmp);
        }
    }
}
