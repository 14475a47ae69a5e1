/*
 * Shared static helpers for the barcode-type setting viewers. They hold an enum that numbers the
 * barcode types and scanner options, plain structs that hold each one's settings, builders for
 * ListView rows, and validators for typed numbers. A viewer fills its table through InsertItem,
 * which writes a bool as the text "Enable" or "Disable". After the edit dialog closes, GetBool
 * turns that text back into a bool, and the Check methods turn typed text into the number to
 * store. When the input is refused, they show a message box and return the caller's old value. The
 * ASCII helpers and GetCodeID are stand-alone lookups that use no shared state.
 */
using System;
using System.Windows.Forms;

namespace GalnoTec
{
    public class Global
    {
        /// <summary>
        /// A bare file name with no folder. When it is passed to a standard .NET file API, it
        /// resolves against the process's current working directory, not the executable's folder.
        /// </summary>
        public static string m_strFile = "Setting.ini";
        /// <summary>
        /// Scratch text for the bool InsertItem overload. It is overwritten before each use, so no
        /// call sees a value left by an earlier one. The string overload has a parameter of the
        /// same name that hides this field.
        /// </summary>
        static string strValue = null;

        #region    //Scan Setting
        /// <summary>
        /// Every member has an explicit number. Members 0–22 name symbologies, and 23–34 name
        /// scanner options such as beeper, trigger, prefix, suffix and delay. A new member needs
        /// its own unused number, because its position in the list does not decide its value.
        /// </summary>
        public enum BarcodeType
        {
            CODE39 = 0,
            UPCA = 1,
            UPCE = 2,
            INTERLEAVED = 3,
            CODE93 = 4,
            CODE2OF5 = 5,
            IATACODE2OF5 = 6,
            CODE128 = 7,
            GS1128 = 8,
            MATRIX2OF5 = 9,
            EANORJAN13 = 10,
            EANORJAN8 = 11,
            MSI = 12,
            GS1CODE = 13,
            CODABAR = 14,
            CODABLOCKA = 15,
            CODABLOCKF = 16,
            PDF417 = 17,
            MICROPDF417 = 18,
            QRCODE = 19,
            DATAMATRIX = 20,
            MAXICODE = 21,
            AZTECODE = 22,

            POWERUPBEEPER = 23,
            TRIGGER = 24,
            BEEPER = 25,
            HANDSFREE = 26,
            REREADDELAY = 27,
            USERSPEC = 28,

            PRESENTATION = 29,
            PREFIX = 30,
            SUFFIX = 31,
            DELAY = 32,
            FUNCTIONCODE = 33,
            FIRMWARE = 34
        }

        /// <summary>
        /// Check ASCII - Out of range(0~127) will set be zero
        /// </summary>
        /// <param name="strASCII">in</param>
        /// <param name="strOut">out</param>
        public static void CheckASCII(string strASCII, out string strOut)
        {
            // int.Parse is used only as a test. Null, empty text, non-digits and numbers outside
            // int range all throw, and the input is replaced by "0".
            try
            {
                int.Parse(strASCII);
            }
            catch
            {
                strASCII = "0";
            }
            // Both bounds are checked, so "200" gives "0", "65" gives "65", and a negative
            // number such as "-5" also gives "0". strOut is the input text itself, not a
            // reformatted number.
            if (Convert.ToInt32(strASCII) > 127 || Convert.ToInt32(strASCII) < 0)
                strOut = "0";
            else
                strOut = strASCII;
        }

        /// <summary>
        /// String To ASCII
        /// </summary>
        /// <param name="character">string</param>
        /// <returns>int</returns>
        public static int StringToASCII(string character)
        {
            // Empty text gives 0. Otherwise only the first character counts: "A" gives 65, and
            // "AB" also gives 65.
            if (character == "")
                return 0;
            else
            {
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                // ASCIIEncoding replaces any character above 127 with '?', so non-ASCII input such
                // as "é" gives 63.
                int intAsciiCode = asciiEncoding.GetBytes(character)[0];
                return (intAsciiCode);
            }
        }

        /// <summary>
        /// ASCII To String
        /// </summary>
        /// <param name="asciiCode">int</param>
        /// <returns>string</returns>
        public static string ASCIIToString(int asciiCode)
        {
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            // The byte cast keeps only the low 8 bits, so 321 becomes 65 and gives "A". Values
            // from 128 to 255 are not ASCII and decode as "?".
            byte[] byteArray = new byte[] { (byte)asciiCode };
            string strCharacter = asciiEncoding.GetString(byteArray);
            return (strCharacter);
        }

