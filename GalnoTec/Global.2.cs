/*
 * Holds the shared types and helpers behind the settings screens: a BarcodeType numbering, one
 * plain struct of settings per barcode type or device group, and static helpers. Some helpers
 * convert between values and the two-character text fields read from a byte buffer. Others fill
 * ListView rows, and others map localized option labels back to integer codes. The CheckNum,
 * CheckMax and CheckMin validators each report a rejected value in a MessageBox and return the
 * caller's previous value, so the caller can always assign the result. LOCALIZE chooses a resource
 * set from the thread culture once, and every label lookup here and in the viewers goes through
 * LOCALIZE.GET.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace GalnoTec
{
    public class Global
    {
        public static string m_strFile = "Setting.ini";

        /// <summary>
        /// Values run from 0 to 34 with no gaps. Entries 0 to 21 name barcode symbologies, and the
        /// later ones name device, transmission and string settings groups.
        /// </summary>
        public enum BarcodeType
        {
            UPCA              =  0,
            UPCE              =  1,
            EAN13             =  2,
            EAN8              =  3,
            CODE39            =  4,
            INTERLEAVED2OF5   =  5,
            INDUSTRIAL2OF5    =  6,
            MATRIX20F5EUR     =  7,
            CODABAR           =  8,
            CODE128           =  9,
            CODE93            = 10,
            CODE11            = 11,
            MSI               = 12,
            UK                = 13,
            TELEPEN           = 14,
            STANDARD2OF5      = 15,
            CHINAPOST         = 16,
            ITALIAN           = 17,
            PDF417            = 18,
            RSS14             = 19,
            RSSLIMITED        = 20,
            RSSEXPANDED       = 21,
            KEYBOARD          = 22,
            RS232             = 23,
            SCAN              = 24,
            BEEP              = 25,
            TRANSMISSION      = 26,
            STRING_PRFEIX     = 27,
            STRING_SUFFIX     = 28,
            STRING_PREAMBLE   = 29,
            STRING_PROSTAMBLE = 30,
            STRING_INSERT1    = 31,
            STRING_INSERT2    = 32,
            STRING_INSERT3    = 33,
            STRING_INSERT4    = 34,
        }


        /// <summary>
        /// One static scratch slot used by the bool InsertItem overload. It is shared by every
        /// caller of that overload, and the string overload's parameter of the same name hides it.
        /// </summary>
        private static string strValue = null;

        public struct UPCA
        {
            public bool bRead;
            public bool bVerCheckSum;
            public bool bTranCheckSum;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
            public int nSupplementDigits;
            public bool bTruncateLeadingZero;
        }

        public struct UPCE
        {
            public bool bRead;
            public bool bVerCheckSum;
            public bool bTranCheckSum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
            public int nSupplementDigits;
            public bool bTruncateLeadingZero;
            public bool bExpansion;
        }

        public struct EAN13
        {
            public bool bRead;
            public bool bVerCheckSum;
            public bool bTranCheckSum;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
            public int nSupplementDigits;
            public bool bConversion;
        }

        public struct EAN8
        {
            public bool bRead;
            public bool bVerCheckSum;
            public bool bTranCheckSum;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
            public int nSupplementDigits;
            public bool bTruncateLeadingZero;
            public bool bExpansion;
        }

        public struct CODE39
        {
            public bool bRead;
            public bool bVerCheckSum;
            public bool bTranCheckSum;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
            public bool bFormat;
            public bool bAppend;
            public bool bTransmission;
        }

        public struct INTERLEAVED2OF5
        {
            public bool bRead;
            public bool bVerCheckSum;
            public bool bTranCheckSum;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
        }

        public struct INDUSTRIAL2OF5
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
        }

        public struct MATRIX20F5EUR
        {
            public bool bRead;
            public bool bVerCheckSum;
            public bool bTranCheckSum;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
        }

        public struct CODABAR
        {
            public bool bRead;
            public bool bVerCheckSum;
            public bool bTranCheckSum;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
            public int nStartorEndType;
            public bool bStartorEndTran;
        }

        public struct CODE128
        {
            public bool bRead;
            public bool bVerCheckSum;
            public bool bTranCheckSum;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
            public bool bFormat;
            public bool bAppend;
            public string strUCCorEAN128ID;
            public string strField;
        }

        public struct CODE93
        {
            public bool bRead;
            public bool bVerCheckSum;
            public bool bTranCheckSum;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
        }

        /// <summary>
        /// Unlike most of the symbology structs, nVerCheckSum is an int here. It holds the 0, 1 or
        /// 2 codes produced by GetCheckSum, not a bool.
        /// </summary>
        public struct CODE11
        {
            public bool bRead;
            public int nVerCheckSum;
            public bool bTranCheckSum;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
        }

        /// <summary>
        /// nVerCheckSum holds the 0 to 3 codes produced by GetMSICheckSum.
        /// </summary>
        public struct MSI
        {
            public bool bRead;
            public int nVerCheckSum;
            public bool bTranCheckSum;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
        }

        public struct UK
        {
            public bool bRead;
            public bool bVerCheckSum;
            public bool bTranCheckSum;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
        }

        public struct TELEPEN
        {
            public bool bRead;
            public bool bVerCheckSum;
            public bool bTranCheckSum;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
            public bool bFormat;
        }

        public struct STANDARD2OF5
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
        }

        public struct CHINAPOST
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
        }

        public struct ITALIAN
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
            public bool bLeadingA;
        }

        public struct PDF417
        {
            public bool bRead;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
            public bool bTransmit;
        }

        public struct RSS14
        {
            public bool bRead;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
            public bool bEmulation;
        }

        public struct RSSLIMITED
        {
            public bool bRead;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
            public bool bEmulation;
        }

        public struct RSSEXPANDED
        {
            public bool bRead;
            public int nMaximum;
            public int nMinimum;
            public int nTruncateLeading;
            public int nTruncateEnding;
            public string strCodeID;
            public int nInsertGroup;
            public bool bEmulation;
        }

        public struct KEYBOARD
        {
            public int nType;
            public int nLayout;
            public int nSpeed ;
            public bool bFunKey;
            public int nNumKey;
            public bool bCapslock;
            public bool bPowon;
            public int nCharacterDelay;
            public int nBlockTranDelay;
        }

        public struct RS232
        {
            public int nFlowCtrl;
            public int nCharacterDelay;
            public int nBlockTranDelay;
            public int nResponseDelay;
            public int nBaudrate;
            public int nParity;
            public int nDatabit;
            public int nStopbit;
        }

        public struct SCAN
        {
            public int nScanMode;
            public int nStandby;
            public int nDelay;
            public int nConfim;
            public bool bMultiScan;
            public int nMin;
            public int nMax;
            public bool bInvert;
            public bool bCTSTigger;
            public int nPosition;
        }

        public struct BEEP
        {
            public bool bPowOnAlert;
            public bool bLED;
            public bool bBuzzer;
            public int nBeeploudness;
            public int nToneFreq;
            public int nToneDuration;
        }

        public struct TRANSMISSION
        {
            public bool bPreamble;
            public bool bPostamble;
            public int nInsert1;
            public int nInsert2;
            public int nInsert3;
            public int nInsert4;
            public int nCodeIDPosition;
            public int nCodeIDTransmission;
            public bool bCodeLengthTran;
            public bool bCodeNameTran;
            public int nConversion;
        }

        public struct STRINGSETTING
        {
            public string strPrefix;
            public string strSuffix;
            public string strPreamble;
            public string strPostamble;
            public string strInsert1;
            public string strInsert2;
            public string strInsert3;
            public string strInsert4;
        }

        /***************************************
         * 字符→ASCII
         * string character    字符
         ***************************************/
        public static int StringToASCII(string character)
        {
            try
            {
                // Empty or null input gives 0 instead of throwing.
                if ("" == character || null == character)
                {
                    return 0;
                }

                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                // Only the first character is encoded. ASCIIEncoding turns a non-ASCII character
                // into '?', so its code comes back as 63. For example, "A" gives 65 and "AB" also
                // gives 65.
                int intAsciiCode = asciiEncoding.GetBytes(character)[0];

                return intAsciiCode;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        public static string ASCIIToString(int asciiCode)
        {
            try
            {
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                // In the default unchecked context the cast keeps only the low byte, so 321
                // becomes 65 and returns "A".
                byte[] byteArray = new byte[] { (byte)asciiCode };
                string strCharacter = asciiEncoding.GetString(byteArray);
                return strCharacter;

            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Normalises a decimal ASCII code held as text. Text that does not parse as an int,
        /// including values past the Int32 range, becomes "0", and so does a parsed value above
        /// 127 or below 0. Any other input is returned as typed, e.g. "65" stays "65".
        /// </summary>
        public static void CheckASCII(string strASCII, out string strOut)
        {
            try
            {
                int.Parse(strASCII);
            }
            catch
            {
                strASCII = Convert.ToString(0);
            }

            // After the catch above, strASCII always parses, so these conversions cannot throw.
            if (Convert.ToInt32(strASCII) > 127 || Convert.ToInt32(strASCII) < 0)
            {
                strOut ="0";
                return;
            }
					

			strOut = strASCII;
            return;
        }

        /***************************************
         * 数字→字符型
         * int nDigit    数字
         ***************************************/
        public static string IntToString(int nDigit)
        {
            // Pads values below 10 with a leading "0" to give the two-character form read back by
            // StringToInt. For example, 7 gives "07" and 12 gives "12".
            if (nDigit < 10)
            {
                return "0"+nDigit.ToString();
            }

            return nDigit.ToString();
        }

        /***************************************
         * bool→字符型01/00
         * bool bValue   bool数据
         ***************************************/
        public static string BoolToString(bool bValue)
        {
            // Produces the two-character "01"/"00" form that StringToBool reads.
            if (bValue)
            {
                return "01";
            }
            return "00";
        }

        /***************************************
         * 字符型01/00→bool
         * byte[] szBarcode   字符数据
         * int nStart         起始位置
         ***************************************/
        public static bool StringToBool(byte[] szBarcode, int nStart)
        {
            try
            {
                char[] tempChar = new char[8];

                // Reads exactly two bytes starting at nStart; the 8-element array above is
                // replaced by the two-element result. A start index that leaves fewer than two
                // bytes makes GetChars throw, and the exception is rethrown.
                tempChar = System.Text.Encoding.ASCII.GetChars(szBarcode, nStart, 2);

                string strRead = new string(tempChar);

                int nRead = Convert.ToInt32(strRead);

                // Only the value 1 counts as true. "01" gives true, while "00" and "02" give
                // false, and non-numeric text throws FormatException from Convert.ToInt32.
                if (nRead == 1)
                {
                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /***************************************
         * 字符型→数字
         * byte[] szBarcode   字符数据
         * int nStart         起始位置
         ***************************************/
        public static int StringToInt(byte[] szBarcode, int nStart)
        {
            try
            {
                char[] tempChar = new char[8];

                // Reads a two-character decimal field, so results range from 0 to 99. For example,
                // bytes "15" give 15.
                tempChar = System.Text.Encoding.ASCII.GetChars(szBarcode, nStart, 2);

                string strRead = new string(tempChar);
                return Convert.ToInt32(strRead);
            }
            catch (Exception e)
            {
                throw  e;
            }
                     

        }

        public static double StringToX(byte[] szBarcode, int nStart)
        {
            try
            {
                char[] tempChar = new char[8];

                tempChar = System.Text.Encoding.ASCII.GetChars(szBarcode, nStart, 2);

                string strRead = new string(tempChar);
                // Parses the two characters as hexadecimal and widens the result to double. For
                // example, "1F" gives 31.0 and "FF" gives 255.0.
                double result = Int32.Parse(strRead, System.Globalization.NumberStyles.AllowHexSpecifier);
                return result;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        public static string GetValue(string strValue, int nStart)
        {
			try{
				byte[] szBarcode = new byte[256];
				char[] tempChar = new char[4];
				string strResult = null;

				// Returns the single character at nStart as a one-character string. Empty input,
				// or an nStart at or past the string's length, gives null. For example, ("ABC", 1)
				// gives "B" and ("ABC", 3) gives null.
				if ("" != strValue)
				{
					szBarcode = System.Text.Encoding.ASCII.GetBytes(strValue);
					
					if ((nStart < strValue.Length) && (0 != szBarcode[nStart].CompareTo(null)))
					{
						tempChar = System.Text.Encoding.ASCII.GetChars(szBarcode, nStart, 1);
						strResult = new string(tempChar);
					}
				}
				return strResult;
			}
			catch(Exception e)
			{
				throw e;
			}
            

        }
		
		/// <summary>
		/// True only when every character is an ASCII digit 0 to 9. Empty text is false, and a sign or
		/// decimal point makes it false, so negative and fractional input is refused before
		/// Convert.ToInt32 in the Check methods. Null throws NullReferenceException at ToCharArray.
		/// </summary>
		public static bool IsNum(string str)
        {
            bool bNum = true;
			try
			{
				if (str == "")
				{
					bNum = false;
				}
				else
				{
					char[] c = str.ToCharArray();
					foreach (char ch in c)
					{
						if (ch < '0' || ch > '9')
						{
							bNum = false;
							break;
						}
					}
				}
			}
			catch(Exception e)
			{
				throw e;
			}

            return bNum;
			
        }

        public static void InsertItem(ListView listViewData, int nItem, string strName, bool bOption)
        {
            // Items.Insert needs nItem to be no greater than the current item count, so callers
            // fill rows in ascending order. Each overload adds the value as the row's second
            // column.
            listViewData.Items.Insert(nItem, strName);
            if (bOption)
            {
                // The localized Enable/Disable labels written here are the exact strings GetBool
                // compares against when reading a row back.
                strValue = LOCALIZE.GET("Enable");
            }
            else
            {
                strValue = LOCALIZE.GET("Disable");
            }

            listViewData.Items[nItem].SubItems.Add(strValue);
        }

        public static void InsertItem(ListView listViewData, int nItem, string strName, int nValue)
        {
            try
            {
                listViewData.Items.Insert(nItem, strName);
                // Integers are shown as plain decimal text with no padding.
                listViewData.Items[nItem].SubItems.Add(nValue.ToString());
            }
            catch(Exception e)
            {
                throw e;
            }

        }

        public static void InsertItem(ListView listViewData, int nItem, string strName, string strValue)
        {
            try
            {
                listViewData.Items.Insert(nItem, strName);
                listViewData.Items[nItem].SubItems.Add(strValue);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        public static bool GetBool(string strTemp)
        {
            // Only an exact match with the localized "Enable" label gives true. Any other text,
            // including a label from a different culture, gives false.
            if (strTemp == LOCALIZE.GET("Enable"))
            {
                return true;
            }
            return false;
        }

        public static int GetCheckSum(string strTemp)
        {
            // Disable maps to 0 and OneDigit to 1, and any other text falls through to 2. This is
            // the reverse of the CODE11 checksum display.
            if (strTemp == LOCALIZE.GET("Disable"))
            {
                return 0;
            }
            else if (strTemp == LOCALIZE.GET("OneDigit"))
            {
                return 1;
            }
            return 2;
        }


        public static int GetMSICheckSum(string strTemp)
        {
            if (strTemp == LOCALIZE.GET("Disable"))
            {
                return 0;
            }
            else if (strTemp == "Mod 10")
            {
                return 1;
            }
            else if (strTemp == "Mod 10/10")
            {
                return 2;
            }
            return 3;
        }

        public static int GetCaseConversion(string strTemp)
        {
            // Uppercase maps to 1 and Lowercase to 2; anything else, including an unlocalized
            // label, maps to 0.
            if (strTemp == LOCALIZE.GET("Uppercase"))
            {
                return 1;
            }
            else if (strTemp == LOCALIZE.GET("Lowercase"))
            {
                return 2;
            }
            return 0;
        }

        public static int GetCodeIDTransmission(string strTemp)
        {
            // ProprietaryID maps to 1 and AIMID to 2; any other text maps to 0.
            if (strTemp == LOCALIZE.GET("ProprietaryID"))
            {
                return 1;
            }
            else if (strTemp == LOCALIZE.GET("AIMID"))
            {
                return 2;
            }
            return 0;

        }

        public static int GetCodeIDPosition(string strTemp)
        {
            // Only the "Beforecodedata" label maps to 0; any other text maps to 1.
            if (strTemp == LOCALIZE.GET("Beforecodedata"))
            {
                return 0;
            }
            return 1;
        }

        public static int GetSupplementDigits(string strTemp)
        {
            // Maps the labels None, TwoDigits, FiveDigits and UCCandEAN128 to 0 through 3 in that
            // order, and any unmatched text to 4.
            if (strTemp == LOCALIZE.GET("None"))
            {
                return 0;
            }
            else if (strTemp == LOCALIZE.GET("TwoDigits"))
            {
                return 1;
            }
            else if (strTemp == LOCALIZE.GET("FiveDigits"))
            {
                return 2;
            }
            else if (strTemp == LOCALIZE.GET("UCCandEAN128"))
            {
                return 3;
            }
            return 4;
        }

        public static int CheckNum(string strTemp, string strMax, string strMin, int nMax, int nMin, int nSrc)
        {
            string strError;
            int nTemp;
            try
            {
                // The digit-only check comes before Convert.ToInt32, so signs, spaces and empty
                // text are rejected with a message and never reach the conversion. A digit string
                // past the Int32 range still passes IsNum, and Convert.ToInt32 then throws
                // OverflowException, which is rethrown.
                if( !IsNum( strTemp ) )
                {
                    strError = "Please input decimal int value.";
                    MessageBox.Show(strError, "Error");
                    return nSrc;
                }

                nTemp = Convert.ToInt32(strTemp);

                // The upper bound is tested before the lower one, and the bound is appended to the
                // caller's message prefix. For example, ("20", "Truncate leading max is ", ...,
                // 15, 0, 3) shows "Truncate leading max is 15" and returns 3.
                if (nTemp > nMax)
                {
                    strMax += nMax.ToString();
                    MessageBox.Show(strMax, "Error");
                    return nSrc;
                }
                else if (nTemp < nMin)
                {
                    strMin += nMin.ToString();
                    MessageBox.Show(strMin, "Error");
                    return nSrc;
                }
                // Both bounds are inclusive, so a value equal to nMax or nMin is accepted.
                return nTemp;
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        public static int CheckMax(string strTemp, int nMax, int nMin, int nSrc)
        {
            string strError;
            int nTemp;
            try
            {
                if( !IsNum( strTemp ) )
                {
                    strError = "Please input decimal int value.";
                    MessageBox.Show(strError, "Error");
                    return nSrc;
                }

                nTemp = Convert.ToInt32(strTemp);

                // For a maximum length, nMin is the current minimum length, so this check keeps
                // max at or above min. It runs before the nMax test. Both messages are fixed text
                // that does not use nMax or nMin. For example, ("70", 64, 4, 20) shows the
                // length-64 message and returns 20.
                if (nTemp < nMin)
                {
                    MessageBox.Show("Max.code length >= Min.code length", "Error");
                    return nSrc;
                }
                else if (nTemp > nMax)
                {
                    MessageBox.Show("Max.code length is 64.", "Error");
                    return nSrc;
                }
                return nTemp;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static int CheckMin(string strTemp, int nMax, int nMin, int nSrc)
        {
            string strError;
            int nTemp;
            try
            {
                if( !IsNum( strTemp ) )
                {
                    strError = "Please input decimal int value.";
                    MessageBox.Show(strError, "Error");
                    return nSrc;
                }

                nTemp = Convert.ToInt32(strTemp);

                // For a minimum length, nMax is the current maximum length, so this check keeps
                // min at or below max. For example, ("30", 20, 0, 5) shows the first message and
                // returns 5.
                if (nTemp > nMax)
                {
                    MessageBox.Show("Min.code length <= Max.code length", "Error");
                    return nSrc;
                }
                else if (nTemp < nMin)
                {
                    MessageBox.Show("Min.code length is 0.", "Error");
                    return nSrc;
                }
                return nTemp;
            }
            catch(Exception e)
            {
                throw e;
            }
        }



    }

    public class LOCALIZE
    {
        static private System.Resources.ResourceManager Resource;

        /// <summary>
        /// Runs once, on the first use of LOCALIZE, and fixes the resource set from the thread
        /// culture at that moment. A later change to the culture does not switch languages. zh-CN
        /// and zh-TW get their own resource names, and every other culture gets the base set.
        /// </summary>
        static LOCALIZE()
        {
            string currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;

            if (currentCulture == "zh-CN")
            {
                LOCALIZE.Resource = new System.Resources.ResourceManager("GalnoTec.Language.ch-CHS", System.Reflection.Assembly.GetExecutingAssembly());
            }
            else if (currentCulture == "zh-TW")
            {
                LOCALIZE.Resource = new System.Resources.ResourceManager("GalnoTec.Language.ch-CHT", System.Reflection.Assembly.GetExecutingAssembly());
            }
            else
            {
                LOCALIZE.Resource = new System.Resources.ResourceManager("GalnoTec.Language", System.Reflection.Assembly.GetExecutingAssembly());
            }
        }

        static public string GET(string id)
        {
            try
            {
                // ResourceManager.GetString returns null for an unknown key. Only a thrown lookup
                // failure becomes an empty string here, so callers comparing labels can receive
                // either value.
                return LOCALIZE.Resource.GetString(id);
            }
            catch
            {
                return "";
            }
        }
    }

}
