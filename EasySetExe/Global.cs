/*
 * Turns a space-separated hex command into bytes, asks a GenLibrary object to render them as a
 * barcode, and shows the result in a PictureBox; it also holds small ASCII helpers and a GDI
 * import. Both CreateBarcode overloads parse the same way: tokens are upper-cased, three tags
 * become hex byte pairs, CheckIscpFrame vets the joined text and HexToByte turns each pair into a
 * byte. The rendered image goes into a shared static field, is saved as picture.bmp in the current
 * directory and read back into the box. Parse errors skip rendering, and exceptions are swallowed
 * without any report.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Net.Sockets;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Media;
using BarcodeLib;
using ControlPrintLibrary;
namespace EasySetExe
{
    class Global
    {
        /// <summary>
        /// Holds the image from the most recent GetImageBarcode call; both CreateBarcode overloads
        /// overwrite it.
        /// </summary>
        static System.Windows.Media.Imaging.BitmapImage BitmapStream;

        /// <summary>
        /// Imports GDI BitBlt, which copies a rectangle of pixels from the source device context to
        /// the destination one, combining them as dwRop says.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool BitBlt(
            IntPtr hdcDest,	// handle to destination DC
            int nXDest,	// x-coord of destination upper-left corner
            int nYDest,	// y-coord of destination upper-left corner
            int nWidth,	// width of destination rectangle
            int nHeight,	// height of destination rectangle
            IntPtr hdcSrc,	// handle to source DC
            int nXSrc,	// x-coordinate of source upper-left corner
            int nYSrc,	// y-coordinate of source upper-left corner
            int dwRop 	// raster operation code
            );

        /// <summary>
        /// Reads the first two characters as one hex byte, high digit first: for 'A','3' the value
        /// goes 10, then 10*16+3 = 163. Any other character adds nothing to its digit.
        /// </summary>
        static byte HexToByte(char[] HexCar)
        {
            byte RetVal = 0;
            char CurCar;

            for (byte Loop = 0; Loop < 2; Loop++)
            {
                RetVal *= 16;
                CurCar = HexCar[Loop];

                if (CurCar >= '0' && CurCar <= '9')
                    RetVal += (byte)(CurCar - '0');

                else if (CurCar >= 'A' && CurCar <= 'F')
                    RetVal += (byte)((CurCar - 'A') + 10);

                else if (CurCar >= 'a' && CurCar <= 'f')
                    RetVal += (byte)((CurCar - 'a') + 10);
            }

            return RetVal;
        }

        /// <summary>
        /// Returns 1 when any of the first nLength characters is outside '0'-'9' and 'A'-'F', and 0
        /// otherwise. Lowercase letters fail, so callers upper-case first. An unmapped tag also
        /// fails because '&lt;' falls between '9' and 'A'.
        /// </summary>
        static int CheckIscpFrame(int nLength, char[] szBuffer)
        {
            int ret = 0;

            for (int i = 0; i < nLength; i++)
            {
                if (szBuffer[i] < '0')
                    ret = 1;
                if (szBuffer[i] > '9' && szBuffer[i] < 'A')
                    ret = 1;
                if (szBuffer[i] > 'F')
                    ret = 1;
            }
            return ret;
        }

        /// <summary>
        /// Does nothing when bState is false. The command needs at least three space-separated
        /// tokens, e.g. "&lt;SW&gt; 1A &lt;STR&gt;" joins to "001A02" and gives the bytes 0x00,
        /// 0x1A, 0x02 with length 3.
        /// </summary>
        public static void CreateBarcode(uint nSymbology, bool bState, string strCommand, GenLibrary m_CfgLibrary, PictureBox pictureBox)
        {
            try
            {
                String udValue = "";
                int nErrState = 0;
                uint nISCPLength = 0;
                byte[] lpISCPCommand = new byte[250];

                if (bState == false)
                    return;

                // Upper-casing lets lowercase hex and tags pass the tag match and CheckIscpFrame.
                strCommand = strCommand.ToUpper();
                string[] txtsplit = strCommand.Split(' '); ;
                int nNumspl = 0;
                nNumspl = txtsplit.Length;
                if (nNumspl < 3)
                    nErrState = 1;

                for (int i = 0; i < nNumspl; i++)
                {
                    if (txtsplit[i] == "<SW>")
                        udValue += "00";
                    else if (txtsplit[i] == "<CCMD>")
                        udValue += "01";
                    else if (txtsplit[i] == "<STR>")
                        udValue += "02";
                    else
                        udValue += txtsplit[i];
                }

                // Empty joined text is an error, so GetImageBarcode is never called with zero
                // bytes.
                int nLength = udValue.Length;
                if (nLength == 0)
                    nErrState = 1;
                char[] lpBuffer = new char[nLength];
                lpBuffer = udValue.ToCharArray();
                if (CheckIscpFrame(nLength, lpBuffer) == 1)
                    nErrState = 1;
                // Hex text with an odd number of characters fails on its last character: for
                // "001", i = 2 gives i + 1 = 3, which is not below the length, so the error is
                // set.
                for (int i = 0; i < nLength && (nErrState == 0); i += 2)
                {
                    char[] HexCar = new char[3];
                    if (i + 1 >= udValue.Length)
                    {
                        nErrState = 1;
                        nISCPLength = 0;
                    }
                    else
                    {
                        HexCar[0] = lpBuffer[i];
                        HexCar[1] = lpBuffer[i + 1];
                        HexCar[2] = '0';
                        // Stops at 249 bytes: when 249 are stored, 249 + 1 reaches 250 and the
                        // whole command is rejected.
                        if ((nISCPLength + 1) >= 250)
                        {
                            nErrState = 1;
                            nISCPLength = 0;
                            break;
                        }

                        lpISCPCommand[nISCPLength] = (byte)HexToByte(HexCar);
                        nISCPLength++;
                    }
                }

                if (nErrState == 0)
                {
                    BitmapStream = m_CfgLibrary.GetImageBarcode(nSymbology, lpISCPCommand, nISCPLength);
                    if (BitmapStream != null)
                    {
                        // Going through a BMP file converts the WPF bitmap into a System.Drawing
                        // image; the file is overwritten on every call.
                        string strFilePath = Environment.CurrentDirectory + @"\picture.bmp";
                        System.IO.FileStream stream = new System.IO.FileStream(strFilePath, System.IO.FileMode.Create);
                        System.Windows.Media.Imaging.BmpBitmapEncoder enc = new System.Windows.Media.Imaging.BmpBitmapEncoder();
                        enc.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(BitmapStream));
                        enc.Save(stream);
                        stream.Close();
                        System.IO.Stream str = System.IO.File.OpenRead(strFilePath);
                        // Copying into a new Bitmap lets the decoded image and its stream be
                        // released while the box keeps its own picture.
                        using (System.Drawing.Image img = System.Drawing.Image.FromStream(str))
                            pictureBox.Image = new System.Drawing.Bitmap(img);
                        str.Close();
                    }

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Parses and renders the same way as the overload above, then scales the PictureBox by
        /// nZoom.
        /// </summary>
        public static void CreateBarcode(uint nSymbology, bool bState, string strCommand, GenLibrary m_CfgLibrary, PictureBox pictureBox, int nZoom)
        {
            try
            {
                String udValue = "";
                int nErrState = 0;
                uint nISCPLength = 0;
                byte[] lpISCPCommand = new byte[250];

                if (bState == false)
                    return;

                strCommand = strCommand.ToUpper();
                string[] txtsplit = strCommand.Split(' ');
                int nNumspl = 0;
                nNumspl = txtsplit.Length;
                if (nNumspl < 3)
                    nErrState = 1;

                for (int i = 0; i < nNumspl; i++)
                {
                    if (txtsplit[i] == "<SW>")
                        udValue += "00";
                    else if (txtsplit[i] == "<CCMD>")
                        udValue += "01";
                    else if (txtsplit[i] == "<STR>")
                        udValue += "02";
                    else
                        udValue += txtsplit[i];
                }

                int nLength = udValue.Length;
                if (nLength == 0)
                    nErrState = 1;
                char[] lpBuffer = new char[nLength];
                lpBuffer = udValue.ToCharArray();
                if (CheckIscpFrame(nLength, lpBuffer) == 1)
                    nErrState = 1;
                for (int i = 0; i < nLength && (nErrState == 0); i += 2)
                {
                    char[] HexCar = new char[3];
                    if (i + 1 >= udValue.Length)
                    {
                        nErrState = 1;
                        nISCPLength = 0;
                    }
                    else
                    {
                        HexCar[0] = lpBuffer[i];
                        HexCar[1] = lpBuffer[i + 1];
                        HexCar[2] = '0';
                        if ((nISCPLength + 1) >= 250)
                        {
                            nErrState = 1;
                            nISCPLength = 0;
                            break;
                        }

                        lpISCPCommand[nISCPLength] = (byte)HexToByte(HexCar);
                        nISCPLength++;
                    }
                }

                if (nErrState == 0)
                {
                    BitmapStream = m_CfgLibrary.GetImageBarcode(nSymbology, lpISCPCommand, nISCPLength);
                    if (BitmapStream != null)
                    {
                        string strFilePath = Environment.CurrentDirectory + @"\picture.bmp";
                        System.IO.FileStream stream = new System.IO.FileStream(strFilePath, System.IO.FileMode.Create);
                        System.Windows.Media.Imaging.BmpBitmapEncoder enc = new System.Windows.Media.Imaging.BmpBitmapEncoder();
                        enc.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(BitmapStream));
                        enc.Save(stream);
                        stream.Close();
                        System.IO.Stream str = System.IO.File.OpenRead(strFilePath);
                        using (System.Drawing.Image img = System.Drawing.Image.FromStream(str))
                            pictureBox.Image = new System.Drawing.Bitmap(img);
                        // Multiplies the box's current size, so zoom compounds across calls: width
                        // 100 with nZoom 2 becomes 200, and a second call makes it 400.
                        pictureBox.Width = pictureBox.Width * nZoom;
                        pictureBox.Height = pictureBox.Height * nZoom;
                        str.Close();
                    }

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns the code of the first character, or 0 for an empty string. Characters outside
        /// ASCII encode as '?', giving 63.
        /// </summary>
        public static int StringToASCII(String character)
        {
            if (character == "")
                return 0;
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

            int intAsciiCode = asciiEncoding.GetBytes(character)[0];
            return intAsciiCode;
        }
        /// <summary>
        /// The cast keeps only the low byte, so 321 yields "A" (65); values from 128 to 255 decode
        /// as "?".
        /// </summary>
        public static String ASCIIToString(int asciiCode)
        {
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

            byte[] byteArray = new byte[] { (byte)asciiCode };
            string strCharacter = asciiEncoding.GetString(byteArray);
            return strCharacter;
        }

        /// <summary>
        /// Sets strOut to the text as given when it parses as an integer no greater than 127,
        /// otherwise "0". Text that is not an integer becomes "0", and negative numbers such as
        /// "-5" pass through unchanged.
        /// </summary>
        public static void CheckASCII(String strASCII, out String strOut)
        {
            try
            {
                int.Parse(strASCII);
            }
            catch
            {
                strASCII = "0";
            }

            // The text checked here is either the original, which parsed above, or the "0"
            // substituted for it.
            if (Convert.ToInt32(strASCII) > 127)
            {
                strOut = "0";
                return;
            }
            else
            {
                strOut = strASCII;
            }
        }
    }

}