        /// <summary>
        /// Check the string is number or not.
        /// </summary>
        /// <param name="str">string</param>
        /// <returns>bool</returns>
        public static bool IsNum(string str)
        {
            bool blResult = true;

            // Empty text counts as not a number, so callers never reach Convert.ToInt32 with "".
            if (str == "")
                blResult = false;
            else
            {
                foreach (char c in str)
                {
                    // Char.IsNumber accepts any Unicode numeric character, not only 0–9. It
                    // refuses signs, spaces and separators, so "-5", " 5" and "1.5" all return
                    // false on the first such character.
                    if (!Char.IsNumber(c))
                    {
                        blResult = false;
                        break;
                    }
                }
            }
            return blResult;
        }

        /// <summary>
        /// The structs below are plain value holders, one for each symbology or option. The viewers
        /// show their b fields as Enable/Disable rows and their n fields as numeric rows. Because
        /// these are structs, a copy taken into a local variable does not write back to the
        /// original.
        /// </summary>
        public struct AZTEC
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
            public bool bAppend;
        }

        public struct BEEPER
        {
            public bool bRead;
            public bool bDuration;
            public int nVolume;
            public int nPitchOfGoodRead;
            public int nPitchOfError;
            public int nNumberOfGoodRead;
            public int nNumberOfError;
            public bool bLED;
            public int nGoodReadDelay;
            public int nUserSpecDelay;
        }

        public struct CODABAR
        {
            public bool bRead;
            public bool bTransmit;
            public int nMaximum;
            public int nMinimum;
            public int nCheck;
            public int nConcatenation;
        }

        public struct CODABLOCKA
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
        }

        public struct CODABLOCKF
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
        }

        public struct CODE128
        {
            public bool bRead;
            public bool bISBT;
            public int nMinimum;
            public int nMaximum;
        }

        public struct CODE2OF5
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
        }

        public struct CODE39
        {
            public bool bRead;
            public bool bTransmit;
            public int nCheck;
            public bool bAppend;
            public bool bFull;
            public bool bCode32;
            public int nMaximum;
            public int nMinimum;
        }

        public struct CODE93
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
        }

        public struct DATAMATRIX
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
            public bool bAppend;
        }

        public struct DELAY
        {
            public int nCharacter;
            public int nFunction;
            public int nMessage;
            public int nUserSpec;
        }

        public struct EAN13
        {
            public bool bRead;
            public bool bCheck;
            public bool b2Digit;
            public bool b5Digit;
            public bool bRequired;
            public bool bSeparator;
            public bool bISBN;
        }

        public struct EAN8
        {
            public bool bRead;
            public bool bCheck;
            public bool b2Digit;
            public bool b5Digit;
            public bool bRequired;
            public bool bSeparator;
        }

        public struct FIRMWAREINFO
        {
            public string strDecoderRev;
            public string strScanDriverRev;
            public string strSoftwareRev;
        }

        public struct FUNCTIONCODE
        {
            public bool bRead;
        }

        public struct GS1128
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
        }

        /// <summary>
        /// The GS1 DataBar viewer uses this struct. It keeps nMinimum at 4 or more, nMaximum at 74
        /// or less, and the minimum no greater than the maximum.
        /// </summary>
        public struct GS1DATABAR
        {
            public bool bOmnid;
            public bool bLimited;
            public bool bExpanded;
            public int nMaximum;
            public int nMinimum;
        }

        public struct HANDSFREETIMEOUT
        {
            public int nTimeout;
        }

        public struct IATA2OF5
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
        }

        public struct INTERLEAVED2OF5
        {
            public bool bRead;
            public int nCheck;
            public int nMaximum;
            public int nMinimum;
        }

        public struct MATRIX20F5EUR
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
        }

        public struct MAXICODE
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
        }

        public struct MICROPDF417
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
        }

        public struct MSI
        {
            public bool bRead;
            public int nCheck;
            public int nMaximum;
            public int nMinimum;
        }

        public struct PDF417
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
        }

        public struct POWERUPBEEPER
        {
            public bool bRead;
        }

        public struct PREFIX
        {
            public string[] strBarcodeType;
            public string[] strPrefix;
        }

        public struct PRESENTATION
        {
            public bool bRead;
            public int nSensitivity;
        }

        public struct QR
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
            public bool bAppend;
        }

        public struct REREADDELAY
        {
            public int nDelay;
        }

        public struct SUFFIX
        {
            public string[] strBarcodeType;
            public string[] strSuffix;
        }

        public struct TRIGGER
        {
            public bool bRead;
        }

        public struct UPCA
        {
            public bool bRead;
            public bool bCheck;
            public bool bNumber;
            public bool b2Digit;
            public bool b5Digit;
            public bool bRequired;
            public bool bSeparator;
            public int nExtended;
        }

        public struct UPCE
        {
            public bool bE0Read;
            public bool bE1Read;
            public bool bExpand;
            public bool bCheck;
            public bool bNumber;
            public bool b2Digit;
            public bool b5Digit;
            public bool bRequired;
            public bool bSeparator;
        }

        public struct USERSPEC
        {
            public int nDelay;
        }

        /// <summary>
        /// Insert the item
        /// </summary>
        /// <param name="nItem">Index of the item</param>
        /// <param name="strName">Name of the item</param>
        /// <param name="bOption">Value of the item</param>
        public static void InsertItem(ListView listViewData, int nItem, string strName, bool bOption)
        {
            // Insert places the row at position nItem, so nItem can be at most the current row
            // count. The viewers clear the list and insert 0, 1, 2 and so on in order, which keeps
            // each index equal to the count. The next line then reads back the row just inserted.
            listViewData.Items.Insert(nItem, strName);
            if (bOption)
            {
                strValue = "Enable";
            }
            else
            {
                strValue = "Disable";
            }
            // The added subitem fills the Data column. "Enable" and "Disable" are the exact
            // strings GetBool expects when the edited value comes back.
            listViewData.Items[nItem].SubItems.Add(strValue);
        }

        /// <summary>
        /// Insert the item
        /// </summary>
        /// <param name="nItem">Index of the item</param>
        /// <param name="strName">Name of the item</param>
        /// <param name="nValue">Value of the item</param>
        public static void InsertItem(ListView listViewData, int nItem, string strName, int nValue)
        {
            listViewData.Items.Insert(nItem, strName);
            // The number's text is what the edit dialog later opens with, and it is what CheckMin
            // or CheckMax parse if the user confirms it unchanged.
            listViewData.Items[nItem].SubItems.Add(nValue.ToString());
        }

        /// <summary>
        /// Insert the item
        /// </summary>
        /// <param name="nItem">Index of the item</param>
        /// <param name="strName">Name of the item</param>
        /// <param name="strValue">Value of the item</param>
        public static void InsertItem(ListView listViewData, int nItem, string strName, string strValue)
        {
            // Here strValue is the parameter, not the static field, so the field keeps whatever
            // the bool overload last wrote.
            listViewData.Items.Insert(nItem, strName);
            listViewData.Items[nItem].SubItems.Add(strValue);
        }

        /// <summary>
        /// Enable/Disable text to bool
        /// </summary>
        public static bool GetBool(string strTemp)
        {
            // This is an exact, case-sensitive match. Only "Enable" gives true; "enable",
            // "Disable", empty text and null all give false.
            if (strTemp == "Enable")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Max Length
        /// </summary>
        public static int CheckMax(string strTemp, int nMax, int nMin, int nSrc)
        {
            // nMax is the fixed ceiling, nMin is the current minimum length, and nSrc is the
            // current maximum, which is returned unchanged when the input is refused, also when
            // the conversion throws, such as for a digit string too long for an int.
            int nval = nMax;
            try
            {
                // The checks run in this order: digits only, then not below the minimum, then not
                // above the ceiling. Each failure shows one message and keeps nSrc.
                if (!IsNum(strTemp))
                {
                    MessageBox.Show("Please input decimal int value.", "Error");
                    return nSrc;
                }
                nval = Convert.ToInt32(strTemp);

                // For example, the GS1 DataBar viewer passes minimum 4 and ceiling 74. "3" is
                // refused here, "80" is refused below, and "50" is returned. A value equal to
                // either bound is accepted.
                if (nval < nMin)
                {
                    MessageBox.Show("Max.code length >= Min.code length", "Error");
                    return nSrc;
                }

                if (nval > nMax)
                {
                    MessageBox.Show("Max.code length is " + nMax.ToString(), "Error");
                    return nSrc;
                }
            }
            catch
            {
                MessageBox.Show("Please input decimal int value.", "Error");
                return nSrc;
            }
            return nval;
        }


        /// <summary>
        /// Min Length
        /// </summary>
        public static int CheckMin(string strTemp, int nMax, int nMin, int nSrc)
        {
            // This mirrors CheckMax. nMax is the current maximum length, nMin is the fixed floor,
            // and nSrc is the current minimum, kept when the input is refused. A conversion
            // exception also keeps nSrc.
            int nval = nMin;
            try
            {
                if (!IsNum(strTemp))
                {
                    MessageBox.Show("Please input decimal int value.", "Error");
                    return nSrc;
                }
                nval = Convert.ToInt32(strTemp);

                // For example, the Code 93 viewer passes maximum 80 and floor 0. "90" is refused
                // here and "20" is returned. A minimum equal to the maximum is allowed.
                if (nval > nMax)
                {
                    MessageBox.Show("Min.code length <= Max.code length", "Error");
                    return nSrc;
                }

                // IsNum refuses a minus sign, so this branch can only fire when the floor is above
                // 0, such as the 4 that the GS1 DataBar viewer passes.
                if (nval < nMin)
                {
                    MessageBox.Show("Min.code length is " + nMin.ToString(), "Error");
                    return nSrc;
                }
            }
            catch
            {
                MessageBox.Show("Please input decimal int value.", "Error");
                return nSrc;
            }
            return nval;
        }

        /// <summary>
        /// Value
        /// </summary>
        public static int CheckValue(string strTemp, int nMax, int nMin, int nSrc)
        {
            // This is an inclusive range check where both bounds are fixed. As in CheckMax, a
            // conversion exception keeps nSrc.
            int nval = 0;
            try
            {
                if (!IsNum(strTemp))
                {
                    MessageBox.Show("Please input decimal int value.", "Error");
                    return nSrc;
                }
                nval = Convert.ToInt32(strTemp);

                // For example, with nMin 1 and nMax 10, "11" and "0" both keep nSrc, while "10"
                // and "1" are returned.
                if (nval > nMax)
                {
                    MessageBox.Show("Maximum is " + nMax.ToString(), "Error");
                    return nSrc;
                }

                if (nval < nMin)
                {
                    MessageBox.Show("Minimum is " + nMin.ToString(), "Error");
                    return nSrc;
                }
            }
            catch
            {
                MessageBox.Show("Please input decimal int value.", "Error");
                return nSrc;
            }
            return nval;
        }

        /// <summary>
        /// Get CodeID for byte array
        /// </summary>
        /// <param name="strSymbology"></param>
        /// <returns></returns>
        public static string GetCodeID(string strSymbology)
        {
            // strReturn starts as null, so a name that matches none of the branches below returns
            // null.
            string strReturn = null;

            // Names are compared exactly and case-sensitively. The results are two-character
            // strings such as "6A" or "99", returned as text and not parsed. One combined name
            // string covers the Straight 2 of 5 Industrial and IATA entry.
            if (strSymbology == "Code 39")
                strReturn = "62";
            else if (strSymbology == "UPC-A")
                strReturn = "63";
            else if (strSymbology == "UPC-E")
                strReturn = "45";
            else if (strSymbology == "Interleaved 2 of 5")
                strReturn = "65";
            else if (strSymbology == "Code 93")
                strReturn = "69";
            else if (strSymbology == "Straight 2 of 5 Industrial/Straight 2 of 5 IATA")
                strReturn = "66";
            else if (strSymbology == "Code 128")
                strReturn = "6A";
            else if (strSymbology == "GS1-128")
                strReturn = "49";
            else if (strSymbology == "Matrix 2 of 5")
                strReturn = "6D";
            else if (strSymbology == "EAN/JAN-13")
                strReturn = "64";
            else if (strSymbology == "EAN/JAN-8")
                strReturn = "44";
            else if (strSymbology == "GS1 DataBar Code")
                strReturn = "79";
            else if (strSymbology == "Codabar")
                strReturn = "61";
            else if (strSymbology == "MSI")
                strReturn = "67";
            else if (strSymbology == "Codablock A")
                strReturn = "56";
            else if (strSymbology == "Codablock F")
                strReturn = "71";
            else if (strSymbology == "PDF417")
                strReturn = "72";
            else if (strSymbology == "MicroPDF417")
                strReturn = "52";
            else if (strSymbology == "QR Code")
                strReturn = "73";
            else if (strSymbology == "Datamatrix")
                strReturn = "77";
            else if (strSymbology == "Maxicode")
                strReturn = "78";
            else if (strSymbology == "Aztec Code")
                strReturn = "7A";
            else if (strSymbology == "All Symbologies")
                strReturn = "99";

            return strReturn;
        }
        #endregion //Scan Setting
    }
}
