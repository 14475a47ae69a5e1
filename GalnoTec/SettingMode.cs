/*
 * Holds the scanner configuration in shared static structures, one per symbology and one per
 * feature group, and converts one group at a time to and from an ASCII command buffer. InitSetting
 * loads default values into every structure. ModifySetting picks the group named by
 * SettingControl.m_barcodeType and rebuilds the buffer as a type code followed by fixed fields,
 * logging the text in strInfo. UpdateSetting does the reverse: it chooses a group from the
 * buffer's first characters and decodes fields at fixed offsets. The BarcodeSetting property links
 * them, since setting it stores raw bytes for UpdateSetting and reading it runs ModifySetting
 * first.
 */
using System;

namespace GalnoTec
{
    public class SettingMode
    {
        /// <summary>
        /// Text log of the buffers ModifySetting builds, one line each, made of a group label, a
        /// colon, the command text and CRLF. The UPCA branch overwrites it and every other branch
        /// appends, so the log grows across calls until a UPCA build starts it again. The field
        /// begins as null, and C# string concatenation treats null as empty, so the first append
        /// gives just the new line.
        /// </summary>
        public String strInfo;

        # region All Barcodes Setting Struct

        /// <summary>
        /// Barcode data structure - UPCA
        /// </summary>
        public static Global.UPCA m_UPCA;
        /// <summary>
        /// Barcode data structure - UPCE
        /// </summary>
        public static Global.UPCE m_UPCE;
        /// <summary>
        /// Barcode data structure - EAN13
        /// </summary>
        public static Global.EAN13 m_EAN13;
        /// <summary>
        /// Barcode data structure - EAN8
        /// </summary>
        public static Global.EAN8 m_EAN8;
        /// <summary>
        /// Barcode data structure - CODE39
        /// </summary>
        public static Global.CODE39 m_CODE39;
        /// <summary>
        /// Barcode data structure - INTERLEAVED2OF5
        /// </summary>
        public static Global.INTERLEAVED2OF5 m_INTERLEAVED2OF5;
        /// <summary>
        /// Barcode data structure - INDUSTRIAL2OF5
        /// </summary>
        public static Global.INDUSTRIAL2OF5 m_INDUSTRIAL20F5;
        /// <summary>
        /// Barcode data structure - MATRIX2OF5
        /// </summary>
        public static Global.MATRIX20F5EUR m_MATRIX20F5EUR;
        /// <summary>
        /// Barcode data structure - CODABAR
        /// </summary>
        public static Global.CODABAR m_CODABAR;
        /// <summary>
        /// Barcode data structure - CODE128
        /// </summary>
        public static Global.CODE128 m_CODE128;
        /// <summary>
        /// Barcode data structure - CODE93
        /// </summary>
        public static Global.CODE93 m_CODE93;
        /// <summary>
        /// Barcode data structure - CODE11
        /// </summary>
        public static Global.CODE11 m_CODE11;
        /// <summary>
        /// Barcode data structure - MSI
        /// </summary>
        public static Global.MSI m_MSI;
        /// <summary>
        /// Barcode data structure - UK
        /// </summary>
        public static Global.UK m_UK;
        /// <summary>
        /// Barcode data structure - TELEPEN
        /// </summary>
        public static Global.TELEPEN m_TELEPEN;
        /// <summary>
        /// Barcode data structure - STANDARD2OF5
        /// </summary>
        public static Global.STANDARD2OF5 m_STANDARD2OF5;
        /// <summary>
        /// Barcode data structure - CHINAPOST
        /// </summary>
        public static Global.CHINAPOST m_CHINAPOST;
        /// <summary>
        /// Barcode data structure - ITALIAN
        /// </summary>
        public static Global.ITALIAN m_ITALIAN;
        /// <summary>
        /// Barcode data structure - PDF417
        /// </summary>
        public static Global.PDF417 m_PDF417;
        /// <summary>
        /// Barcode data structure - RSS14
        /// </summary>
        public static Global.RSS14 m_RSS14;
        /// <summary>
        /// Barcode data structure - RSSLIMITED
        /// </summary>
        public static Global.RSSLIMITED m_RSSLIMITED;
        /// <summary>
        /// Barcode data structure - RSSEXPANDED
        /// </summary>
        public static Global.RSSEXPANDED m_RSSEXPANDED;

        /// <summary>
        /// KeyBoard data structure
        /// </summary>
        public static Global.KEYBOARD m_KEYBOARD;

        /// <summary>
        /// RS232 data structure
        /// </summary>
        public static Global.RS232 m_RS232;

        /// <summary>
        /// Scan data structure
        /// </summary>
        public static Global.SCAN m_SCAN;


        /// <summary>
        /// BEEP data structure
        /// </summary>
        public static Global.BEEP m_BEEP;

        /// <summary>
        /// Transmission data structure
        /// </summary>
        public static Global.TRANSMISSION m_TRANSMISSION;

        /// <summary>
        /// String setting data structure
        /// </summary>
        public static Global.STRINGSETTING m_STRINGSETTING;

        #endregion

        /// <summary>
        /// Byte array for all setting
        /// </summary>
        private byte[] m_BarcodeSetting = new byte[256];

        // Scanner port, counted from zero (Com1 is 0).
        public int Port;


        /// <summary>
        /// SettingMode
        /// </summary>
        public SettingMode()
        {
        }

        /// <summary>
        /// Initialize setting
        /// </summary>
        public void InitSetting()
        {
            #region Barcode setting

            #region UPCA
            // Defaults for UPCA. InitSetting writes only to the static structures, so calling it
            // on any instance resets the values that every instance sees. It leaves
            // m_BarcodeSetting alone, so no encoded group reflects these defaults until
            // BarcodeSetting is read or ModifySetting runs. The UPCA maximum 64 and minimum 1 are
            // sent unchanged in slots 7 and 9 of the "N" record.
            m_UPCA.bRead = true;
            m_UPCA.bVerCheckSum = true;
            m_UPCA.bTranCheckSum = true;
            m_UPCA.nMaximum = 64;
            m_UPCA.nMinimum = 1;
            m_UPCA.nTruncateLeading = 0;
            m_UPCA.nTruncateEnding = 0;
            // Each code ID is kept as a string and ModifySetting sends it as
            // StringToASCII(...).ToString("X2"). If StringToASCII yields 65 for this value, the
            // field sent is "41". UpdateSetting turns the hex back into a character with
            // StringToX, Convert.ToInt32 and ASCIIToString.
            m_UPCA.strCodeID = "A";
            m_UPCA.nInsertGroup = 0;
            m_UPCA.nSupplementDigits = 0;
            m_UPCA.bTruncateLeadingZero = true;
            #endregion

            #region UPCE

            // UPCE defaults set no maximum or minimum length. ModifySetting writes the constants
            // 64 and 1 in those slots and UpdateSetting skips offsets 7 and 9 for UPCE, so the
            // structure has no way to change those two values.
            m_UPCE.bRead = true;
            m_UPCE.bVerCheckSum = true;
            m_UPCE.bTranCheckSum = true;
            m_UPCE.nTruncateLeading = 0;
            m_UPCE.nTruncateEnding = 0;
            m_UPCE.strCodeID = "E";
            m_UPCE.nInsertGroup = 0;
            m_UPCE.nSupplementDigits = 0;
            // UPCE starts with leading-zero truncation off, unlike UPCA above. Its expansion flag
            // is the last field of the "O" record, at offset 25.
            m_UPCE.bTruncateLeadingZero = false;
            m_UPCE.bExpansion = false;

            #endregion

            #region EAN13
            // EAN13 defaults. EAN13 has a conversion flag in place of the truncate-leading-zero
            // flag. ModifySetting sends a zero at slot 23 and the conversion flag at slot 25, and
            // UpdateSetting reads only the flag, from 25.
            m_EAN13.bRead = true;
            m_EAN13.bVerCheckSum = true;
            m_EAN13.bTranCheckSum = true;
            m_EAN13.nMaximum = 64;
            m_EAN13.nMinimum = 1;
            m_EAN13.nTruncateLeading = 0;
            m_EAN13.nTruncateEnding = 0;
            m_EAN13.strCodeID = "F";
            m_EAN13.nInsertGroup = 0;
            m_EAN13.nSupplementDigits = 0;
            m_EAN13.bConversion = false;
            #endregion

            #region EAN8
            // EAN8 defaults follow the UPCA and UPCE pattern, with both checksum flags on, lengths
            // 1 to 64, and no expansion or leading-zero truncation.
            m_EAN8.bRead = true;
            m_EAN8.bVerCheckSum = true;
            m_EAN8.bTranCheckSum = true;
            m_EAN8.nMaximum = 64;
            m_EAN8.nMinimum = 1;
            m_EAN8.nTruncateLeading = 0;
            m_EAN8.nTruncateEnding = 0;
            // EAN8 is the only symbology whose default code ID has two characters. ModifySetting
            // writes the same StringToASCII value of the whole ID into both code-ID slots, 15 and
            // 17. UpdateSetting rebuilds the ID by joining one character decoded from each slot.
            m_EAN8.strCodeID = "FF";
            m_EAN8.nInsertGroup = 0;
            m_EAN8.nSupplementDigits = 0;
            m_EAN8.bTruncateLeadingZero = false;
            m_EAN8.bExpansion = false;

            #endregion

            #region CODE39
            // CODE39 starts enabled with both checksum flags off and a maximum and minimum of 0.
            // Its record also carries format, append and transmission flags, which makes it one
            // slot longer than most. The transmission flag sits at offset 27, after a zero pad at
            // 25.
            m_CODE39.bRead = true;
            m_CODE39.bVerCheckSum = false;
            m_CODE39.bTranCheckSum = false;
            m_CODE39.nMaximum = 0;
            m_CODE39.nMinimum = 0;
            m_CODE39.nTruncateLeading = 0;
            m_CODE39.nTruncateEnding = 0;
            m_CODE39.strCodeID = "*";
            m_CODE39.nInsertGroup = 0;
            m_CODE39.bFormat = false;
            m_CODE39.bAppend = false;
            m_CODE39.bTransmission = false;

            #endregion

            #region INTERLEAVED2OF5
            // INTERLEAVED2OF5 verifies its checksum by default but does not transmit it. Its
            // record ends in three zero slots, 21, 23 and 25, that carry no structure field.
            m_INTERLEAVED2OF5.bRead = true;
            m_INTERLEAVED2OF5.bVerCheckSum = true;
            m_INTERLEAVED2OF5.bTranCheckSum = false;
            m_INTERLEAVED2OF5.nMaximum = 0;
            m_INTERLEAVED2OF5.nMinimum = 0;
            m_INTERLEAVED2OF5.nTruncateLeading = 0;
            m_INTERLEAVED2OF5.nTruncateEnding = 0;
            m_INTERLEAVED2OF5.strCodeID = "i";
            m_INTERLEAVED2OF5.nInsertGroup = 0;
            #endregion

            #region INDUSTRIAL2OF5
            // INDUSTRIAL2OF5 has no checksum fields. ModifySetting fills both checksum slots with
            // zeros, and UpdateSetting reads bRead and then jumps to offset 7. Its default code ID
            // "i" equals the INTERLEAVED2OF5 and STANDARD2OF5 defaults, so with the defaults the
            // ID alone does not tell these three apart.
            m_INDUSTRIAL20F5.bRead = false;
            m_INDUSTRIAL20F5.nMaximum = 0;
            m_INDUSTRIAL20F5.nMinimum = 0;
            m_INDUSTRIAL20F5.nTruncateLeading = 0;
            m_INDUSTRIAL20F5.nTruncateEnding = 0;
            m_INDUSTRIAL20F5.strCodeID = "i";
            m_INDUSTRIAL20F5.nInsertGroup = 0;
            #endregion

            #region MATRIX20F5EUR

            // MATRIX2OF5 is off by default and has code ID "B". It uses the common layout, with
            // zero pads at slots 17, 21, 23 and 25.
            m_MATRIX20F5EUR.bRead = false;
            m_MATRIX20F5EUR.bVerCheckSum = false;
            m_MATRIX20F5EUR.bTranCheckSum = false;
            m_MATRIX20F5EUR.nMaximum = 0;
            m_MATRIX20F5EUR.nMinimum = 0;
            m_MATRIX20F5EUR.nTruncateLeading = 0;
            m_MATRIX20F5EUR.nTruncateEnding = 0;
            m_MATRIX20F5EUR.strCodeID = "B";
            m_MATRIX20F5EUR.nInsertGroup = 0;
            #endregion

            #region CODABAR
            // CODABAR is off by default. It adds a start/end type number in slot 21 and a
            // start/end transmit flag in slot 23, with one zero slot after them.
            m_CODABAR.bRead = false;
            m_CODABAR.bVerCheckSum = false;
            m_CODABAR.bTranCheckSum = false;
            m_CODABAR.nMaximum = 0;
            m_CODABAR.nMinimum = 0;
            m_CODABAR.nTruncateLeading = 0;
            m_CODABAR.nTruncateEnding = 0;
            m_CODABAR.strCodeID = "%";
            m_CODABAR.nInsertGroup = 0;
            m_CODABAR.nStartorEndType = 0;
            m_CODABAR.bStartorEndTran = false;
            #endregion

            #region CODE128
            // CODE128 is read by default with a minimum length of 1 and a maximum of 0. Besides
            // the code ID it keeps two more character settings, strUCCorEAN128ID and strField, in
            // slots 25 and 27, which makes its record one slot longer than most.
            m_CODE128.bRead = true;
            m_CODE128.bVerCheckSum = true;
            m_CODE128.bTranCheckSum = false;
            m_CODE128.nMaximum = 0;
            m_CODE128.nMinimum = 1;
            m_CODE128.nTruncateLeading = 0;
            m_CODE128.nTruncateEnding = 0;
            m_CODE128.strCodeID = "#";
            m_CODE128.nInsertGroup = 0;
            m_CODE128.bFormat = false;
            m_CODE128.bAppend = false;
            // Unlike the other character settings, this ID is sent as IntToString of its character
            // code rather than as X2 hex. UpdateSetting reads it back with StringToInt, so the two
            // encodings must stay paired if either side changes.
            m_CODE128.strUCCorEAN128ID = "";
            m_CODE128.strField = "$";
            #endregion

            #region CODE93
            // CODE93 is off by default but has its verify flag set. Its record uses the common
            // layout and ends in three zero slots.
            m_CODE93.bRead = false;
            m_CODE93.bVerCheckSum = true;
            m_CODE93.bTranCheckSum = false;
            m_CODE93.nMaximum = 0;
            m_CODE93.nMinimum = 0;
            m_CODE93.nTruncateLeading = 0;
            m_CODE93.nTruncateEnding = 0;
            m_CODE93.strCodeID = "&";
            m_CODE93.nInsertGroup = 0;
            #endregion

            #region CODE11
            m_CODE11.bRead = false;
            // CODE11 and MSI keep checksum verification as a number, nVerCheckSum, not a flag. It
            // therefore passes through IntToString and StringToInt instead of the bool helpers,
            // and the default is 1.
            m_CODE11.nVerCheckSum = 1;
            m_CODE11.bTranCheckSum = false;
            m_CODE11.nMaximum = 0;
            m_CODE11.nMinimum = 0;
            m_CODE11.nTruncateLeading = 0;
            m_CODE11.nTruncateEnding = 0;
            m_CODE11.strCodeID = "O";
            m_CODE11.nInsertGroup = 0;
            #endregion

            #region MSI
            // MSI mirrors the CODE11 layout. Its default code ID "@" is the same as the UK default
            // below.
            m_MSI.bRead = false;
            m_MSI.nVerCheckSum = 1;
            m_MSI.bTranCheckSum = false;
            m_MSI.nMaximum = 0;
            m_MSI.nMinimum = 0;
            m_MSI.nTruncateLeading = 0;
            m_MSI.nTruncateEnding = 0;
            m_MSI.strCodeID = "@";
            m_MSI.nInsertGroup = 0;
            #endregion

            #region UK
            // UK defaults use the common layout, with the verify flag on and reading off, and the
            // same code ID as MSI.
            m_UK.bRead = false;
            m_UK.bVerCheckSum = true;
            m_UK.bTranCheckSum = false;
            m_UK.nMaximum = 0;
            m_UK.nMinimum = 0;
            m_UK.nTruncateLeading = 0;
            m_UK.nTruncateEnding = 0;
            m_UK.strCodeID = "@";
            m_UK.nInsertGroup = 0;
            #endregion

            #region TELEPEN
            // TELEPEN is off by default. It adds a format flag in slot 21, followed by two zero
            // slots.
            m_TELEPEN.bRead = false;
            m_TELEPEN.bVerCheckSum = false;
            m_TELEPEN.bTranCheckSum = false;
            m_TELEPEN.nMaximum = 0;
            m_TELEPEN.nMinimum = 0;
            m_TELEPEN.nTruncateLeading = 0;
            m_TELEPEN.nTruncateEnding = 0;
            m_TELEPEN.strCodeID = "S";
            m_TELEPEN.nInsertGroup = 0;
            m_TELEPEN.bFormat = false;
            #endregion

            #region STANDARD2OF5
            // STANDARD2OF5, like INDUSTRIAL2OF5, has no checksum fields, so slots 3 and 5 go out
            // as zeros and are not read back.
            m_STANDARD2OF5.bRead = false;
            m_STANDARD2OF5.nMaximum = 0;
            m_STANDARD2OF5.nMinimum = 0;
            m_STANDARD2OF5.nTruncateLeading = 0;
            m_STANDARD2OF5.nTruncateEnding = 0;
            m_STANDARD2OF5.strCodeID = "i";
            m_STANDARD2OF5.nInsertGroup = 0;
            #endregion

            #region CHINAPOST
            // CHINAPOST has both minimum and maximum at 11, a single fixed length. The two values
            // travel in slots 7 and 9 like any other limits.
            m_CHINAPOST.bRead = false;
            m_CHINAPOST.nMaximum = 11;
            m_CHINAPOST.nMinimum = 11;
            m_CHINAPOST.nTruncateLeading = 0;
            m_CHINAPOST.nTruncateEnding = 0;
            m_CHINAPOST.strCodeID = "t";
            m_CHINAPOST.nInsertGroup = 0;
            #endregion

            #region ITALIAN
            // ITALIAN allows lengths 9 to 10 by default and adds a leading-A flag in slot 21.
            m_ITALIAN.bRead = false;
            m_ITALIAN.nMaximum = 10;
            m_ITALIAN.nMinimum = 9;
            m_ITALIAN.nTruncateLeading = 0;
            m_ITALIAN.nTruncateEnding = 0;
            m_ITALIAN.strCodeID = "p";
            m_ITALIAN.nInsertGroup = 0;
            m_ITALIAN.bLeadingA = false;
            #endregion

            #region PDF417
            // PDF417 is read by default and has no checksum or length fields, so slots 3 to 9 go
            // out as zeros. Its code ID is a single space character, and bTransmit sits at slot
            // 21.
            m_PDF417.bRead = true;
            m_PDF417.nTruncateLeading = 0;
            m_PDF417.nTruncateEnding = 0;
            m_PDF417.strCodeID = " ";
            m_PDF417.nInsertGroup = 0;
            m_PDF417.bTransmit = false;
            #endregion

            #region RSS14
            // RSS14 has no checksum or length fields. Its emulation flag sits at slot 23, after a
            // zero at 21.
            m_RSS14.bRead = false;
            m_RSS14.nTruncateLeading = 0;
            m_RSS14.nTruncateEnding = 0;
            m_RSS14.strCodeID = "R";
            m_RSS14.nInsertGroup = 0;
            m_RSS14.bEmulation = false;
            #endregion

            #region RSSLIMITED
            // RSSLIMITED uses exactly the RSS14 layout, including the emulation flag at slot 23.
            m_RSSLIMITED.bRead = false;
            m_RSSLIMITED.nTruncateLeading = 0;
            m_RSSLIMITED.nTruncateEnding = 0;
            m_RSSLIMITED.strCodeID = "L";
            m_RSSLIMITED.nInsertGroup = 0;
            m_RSSLIMITED.bEmulation = false;
            #endregion

            #region RSSEXPANDED
            // RSSEXPANDED differs from the other two RSS groups in keeping length limits, 1 to 99
            // by default, in slots 7 and 9.
            m_RSSEXPANDED.bRead = false;
            m_RSSEXPANDED.nMaximum = 99;
            m_RSSEXPANDED.nMinimum = 1;
            m_RSSEXPANDED.nTruncateLeading = 0;
            m_RSSEXPANDED.nTruncateEnding = 0;
            m_RSSEXPANDED.strCodeID = "X";
            m_RSSEXPANDED.nInsertGroup = 0;
            m_RSSEXPANDED.bEmulation = false;
            #endregion
            #endregion

            #region KeyBoard setting
            // Keyboard defaults are plain numbers and flags stored on the shared static structure.
            // No conversion or range check is applied to them here.
            m_KEYBOARD.nType = 0;
            m_KEYBOARD.nLayout = 0;
            m_KEYBOARD.nSpeed = 1;
            m_KEYBOARD.bFunKey = true;
            m_KEYBOARD.nNumKey = 0;
            m_KEYBOARD.bCapslock = true;
            m_KEYBOARD.bPowon = false;
            m_KEYBOARD.nCharacterDelay = 2;
            m_KEYBOARD.nBlockTranDelay = 10;
            #endregion

            #region Rs232 setting
            // RS232 defaults. Flow control, delays, baud rate, parity, data bits and stop bits are
            // kept as numbers. ModifySetting sends each one through IntToString with no mapping,
            // so whatever encoding the scanner expects must already be in these fields.
            m_RS232.nFlowCtrl = 0;
            m_RS232.nCharacterDelay = 0;
            m_RS232.nBlockTranDelay = 0;
            m_RS232.nResponseDelay = 20;
            m_RS232.nBaudrate = 9;
            m_RS232.nParity = 0;
            m_RS232.nDatabit = 0;
            m_RS232.nStopbit = 0;
            #endregion

            #region Scan setting
            // Scan defaults. nMin 4 and nMax 63 travel in slots 11 and 13 of the "7" record and
            // are separate from the per-symbology length limits above.
            m_SCAN.nScanMode = 1;
            m_SCAN.nStandby = 10;
            m_SCAN.nDelay = 50;
            m_SCAN.nConfim = 0;
            m_SCAN.bMultiScan = false;
            m_SCAN.nMin = 4;
            m_SCAN.nMax = 63;
            m_SCAN.bInvert = false;
            m_SCAN.bCTSTigger = false;
            m_SCAN.nPosition = 0;
            #endregion

            #region Beep setting
            // Beeper defaults. Loudness, tone frequency and tone duration are passed through as
            // numbers in slots 7, 9 and 11 of the "5" record, which then carries seven zero slots.
            m_BEEP.bPowOnAlert = true;
            m_BEEP.bLED = true;
            m_BEEP.bBuzzer = true;
            m_BEEP.nBeeploudness = 7;
            m_BEEP.nToneFreq = 27;
            m_BEEP.nToneDuration = 8;
            #endregion

            #region Transmission setting
            // Transmission defaults. The preamble and postamble on/off flags travel in the "6"
            // record, while the texts themselves live in m_STRINGSETTING and go out in their own
            // 8AC and 8AD records.
            m_TRANSMISSION.bPreamble = false;
            m_TRANSMISSION.bPostamble = false;
            m_TRANSMISSION.nInsert1 = 0;
            m_TRANSMISSION.nInsert2 = 0;
            m_TRANSMISSION.nInsert3 = 0;
            m_TRANSMISSION.nInsert4 = 0;
            m_TRANSMISSION.nCodeIDPosition = 0;
            m_TRANSMISSION.nCodeIDTransmission = 0;
            m_TRANSMISSION.bCodeLengthTran = false;
            m_TRANSMISSION.bCodeNameTran = false;
            m_TRANSMISSION.nConversion = 0;
            #endregion

            #region String setting

            // String defaults. Only character positions 0 to 11 of each string are encoded, so any
            // text past twelve characters is never sent. The suffix defaults to a carriage return,
            // and the preamble, postamble and four insert groups default to readable placeholder
            // words.
            m_STRINGSETTING.strPrefix = "";
            m_STRINGSETTING.strSuffix = "\r";
            m_STRINGSETTING.strPreamble = "PREAMBLE";
            m_STRINGSETTING.strPostamble = "POSTAMBLE";
            m_STRINGSETTING.strInsert1 = "GROUP1";
            m_STRINGSETTING.strInsert2 = "GROUP2";
            m_STRINGSETTING.strInsert3 = "GROUP3";
            m_STRINGSETTING.strInsert4 = "GROUP4";

            #endregion
        }

        /// <summary>
        /// Get / set new 256 bytes data
        /// </summary>
        public byte[] BarcodeSetting
        {
            // Setting does not parse anything. It replaces the buffer with a new 256-byte array
            // and copies the value to its start, so shorter input leaves the remaining bytes zero.
            // A value longer than 256 bytes makes CopyTo throw, and so does null. Call
            // UpdateSetting afterwards to move the values into the structures.
            set
            {
                // A fresh array is needed because ModifySetting leaves m_BarcodeSetting as a short
                // array built from text. Copying a longer reply into that array would throw, and
                // any stale bytes past the new data would remain.
                m_BarcodeSetting = new byte[256];
                value.CopyTo(m_BarcodeSetting, 0);
            }
            // Reading always runs ModifySetting first, so the result is the encoded record for
            // SettingControl.m_barcodeType, not the bytes last set. If that type matches no
            // branch, the previous array comes back unchanged. The array returned is the field
            // itself, so a caller who edits it edits the stored buffer.
            get
            {
                ModifySetting();
                return m_BarcodeSetting;
            }
        }

        /// <summary>
        /// Update setting all setting structure
        /// </summary>
        public void UpdateSetting()
        {
            char[] cc = new char[256];
            // GetChars with a count of 33 needs at least 33 bytes in the buffer, and the setter's
            // 256-byte array provides that. Records built by ModifySetting are shorter, so
            // UpdateSetting must follow the setter, not ModifySetting, or GetChars throws. Only
            // cc[0] to cc[2] are examined afterwards.
            cc = System.Text.Encoding.ASCII.GetChars(m_BarcodeSetting, 0, 33);

            #region Barcode Setting

            // For barcode and feature groups, UpdateSetting expects the type code at index 0 and
            // then two-byte fields at odd offsets 1, 3, 5 and onward. ModifySetting builds the
            // same field order but puts '#' at index 1 and the first field at index 2, so this
            // parser expects a layout without that marker. A first character that matches no
            // branch changes nothing. Every type code that ModifySetting writes has a matching
            // branch here.
            if (cc[0] == 'N')
            {
                // Slots 1 to 13 keep one order in every barcode record: read flag, verify
                // checksum, transmit checksum, maximum, minimum, truncate leading, truncate
                // ending. Symbologies that lack some of these skip those offsets instead of
                // renumbering.
                m_UPCA.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_UPCA.bVerCheckSum = Global.StringToBool(m_BarcodeSetting, 3);
                m_UPCA.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_UPCA.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_UPCA.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_UPCA.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_UPCA.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                // The code ID owns slots 15 and 17. StringToX decodes the field at 15,
                // Convert.ToInt32 makes it a number and ASCIIToString turns it back into a
                // character. For UPCA, slot 17 holds the zero pad written by ModifySetting and is
                // not read.
                m_UPCA.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_UPCA.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                m_UPCA.nSupplementDigits = Global.StringToInt(m_BarcodeSetting, 21);
                m_UPCA.bTruncateLeadingZero = Global.StringToBool(m_BarcodeSetting, 23);

            }
            else if (cc[0] == 'O')
            {
                // UPCE reads no maximum or minimum and skips offsets 7 and 9. This matches
                // ModifySetting, which sends the fixed values 64 and 1 there.
                m_UPCE.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_UPCE.bVerCheckSum = Global.StringToBool(m_BarcodeSetting, 3);
                m_UPCE.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_UPCE.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_UPCE.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_UPCE.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_UPCE.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                m_UPCE.nSupplementDigits = Global.StringToInt(m_BarcodeSetting, 21);
                m_UPCE.bTruncateLeadingZero = Global.StringToBool(m_BarcodeSetting, 23);
                m_UPCE.bExpansion = Global.StringToBool(m_BarcodeSetting, 25);
            }
            else if (cc[0] == 'G')
            {
                #region EAN13
                // EAN13 skips offset 23, where ModifySetting sends a zero, and takes the
                // conversion flag from 25.
                m_EAN13.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_EAN13.bVerCheckSum = Global.StringToBool(m_BarcodeSetting, 3);
                m_EAN13.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_EAN13.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_EAN13.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_EAN13.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_EAN13.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_EAN13.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_EAN13.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                m_EAN13.nSupplementDigits = Global.StringToInt(m_BarcodeSetting, 21);
                m_EAN13.bConversion = Global.StringToBool(m_BarcodeSetting, 25);
                #endregion
            }
            else if (cc[0] == 'F')
            {
                #region EAN8
                // EAN8 reads the full common prefix, including lengths, plus supplement,
                // leading-zero and expansion fields at 21, 23 and 25.
                m_EAN8.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_EAN8.bVerCheckSum = Global.StringToBool(m_BarcodeSetting, 3);
                m_EAN8.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_EAN8.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_EAN8.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_EAN8.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_EAN8.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                // EAN8 is the only group here that decodes both code-ID slots, 15 and 17, and
                // joins them into a two-character ID.
                m_EAN8.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15))) + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 17)));
                m_EAN8.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                m_EAN8.nSupplementDigits = Global.StringToInt(m_BarcodeSetting, 21);
                m_EAN8.bTruncateLeadingZero = Global.StringToBool(m_BarcodeSetting, 23);
                m_EAN8.bExpansion = Global.StringToBool(m_BarcodeSetting, 25);
                #endregion
            }
            else if (cc[0] == 'B')
            {
                #region CODE39
                // CODE39 has format and append flags at offsets 21 and 23. Offset 25 is a zero pad
                // and is skipped, and the transmission flag comes from 27, one slot past the end
                // of most records.
                m_CODE39.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_CODE39.bVerCheckSum = Global.StringToBool(m_BarcodeSetting, 3);
                m_CODE39.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_CODE39.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_CODE39.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_CODE39.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_CODE39.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_CODE39.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_CODE39.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                m_CODE39.bFormat = Global.StringToBool(m_BarcodeSetting, 21);
                m_CODE39.bAppend = Global.StringToBool(m_BarcodeSetting, 23);
                m_CODE39.bTransmission = Global.StringToBool(m_BarcodeSetting, 27);
                #endregion
            }
            else if (cc[0] == 'I')
            {
                #region INTERLEAVED2OF5
                // INTERLEAVED2OF5 reads nothing past the insert group at offset 19, because the
                // later slots are the zero pads ModifySetting writes.
                m_INTERLEAVED2OF5.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_INTERLEAVED2OF5.bVerCheckSum = Global.StringToBool(m_BarcodeSetting, 3);
                m_INTERLEAVED2OF5.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_INTERLEAVED2OF5.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_INTERLEAVED2OF5.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_INTERLEAVED2OF5.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_INTERLEAVED2OF5.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_INTERLEAVED2OF5.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_INTERLEAVED2OF5.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);

                #endregion
            }
            else if (cc[0] == 'H')
            {
                #region INDUSTRIAL2OF5
                // INDUSTRIAL2OF5 skips offsets 3 and 5, the checksum slots that ModifySetting
                // fills with zeros.
                m_INDUSTRIAL20F5.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_INDUSTRIAL20F5.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_INDUSTRIAL20F5.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_INDUSTRIAL20F5.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_INDUSTRIAL20F5.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_INDUSTRIAL20F5.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_INDUSTRIAL20F5.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                #endregion
            }
            else if (cc[0] == 'P')
            {
                #region MATRIX20F5EUR
                // MATRIX2OF5 reads the common prefix and insert group only.
                m_MATRIX20F5EUR.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_MATRIX20F5EUR.bVerCheckSum = Global.StringToBool(m_BarcodeSetting, 3);
                m_MATRIX20F5EUR.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_MATRIX20F5EUR.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_MATRIX20F5EUR.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_MATRIX20F5EUR.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_MATRIX20F5EUR.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_MATRIX20F5EUR.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_MATRIX20F5EUR.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                #endregion
            }
            else if (cc[0] == 'E')
            {
                #region CODABAR
                // CODABAR reads its start/end type as a number at 21 and its start/end transmit
                // flag as a bool at 23.
                m_CODABAR.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_CODABAR.bVerCheckSum = Global.StringToBool(m_BarcodeSetting, 3);
                m_CODABAR.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_CODABAR.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_CODABAR.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_CODABAR.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_CODABAR.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_CODABAR.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_CODABAR.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                m_CODABAR.nStartorEndType = Global.StringToInt(m_BarcodeSetting, 21);
                m_CODABAR.bStartorEndTran = Global.StringToBool(m_BarcodeSetting, 23);
                #endregion
            }
            else if (cc[0] == 'D')
            {
                #region CODE128
                // CODE128 fills two extra slots after the common fields. Format and append flags
                // sit at 21 and 23, and the two extra character settings at 25 and 27.
                m_CODE128.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_CODE128.bVerCheckSum = Global.StringToBool(m_BarcodeSetting, 3);
                m_CODE128.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_CODE128.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_CODE128.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_CODE128.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_CODE128.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_CODE128.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_CODE128.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                m_CODE128.bFormat = Global.StringToBool(m_BarcodeSetting, 21);
                m_CODE128.bAppend = Global.StringToBool(m_BarcodeSetting, 23);
                // strUCCorEAN128ID goes through StringToInt and then ASCIIToString, mirroring
                // ModifySetting's IntToString of a character code. strField at 27 is decoded from
                // hex like the code ID.
                m_CODE128.strUCCorEAN128ID = Global.ASCIIToString(Global.StringToInt(m_BarcodeSetting, 25));
                m_CODE128.strField = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 27)));
                #endregion
            }
            else if (cc[0] == 'C')
            {
                #region CODE93
                // CODE93 reads the common prefix, code ID and insert group, matching its record in
                // ModifySetting.
                m_CODE93.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_CODE93.bVerCheckSum = Global.StringToBool(m_BarcodeSetting, 3);
                m_CODE93.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_CODE93.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_CODE93.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_CODE93.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_CODE93.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_CODE93.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_CODE93.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                #endregion
            }
            else if (cc[0] == 'A')
            {
                #region CODE11
                // CODE11 reads verification at offset 3 with StringToInt, not StringToBool,
                // because nVerCheckSum is a number.
                m_CODE11.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_CODE11.nVerCheckSum = Global.StringToInt(m_BarcodeSetting, 3);
                m_CODE11.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_CODE11.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_CODE11.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_CODE11.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_CODE11.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_CODE11.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_CODE11.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                #endregion
            }
            else if (cc[0] == 'K')
            {
                #region MSI
                // MSI reads its numeric verification setting at offset 3 in the same way as
                // CODE11.
                m_MSI.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_MSI.nVerCheckSum = Global.StringToInt(m_BarcodeSetting, 3);
                m_MSI.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_MSI.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_MSI.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_MSI.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_MSI.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_MSI.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_MSI.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                #endregion
            }
            else if (cc[0] == 'L')
            {
                #region UK
                // UK reads the common prefix, code ID and insert group.
                m_UK.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_UK.bVerCheckSum = Global.StringToBool(m_BarcodeSetting, 3);
                m_UK.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_UK.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_UK.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_UK.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_UK.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_UK.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_UK.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                #endregion
            }
            else if (cc[0] == 'M')
            {
                #region TELEPEN
                // TELEPEN adds only the format flag at offset 21.
                m_TELEPEN.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_TELEPEN.bVerCheckSum = Global.StringToBool(m_BarcodeSetting, 3);
                m_TELEPEN.bTranCheckSum = Global.StringToBool(m_BarcodeSetting, 5);
                m_TELEPEN.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_TELEPEN.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_TELEPEN.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_TELEPEN.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_TELEPEN.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_TELEPEN.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                m_TELEPEN.bFormat = Global.StringToBool(m_BarcodeSetting, 21);
                #endregion

            }
            else if (cc[0] == 'J')
            {
                #region STANDARD2OF5
                // STANDARD2OF5, like INDUSTRIAL2OF5, skips the checksum offsets 3 and 5.
                m_STANDARD2OF5.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_STANDARD2OF5.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_STANDARD2OF5.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_STANDARD2OF5.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_STANDARD2OF5.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_STANDARD2OF5.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_STANDARD2OF5.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                #endregion
            }
            else if (cc[0] == 'S')
            {
                #region CHINAPOST
                // CHINAPOST reads its length limits at 7 and 9, so a reply can override the fixed
                // 11 that InitSetting sets.
                m_CHINAPOST.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_CHINAPOST.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_CHINAPOST.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_CHINAPOST.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_CHINAPOST.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_CHINAPOST.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_CHINAPOST.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                #endregion
            }
            else if (cc[0] == 'W')
            {
                #region ITALIAN
                // ITALIAN reads its leading-A flag at offset 21.
                m_ITALIAN.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_ITALIAN.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_ITALIAN.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_ITALIAN.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_ITALIAN.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_ITALIAN.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_ITALIAN.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                m_ITALIAN.bLeadingA = Global.StringToBool(m_BarcodeSetting, 21);
                #endregion
            }
            else if (cc[0] == 'Q')
            {
                #region PDF417
                // PDF417 skips offsets 3 to 9, which ModifySetting always sends as zeros, and
                // reads bTransmit at 21.
                m_PDF417.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_PDF417.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_PDF417.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_PDF417.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_PDF417.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                m_PDF417.bTransmit = Global.StringToBool(m_BarcodeSetting, 21);
                #endregion
            }
            else if (cc[0] == 'T')
            {
                #region RSS14
                // RSS14 skips offset 21 and takes its emulation flag from 23.
                m_RSS14.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_RSS14.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_RSS14.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_RSS14.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_RSS14.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                m_RSS14.bEmulation = Global.StringToBool(m_BarcodeSetting, 23);
                #endregion
            }
            else if (cc[0] == 'U')
            {
                #region RSSLIMITED
                // RSSLIMITED has the same offsets as RSS14.
                m_RSSLIMITED.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_RSSLIMITED.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_RSSLIMITED.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_RSSLIMITED.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_RSSLIMITED.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                m_RSSLIMITED.bEmulation = Global.StringToBool(m_BarcodeSetting, 23);
                #endregion
            }
            else if (cc[0] == 'V')
            {
                #region RSSEXPANDED
                // RSSEXPANDED is the only RSS group whose length limits are read back, from 7 and
                // 9.
                m_RSSEXPANDED.bRead = Global.StringToBool(m_BarcodeSetting, 1);
                m_RSSEXPANDED.nMaximum = Global.StringToInt(m_BarcodeSetting, 7);
                m_RSSEXPANDED.nMinimum = Global.StringToInt(m_BarcodeSetting, 9);
                m_RSSEXPANDED.nTruncateLeading = Global.StringToInt(m_BarcodeSetting, 11);
                m_RSSEXPANDED.nTruncateEnding = Global.StringToInt(m_BarcodeSetting, 13);
                m_RSSEXPANDED.strCodeID = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)));
                m_RSSEXPANDED.nInsertGroup = Global.StringToInt(m_BarcodeSetting, 19);
                m_RSSEXPANDED.bEmulation = Global.StringToBool(m_BarcodeSetting, 23);
                #endregion
            }
            #endregion
            #region Beep & speed
            else if (cc[0] == '5')
            {
                // Beeper record, type '5'. Three flags come first, then loudness, frequency and
                // duration at 7, 9 and 11. The remaining slots hold zeros from ModifySetting and
                // are not read.
                m_BEEP.bPowOnAlert = Global.StringToBool(m_BarcodeSetting, 1);
                m_BEEP.bLED = Global.StringToBool(m_BarcodeSetting, 3);
                m_BEEP.bBuzzer = Global.StringToBool(m_BarcodeSetting, 5);
                m_BEEP.nBeeploudness = Global.StringToInt(m_BarcodeSetting, 7);
                m_BEEP.nToneFreq = Global.StringToInt(m_BarcodeSetting, 9);
                m_BEEP.nToneDuration = Global.StringToInt(m_BarcodeSetting, 11);

            }
            #endregion
            #region Scanning Modes
            else if (cc[0] == '7')
            {
                // Scan record, type '7'. It holds ten fields from offset 1 to 19, mixing numbers
                // and flags, so each offset must keep its matching helper: StringToInt for numbers
                // and StringToBool for flags.
                m_SCAN.nScanMode = Global.StringToInt(m_BarcodeSetting, 1);
                m_SCAN.nStandby = Global.StringToInt(m_BarcodeSetting, 3);
                m_SCAN.nDelay = Global.StringToInt(m_BarcodeSetting, 5);
                m_SCAN.nConfim = Global.StringToInt(m_BarcodeSetting, 7);
                // The multi-scan flag is taken from the reply at offset 9, where ModifySetting
                // sends it.
                m_SCAN.bMultiScan = Global.StringToBool(m_BarcodeSetting, 9);
                m_SCAN.nMin = Global.StringToInt(m_BarcodeSetting, 11);
                m_SCAN.nMax = Global.StringToInt(m_BarcodeSetting, 13);
                m_SCAN.bInvert = Global.StringToBool(m_BarcodeSetting, 15);
                m_SCAN.bCTSTigger = Global.StringToBool(m_BarcodeSetting, 17);
                m_SCAN.nPosition = Global.StringToInt(m_BarcodeSetting, 19);
            }
            #endregion
            #region Rs232
            else if (cc[0] == '3')
            {
                #region Rs232
                // RS232 record, type '3'. It holds eight numeric fields at offsets 1 to 15, all
                // read with StringToInt in the order ModifySetting writes them.
                m_RS232.nFlowCtrl = Global.StringToInt(m_BarcodeSetting, 1);
                m_RS232.nCharacterDelay = Global.StringToInt(m_BarcodeSetting, 3);
                m_RS232.nBlockTranDelay = Global.StringToInt(m_BarcodeSetting, 5);
                m_RS232.nResponseDelay = Global.StringToInt(m_BarcodeSetting, 7);
                m_RS232.nBaudrate = Global.StringToInt(m_BarcodeSetting, 9);
                m_RS232.nParity = Global.StringToInt(m_BarcodeSetting, 11);
                m_RS232.nDatabit = Global.StringToInt(m_BarcodeSetting, 13);
                m_RS232.nStopbit = Global.StringToInt(m_BarcodeSetting, 15);
                #endregion
            }
            #endregion
            #region Transimission
            else if (cc[0] == '6')
            {
                // Transmission record, type '6'. It holds two flags, six numbers, two flags and
                // then the conversion number at offset 21.
                m_TRANSMISSION.bPreamble = Global.StringToBool(m_BarcodeSetting, 1);
                m_TRANSMISSION.bPostamble = Global.StringToBool(m_BarcodeSetting, 3);
                m_TRANSMISSION.nInsert1 = Global.StringToInt(m_BarcodeSetting, 5);
                m_TRANSMISSION.nInsert2 = Global.StringToInt(m_BarcodeSetting, 7);
                m_TRANSMISSION.nInsert3 = Global.StringToInt(m_BarcodeSetting, 9);
                m_TRANSMISSION.nInsert4 = Global.StringToInt(m_BarcodeSetting, 11);
                m_TRANSMISSION.nCodeIDPosition = Global.StringToInt(m_BarcodeSetting, 13);
                m_TRANSMISSION.nCodeIDTransmission = Global.StringToInt(m_BarcodeSetting, 15);
                m_TRANSMISSION.bCodeLengthTran = Global.StringToBool(m_BarcodeSetting, 17);
                m_TRANSMISSION.bCodeNameTran = Global.StringToBool(m_BarcodeSetting, 19);
                m_TRANSMISSION.nConversion = Global.StringToInt(m_BarcodeSetting, 21);
            }
            #endregion
            #region String setting
            else if (cc[0] == '8' && cc[1] == 'A' && cc[2] == 'A')
            {
                // String records use a three-character code, '8', 'A' and a letter from 'A' to
                // 'H', so all three leading characters are compared. Twelve characters are decoded
                // from hex pairs at 3, 5 and on up to 25, then concatenated. Here the offsets line
                // up with ModifySetting's output, because "8AA" is exactly three characters and
                // the first pair starts at index 3.
                m_STRINGSETTING.strPrefix = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 3)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 5)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 7)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 9)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 11)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 13)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 17)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 19)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 21)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 23)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 25)));
            }
            else if (cc[0] == '8' && cc[1] == 'A' && cc[2] == 'B')
            {
                // Suffix record 8AB. strSuffix is replaced by the concatenation of all twelve
                // decoded slots, with no trimming of any kind.
                m_STRINGSETTING.strSuffix = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 3)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 5)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 7)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 9)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 11)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 13)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 17)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 19)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 21)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 23)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 25)));
            }
            else if (cc[0] == '8' && cc[1] == 'A' && cc[2] == 'C')
            {
                // Preamble record 8AC. Its decoding is identical to the prefix record, and the
                // result replaces strPreamble whole.
                m_STRINGSETTING.strPreamble = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 3)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 5)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 7)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 9)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 11)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 13)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 17)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 19)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 21)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 23)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 25)));
            }
            else if (cc[0] == '8' && cc[1] == 'A' && cc[2] == 'D')
            {
                // Postamble record 8AD. Twelve hex pairs from offset 3 become the new
                // strPostamble.
                m_STRINGSETTING.strPostamble = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 3)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 5)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 7)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 9)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 11)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 13)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 17)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 19)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 21)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 23)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 25)));
            }
            else if (cc[0] == '8' && cc[1] == 'A' && cc[2] == 'E')
            {
                // Insert group 1 record 8AE. The result replaces strInsert1. Which data position
                // it is inserted at is carried separately in the transmission record's nInsert1.
                m_STRINGSETTING.strInsert1 = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 3)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 5)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 7)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 9)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 11)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 13)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 17)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 19)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 21)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 23)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 25)));
            }
            else if (cc[0] == '8' && cc[1] == 'A' && cc[2] == 'F')
            {
                // Insert group 2 record 8AF, decoded into strInsert2 the same way.
                m_STRINGSETTING.strInsert2 = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 3)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 5)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 7)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 9)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 11)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 13)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 17)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 19)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 21)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 23)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 25)));
            }
            else if (cc[0] == '8' && cc[1] == 'A' && cc[2] == 'G')
            {
                // Insert group 3 record 8AG, decoded into strInsert3 the same way.
                m_STRINGSETTING.strInsert3 = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 3)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 5)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 7)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 9)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 11)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 13)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 17)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 19)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 21)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 23)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 25)));
            }
            else if (cc[0] == '8' && cc[1] == 'A' && cc[2] == 'H')
            {
                // Insert group 4 record 8AH, the last string branch. Any other third character
                // after "8A" leaves every structure unchanged.
                m_STRINGSETTING.strInsert4 = Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 3)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 5)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 7)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 9)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 11)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 13)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 15)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 17)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 19)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 21)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 23)))
                    + Global.ASCIIToString(Convert.ToInt32(Global.StringToX(m_BarcodeSetting, 25)));
            }

            #endregion

        }


        /// <summary>
        /// Modify setting
        /// </summary>
        public void ModifySetting()
        {
            // ModifySetting encodes only the group selected by the static
            // SettingControl.m_barcodeType. Each branch builds strTemp from a type code and
            // fields, then replaces m_BarcodeSetting with its ASCII bytes, so the buffer length
            // equals the text length rather than 256. If no branch matches, the buffer and strInfo
            // stay as they were.
            string strTemp;

            #region Barcode setting
            // Barcode branches send thirteen fields after the two-character prefix, or fourteen
            // for CODE39 and CODE128. Unused slots are padded with IntToString(0) so that every
            // later field keeps the offset UpdateSetting reads it from.
            if (SettingControl.m_barcodeType == Global.BarcodeType.UPCA)
            {
                #region UPCA

                strTemp = null;

                // The record opens with the type letter UpdateSetting dispatches on ('N' for UPCA)
                // and a '#'.
                strTemp = "N#";
                strTemp = strTemp + Global.BoolToString(m_UPCA.bRead);
                strTemp = strTemp + Global.BoolToString(m_UPCA.bVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_UPCA.bTranCheckSum);
                // Maximum and minimum are sent in slots 7 and 9. UPCA keeps real values here,
                // while UPCE sends constants in these slots.
                strTemp = strTemp + Global.IntToString(m_UPCA.nMaximum);
                strTemp = strTemp + Global.IntToString(m_UPCA.nMinimum);
                strTemp = strTemp + Global.IntToString(m_UPCA.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_UPCA.nTruncateEnding);
                // ToString("X2") gives at least two uppercase hex digits, so a value of 65 becomes
                // "41". A value above 255 would give three or more digits and shift every later
                // field out of place.
                strTemp = strTemp + Global.StringToASCII(m_UPCA.strCodeID).ToString("X2");
                // A zero pad fills slot 17, the second code-ID slot, which only EAN8 fills with a
                // real value.
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_UPCA.nInsertGroup);
                strTemp = strTemp + Global.IntToString(m_UPCA.nSupplementDigits);
                strTemp = strTemp + Global.BoolToString(m_UPCA.bTruncateLeadingZero);
                // The final zero pad is at slot 25. If each field is two characters long, as
                // UpdateSetting's offsets assume, the UPCA record is 2 + 13 × 2 = 28 bytes.
                strTemp = strTemp + Global.IntToString(0);

                // GetBytes replaces the array instead of filling the 256-byte one, so the buffer
                // is now only as long as this record.
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                // Only this branch assigns strInfo instead of appending, so building UPCA starts
                // the log over.
                strInfo = "UPCA:" + strTemp + "\r\n";
                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.UPCE)
            {
                #region UPCE

                strTemp = null;

                // UPCE record, type 'O'.
                strTemp = "O#";
                strTemp = strTemp + Global.BoolToString(m_UPCE.bRead);
                strTemp = strTemp + Global.BoolToString(m_UPCE.bVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_UPCE.bTranCheckSum);
                // UPCE has no stored length limits. The values 64 and 1 are written as constants,
                // the same numbers InitSetting gives UPCA and EAN13 by default.
                strTemp = strTemp + Global.IntToString(64);
                strTemp = strTemp + Global.IntToString(1);
                strTemp = strTemp + Global.IntToString(m_UPCE.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_UPCE.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_UPCE.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_UPCE.nInsertGroup);
                strTemp = strTemp + Global.IntToString(m_UPCE.nSupplementDigits);
                strTemp = strTemp + Global.BoolToString(m_UPCE.bTruncateLeadingZero);
                // Expansion goes last, in slot 25, where UpdateSetting reads it.
                strTemp = strTemp + Global.BoolToString(m_UPCE.bExpansion);
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "UPCE:" + strTemp + "\r\n";

                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.EAN13)
            {
                #region EAN13

                strTemp = null;

                // EAN13 record, type 'G'.
                strTemp = "G#";
                strTemp = strTemp + Global.BoolToString(m_EAN13.bRead);
                strTemp = strTemp + Global.BoolToString(m_EAN13.bVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_EAN13.bTranCheckSum);
                strTemp = strTemp + Global.IntToString(m_EAN13.nMaximum);
                strTemp = strTemp + Global.IntToString(m_EAN13.nMinimum);
                strTemp = strTemp + Global.IntToString(m_EAN13.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_EAN13.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_EAN13.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_EAN13.nInsertGroup);
                strTemp = strTemp + Global.IntToString(m_EAN13.nSupplementDigits);
                // Slot 23 is a zero pad for EAN13, and the conversion flag follows at slot 25.
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.BoolToString(m_EAN13.bConversion);
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "EAN13:" + strTemp + "\r\n";

                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.EAN8)
            {
                #region EAN8

                strTemp = null;

                // EAN8 record, type 'F'.
                strTemp = "F#";
                strTemp = strTemp + Global.BoolToString(m_EAN8.bRead);
                strTemp = strTemp + Global.BoolToString(m_EAN8.bVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_EAN8.bTranCheckSum);
                strTemp = strTemp + Global.IntToString(m_EAN8.nMaximum);
                strTemp = strTemp + Global.IntToString(m_EAN8.nMinimum);
                strTemp = strTemp + Global.IntToString(m_EAN8.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_EAN8.nTruncateEnding);
                // Both code-ID slots receive the same StringToASCII value of the whole strCodeID,
                // and UpdateSetting joins the two decoded characters into the ID.
                strTemp = strTemp + Global.StringToASCII(m_EAN8.strCodeID).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(m_EAN8.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(m_EAN8.nInsertGroup);
                strTemp = strTemp + Global.IntToString(m_EAN8.nSupplementDigits);
                strTemp = strTemp + Global.BoolToString(m_EAN8.bTruncateLeadingZero);
                strTemp = strTemp + Global.BoolToString(m_EAN8.bExpansion);
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);

                strInfo = strInfo + "EAN8:" + strTemp + "\r\n";
                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.CODE39)
            {
                #region CODE39

                strTemp = null;

                // CODE39 record, type 'B'. It has fourteen fields, ending with the transmission
                // flag.
                strTemp = "B#";
                strTemp = strTemp + Global.BoolToString(m_CODE39.bRead);
                strTemp = strTemp + Global.BoolToString(m_CODE39.bVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_CODE39.bTranCheckSum);
                strTemp = strTemp + Global.IntToString(m_CODE39.nMaximum);
                strTemp = strTemp + Global.IntToString(m_CODE39.nMinimum);
                strTemp = strTemp + Global.IntToString(m_CODE39.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_CODE39.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_CODE39.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_CODE39.nInsertGroup);
                strTemp = strTemp + Global.BoolToString(m_CODE39.bFormat);
                strTemp = strTemp + Global.BoolToString(m_CODE39.bAppend);
                // The zero in slot 25 keeps the transmission flag at slot 27, where UpdateSetting
                // reads it.
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.BoolToString(m_CODE39.bTransmission);

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "CODE39:" + strTemp + "\r\n";
                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.INTERLEAVED2OF5)
            {
                #region INTERLEAVED2OF5

                strTemp = null;

                // INTERLEAVED2OF5 record, type 'I'.
                strTemp = "I#";
                strTemp = strTemp + Global.BoolToString(m_INTERLEAVED2OF5.bRead);
                strTemp = strTemp + Global.BoolToString(m_INTERLEAVED2OF5.bVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_INTERLEAVED2OF5.bTranCheckSum);
                strTemp = strTemp + Global.IntToString(m_INTERLEAVED2OF5.nMaximum);
                strTemp = strTemp + Global.IntToString(m_INTERLEAVED2OF5.nMinimum);
                strTemp = strTemp + Global.IntToString(m_INTERLEAVED2OF5.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_INTERLEAVED2OF5.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_INTERLEAVED2OF5.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_INTERLEAVED2OF5.nInsertGroup);
                // Three zero pads in slots 21, 23 and 25 bring the record to the common thirteen
                // fields.
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);

                strInfo = strInfo + "INTERLEAVED2OF5:" + strTemp + "\r\n";
                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.INDUSTRIAL2OF5)
            {
                #region INDUSTRIAL2OF5

                strTemp = null;

                // INDUSTRIAL2OF5 record, type 'H'.
                strTemp = "H#";
                strTemp = strTemp + Global.BoolToString(m_INDUSTRIAL20F5.bRead);
                // Zeros stand in for the checksum flags this symbology does not store, keeping
                // maximum at slot 7.
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_INDUSTRIAL20F5.nMaximum);
                strTemp = strTemp + Global.IntToString(m_INDUSTRIAL20F5.nMinimum);
                strTemp = strTemp + Global.IntToString(m_INDUSTRIAL20F5.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_INDUSTRIAL20F5.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_INDUSTRIAL20F5.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_INDUSTRIAL20F5.nInsertGroup);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "INDUSTRIAL2OF5:" + strTemp + "\r\n";

                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.MATRIX20F5EUR)
            {
                #region MATRIX20F5EUR

                strTemp = null;

                // MATRIX2OF5 record, type 'P'. It uses the common layout with trailing zero pads.
                strTemp = "P#";
                strTemp = strTemp + Global.BoolToString(m_MATRIX20F5EUR.bRead);
                strTemp = strTemp + Global.BoolToString(m_MATRIX20F5EUR.bVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_MATRIX20F5EUR.bTranCheckSum);
                strTemp = strTemp + Global.IntToString(m_MATRIX20F5EUR.nMaximum);
                strTemp = strTemp + Global.IntToString(m_MATRIX20F5EUR.nMinimum);
                strTemp = strTemp + Global.IntToString(m_MATRIX20F5EUR.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_MATRIX20F5EUR.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_MATRIX20F5EUR.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_MATRIX20F5EUR.nInsertGroup);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);


                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "MATRIX20F5EUR:" + strTemp + "\r\n";

                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.CODABAR)
            {
                #region CODABAR

                strTemp = null;

                // CODABAR record, type 'E'.
                strTemp = "E#";
                strTemp = strTemp + Global.BoolToString(m_CODABAR.bRead);
                strTemp = strTemp + Global.BoolToString(m_CODABAR.bVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_CODABAR.bTranCheckSum);
                strTemp = strTemp + Global.IntToString(m_CODABAR.nMaximum);
                strTemp = strTemp + Global.IntToString(m_CODABAR.nMinimum);
                strTemp = strTemp + Global.IntToString(m_CODABAR.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_CODABAR.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_CODABAR.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_CODABAR.nInsertGroup);
                // The start/end type number and the transmit flag take slots 21 and 23, followed
                // by one zero pad.
                strTemp = strTemp + Global.IntToString(m_CODABAR.nStartorEndType);
                strTemp = strTemp + Global.BoolToString(m_CODABAR.bStartorEndTran);
                strTemp = strTemp + Global.IntToString(0);

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);

                strInfo = strInfo + "CODABAR:" + strTemp + "\r\n";
                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.CODE128)
            {
                #region CODE128

                strTemp = null;

                // CODE128 record, type 'D'. It has fourteen fields with no trailing pad.
                strTemp = "D#";
                strTemp = strTemp + Global.BoolToString(m_CODE128.bRead);
                strTemp = strTemp + Global.BoolToString(m_CODE128.bVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_CODE128.bTranCheckSum);
                strTemp = strTemp + Global.IntToString(m_CODE128.nMaximum);
                strTemp = strTemp + Global.IntToString(m_CODE128.nMinimum);
                strTemp = strTemp + Global.IntToString(m_CODE128.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_CODE128.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_CODE128.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_CODE128.nInsertGroup);
                strTemp = strTemp + Global.BoolToString(m_CODE128.bFormat);
                strTemp = strTemp + Global.BoolToString(m_CODE128.bAppend);
                // This ID is sent as a decimal field through IntToString of its character code,
                // not as hex, matching the StringToInt read at offset 25.
                strTemp = strTemp + Global.IntToString(Global.StringToASCII(m_CODE128.strUCCorEAN128ID));
                // The field separator is sent as two hex digits in slot 27, like the code ID.
                strTemp = strTemp + Global.StringToASCII(m_CODE128.strField).ToString("X2");

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "CODE128:" + strTemp + "\r\n";
                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.CODE93)
            {
                #region CODE93

                strTemp = null;

                // CODE93 record, type 'C'. It uses the common layout with trailing zero pads.
                strTemp = "C#";
                strTemp = strTemp + Global.BoolToString(m_CODE93.bRead);
                strTemp = strTemp + Global.BoolToString(m_CODE93.bVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_CODE93.bTranCheckSum);
                strTemp = strTemp + Global.IntToString(m_CODE93.nMaximum);
                strTemp = strTemp + Global.IntToString(m_CODE93.nMinimum);
                strTemp = strTemp + Global.IntToString(m_CODE93.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_CODE93.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_CODE93.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_CODE93.nInsertGroup);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "CODE93:" + strTemp + "\r\n";

                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.CODE11)
            {
                #region CODE11

                strTemp = null;

                // CODE11 record, type 'A'.
                strTemp = "A#";
                strTemp = strTemp + Global.BoolToString(m_CODE11.bRead);
                // Verification is a number here, so IntToString replaces BoolToString in slot 3.
                strTemp = strTemp + Global.IntToString(m_CODE11.nVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_CODE11.bTranCheckSum);
                strTemp = strTemp + Global.IntToString(m_CODE11.nMaximum);
                strTemp = strTemp + Global.IntToString(m_CODE11.nMinimum);
                strTemp = strTemp + Global.IntToString(m_CODE11.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_CODE11.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_CODE11.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_CODE11.nInsertGroup);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "CODE11:" + strTemp + "\r\n";

                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.MSI)
            {
                #region MSI

                strTemp = null;

                // MSI record, type 'K'. Its numeric verification setting sits in slot 3, as in
                // CODE11.
                strTemp = "K#";
                strTemp = strTemp + Global.BoolToString(m_MSI.bRead);
                strTemp = strTemp + Global.IntToString(m_MSI.nVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_MSI.bTranCheckSum);
                strTemp = strTemp + Global.IntToString(m_MSI.nMaximum);
                strTemp = strTemp + Global.IntToString(m_MSI.nMinimum);
                strTemp = strTemp + Global.IntToString(m_MSI.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_MSI.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_MSI.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_MSI.nInsertGroup);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "MSI:" + strTemp + "\r\n";


                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.UK)
            {
                #region UK

                strTemp = null;

                // UK record, type 'L'. It uses the common layout with trailing zero pads.
                strTemp = "L#";
                strTemp = strTemp + Global.BoolToString(m_UK.bRead);
                strTemp = strTemp + Global.BoolToString(m_UK.bVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_UK.bTranCheckSum);
                strTemp = strTemp + Global.IntToString(m_UK.nMaximum);
                strTemp = strTemp + Global.IntToString(m_UK.nMinimum);
                strTemp = strTemp + Global.IntToString(m_UK.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_UK.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_UK.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_UK.nInsertGroup);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "UK:" + strTemp + "\r\n";

                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.TELEPEN)
            {
                #region TELEPEN

                strTemp = null;

                // TELEPEN record, type 'M'.
                strTemp = "M#";
                strTemp = strTemp + Global.BoolToString(m_TELEPEN.bRead);
                strTemp = strTemp + Global.BoolToString(m_TELEPEN.bVerCheckSum);
                strTemp = strTemp + Global.BoolToString(m_TELEPEN.bTranCheckSum);
                strTemp = strTemp + Global.IntToString(m_TELEPEN.nMaximum);
                strTemp = strTemp + Global.IntToString(m_TELEPEN.nMinimum);
                strTemp = strTemp + Global.IntToString(m_TELEPEN.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_TELEPEN.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_TELEPEN.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_TELEPEN.nInsertGroup);
                // The format flag takes slot 21, and two zero pads follow.
                strTemp = strTemp + Global.BoolToString(m_TELEPEN.bFormat);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "TELEPEN:" + strTemp + "\r\n";
                #endregion

            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.STANDARD2OF5)
            {
                #region STANDARD2OF5

                strTemp = null;

                // STANDARD2OF5 record, type 'J'. Zeros fill the checksum slots 3 and 5.
                strTemp = "J#";
                strTemp = strTemp + Global.BoolToString(m_STANDARD2OF5.bRead);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_STANDARD2OF5.nMaximum);
                strTemp = strTemp + Global.IntToString(m_STANDARD2OF5.nMinimum);
                strTemp = strTemp + Global.IntToString(m_STANDARD2OF5.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_STANDARD2OF5.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_STANDARD2OF5.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_STANDARD2OF5.nInsertGroup);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "STANDARD2OF5:" + strTemp + "\r\n";
                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.CHINAPOST)
            {
                #region CHINAPOST

                strTemp = null;

                // CHINAPOST record, type 'S'. It has zero checksum slots and real length limits.
                strTemp = "S#";
                strTemp = strTemp + Global.BoolToString(m_CHINAPOST.bRead);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_CHINAPOST.nMaximum);
                strTemp = strTemp + Global.IntToString(m_CHINAPOST.nMinimum);
                strTemp = strTemp + Global.IntToString(m_CHINAPOST.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_CHINAPOST.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_CHINAPOST.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_CHINAPOST.nInsertGroup);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "CHINAPOST:" + strTemp + "\r\n";

                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.ITALIAN)
            {
                #region ITALIAN

                strTemp = null;

                // ITALIAN record, type 'W'.
                strTemp = "W#";
                strTemp = strTemp + Global.BoolToString(m_ITALIAN.bRead);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_ITALIAN.nMaximum);
                strTemp = strTemp + Global.IntToString(m_ITALIAN.nMinimum);
                strTemp = strTemp + Global.IntToString(m_ITALIAN.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_ITALIAN.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_ITALIAN.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_ITALIAN.nInsertGroup);
                // The leading-A flag takes slot 21, and two zero pads follow.
                strTemp = strTemp + Global.BoolToString(m_ITALIAN.bLeadingA);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "ITALIAN:" + strTemp + "\r\n";

                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.PDF417)
            {
                #region PDF417

                strTemp = null;

                // PDF417 record, type 'Q'.
                strTemp = "Q#";
                strTemp = strTemp + Global.BoolToString(m_PDF417.bRead);
                // Four zeros fill slots 3 to 9, since PDF417 keeps no checksum or length settings.
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_PDF417.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_PDF417.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_PDF417.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_PDF417.nInsertGroup);
                // bTransmit takes slot 21, where UpdateSetting reads it.
                strTemp = strTemp + Global.BoolToString(m_PDF417.bTransmit);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "PDF417:" + strTemp + "\r\n";

                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.RSS14)
            {
                #region RSS14

                strTemp = null;

                // RSS14 record, type 'T'.
                strTemp = "T#";
                strTemp = strTemp + Global.BoolToString(m_RSS14.bRead);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_RSS14.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_RSS14.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_RSS14.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_RSS14.nInsertGroup);
                // A zero in slot 21 places the emulation flag at slot 23.
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.BoolToString(m_RSS14.bEmulation);
                strTemp = strTemp + Global.IntToString(0);
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "RSS14:" + strTemp + "\r\n";


                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.RSSLIMITED)
            {
                #region RSSLIMITED

                strTemp = null;

                // RSSLIMITED record, type 'U'. Its layout is identical to RSS14.
                strTemp = "U#";
                strTemp = strTemp + Global.BoolToString(m_RSSLIMITED.bRead);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_RSSLIMITED.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_RSSLIMITED.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_RSSLIMITED.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_RSSLIMITED.nInsertGroup);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.BoolToString(m_RSSLIMITED.bEmulation);
                strTemp = strTemp + Global.IntToString(0);

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "RSSLIMITED:" + strTemp + "\r\n";


                #endregion
            }
            else if (SettingControl.m_barcodeType == Global.BarcodeType.RSSEXPANDED)
            {
                #region RSSEXPANDED

                strTemp = null;

                // RSSEXPANDED record, type 'V'. Unlike the other RSS groups it sends real length
                // limits in slots 7 and 9.
                strTemp = "V#";
                strTemp = strTemp + Global.BoolToString(m_RSSEXPANDED.bRead);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_RSSEXPANDED.nMaximum);
                strTemp = strTemp + Global.IntToString(m_RSSEXPANDED.nMinimum);
                strTemp = strTemp + Global.IntToString(m_RSSEXPANDED.nTruncateLeading);
                strTemp = strTemp + Global.IntToString(m_RSSEXPANDED.nTruncateEnding);
                strTemp = strTemp + Global.StringToASCII(m_RSSEXPANDED.strCodeID).ToString("X2");
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(m_RSSEXPANDED.nInsertGroup);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.BoolToString(m_RSSEXPANDED.bEmulation);
                strTemp = strTemp + Global.IntToString(0);

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "RSSEXPANDED:" + strTemp + "\r\n";
                #endregion
            }

            #endregion
            #region Beeper
            else if (SettingControl.m_barcodeType == Global.BarcodeType.BEEP)
            {
                #region Beeper

                strTemp = null;

                // Beeper record, type '5'. It has three flags and three numbers, in the order
                // UpdateSetting reads them.
                strTemp = "5#";
                strTemp = strTemp + Global.BoolToString(m_BEEP.bPowOnAlert);
                strTemp = strTemp + Global.BoolToString(m_BEEP.bLED);
                strTemp = strTemp + Global.BoolToString(m_BEEP.bBuzzer);
                strTemp = strTemp + Global.IntToString(m_BEEP.nBeeploudness);
                strTemp = strTemp + Global.IntToString(m_BEEP.nToneFreq);
                strTemp = strTemp + Global.IntToString(m_BEEP.nToneDuration);
                // Seven zero pads bring the beeper record to thirteen fields.
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "BEEP:" + strTemp + "\r\n";
                #endregion
            }
            #endregion
            #region Scanning
            else if (SettingControl.m_barcodeType == Global.BarcodeType.SCAN)
            {
                #region Scan

                strTemp = null;
                // Scan record, type '7'. It has ten fields, then three zero pads.
                strTemp = "7#";
                strTemp = strTemp + Global.IntToString(m_SCAN.nScanMode);
                strTemp = strTemp + Global.IntToString(m_SCAN.nStandby);
                strTemp = strTemp + Global.IntToString(m_SCAN.nDelay);
                strTemp = strTemp + Global.IntToString(m_SCAN.nConfim);
                // The multi-scan flag is sent here, and UpdateSetting reads it back at offset 9.
                strTemp = strTemp + Global.BoolToString(m_SCAN.bMultiScan);
                strTemp = strTemp + Global.IntToString(m_SCAN.nMin);
                strTemp = strTemp + Global.IntToString(m_SCAN.nMax);
                strTemp = strTemp + Global.BoolToString(m_SCAN.bInvert);
                strTemp = strTemp + Global.BoolToString(m_SCAN.bCTSTigger);
                strTemp = strTemp + Global.IntToString(m_SCAN.nPosition);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "SCAN:" + strTemp + "\r\n";
                #endregion

            }
            #endregion
            #region Rs232
            else if (SettingControl.m_barcodeType == Global.BarcodeType.RS232)
            {
                #region Rs232
                strTemp = null;

                // RS232 record, type '3'. It has eight numeric fields, then five zero pads.
                strTemp = "3#";
                strTemp = strTemp + Global.IntToString(m_RS232.nFlowCtrl);
                strTemp = strTemp + Global.IntToString(m_RS232.nCharacterDelay);
                strTemp = strTemp + Global.IntToString(m_RS232.nBlockTranDelay);
                strTemp = strTemp + Global.IntToString(m_RS232.nResponseDelay);
                strTemp = strTemp + Global.IntToString(m_RS232.nBaudrate);
                strTemp = strTemp + Global.IntToString(m_RS232.nParity);
                strTemp = strTemp + Global.IntToString(m_RS232.nDatabit);
                strTemp = strTemp + Global.IntToString(m_RS232.nStopbit);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "RS232:" + strTemp + "\r\n";
                #endregion
            }
            #endregion
            #region Tranmission
            else if (SettingControl.m_barcodeType == Global.BarcodeType.TRANSMISSION)
            {
                strTemp = null;

                // Transmission record, type '6'. It has eleven fields, then two zero pads.
                strTemp = "6#";
                strTemp = strTemp + Global.BoolToString(m_TRANSMISSION.bPreamble);
                strTemp = strTemp + Global.BoolToString(m_TRANSMISSION.bPostamble);
                strTemp = strTemp + Global.IntToString(m_TRANSMISSION.nInsert1);
                strTemp = strTemp + Global.IntToString(m_TRANSMISSION.nInsert2);
                strTemp = strTemp + Global.IntToString(m_TRANSMISSION.nInsert3);
                strTemp = strTemp + Global.IntToString(m_TRANSMISSION.nInsert4);
                strTemp = strTemp + Global.IntToString(m_TRANSMISSION.nCodeIDPosition);
                strTemp = strTemp + Global.IntToString(m_TRANSMISSION.nCodeIDTransmission);
                strTemp = strTemp + Global.BoolToString(m_TRANSMISSION.bCodeLengthTran);
                strTemp = strTemp + Global.BoolToString(m_TRANSMISSION.bCodeNameTran);
                strTemp = strTemp + Global.IntToString(m_TRANSMISSION.nConversion);
                strTemp = strTemp + Global.IntToString(0);
                strTemp = strTemp + Global.IntToString(0);

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "TRANSMISSION:" + strTemp + "\r\n";
            }
            #endregion
            #region Prefix
            else if (SettingControl.m_barcodeType == Global.BarcodeType.STRING_PRFEIX)
            {
                strTemp = null;

                // String records use the three-character codes 8AA to 8AH and carry no '#'. Each
                // of positions 0 to 11 is fetched through Global.GetValue and sent as two hex
                // digits, giving 3 + 24 = 27 bytes when every value stays below 256.
                strTemp = "8AA";
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPrefix, 0)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPrefix, 1)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPrefix, 2)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPrefix, 3)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPrefix, 4)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPrefix, 5)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPrefix, 6)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPrefix, 7)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPrefix, 8)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPrefix, 9)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPrefix, 10)).ToString("X2");
                // Position 11 is the last one encoded, so a prefix longer than twelve characters
                // is cut to its first twelve in the record.
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPrefix, 11)).ToString("X2");

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                // The log label here is the record code "8AA" rather than a readable group name.
                strInfo = strInfo + "8AA:" + strTemp + "\r\n";
            }
            #endregion
            #region Suffix
            else if (SettingControl.m_barcodeType == Global.BarcodeType.STRING_SUFFIX)
            {
                strTemp = null;

                // Suffix record 8AB. It encodes the same twelve positions of strSuffix, whose
                // default is a single carriage return.
                strTemp = "8AB";
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strSuffix, 0)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strSuffix, 1)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strSuffix, 2)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strSuffix, 3)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strSuffix, 4)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strSuffix, 5)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strSuffix, 6)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strSuffix, 7)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strSuffix, 8)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strSuffix, 9)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strSuffix, 10)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strSuffix, 11)).ToString("X2");

                // As with every branch, the array becomes exactly as long as this record text.
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "8AB:" + strTemp + "\r\n";
            }
            #endregion
            #region Preamble
            else if (SettingControl.m_barcodeType == Global.BarcodeType.STRING_PREAMBLE)
            {
                strTemp = null;

                // Preamble record 8AC. It encodes twelve positions of strPreamble, and the on/off
                // flag for it travels separately in the "6" record.
                strTemp = "8AC";
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPreamble, 0)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPreamble, 1)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPreamble, 2)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPreamble, 3)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPreamble, 4)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPreamble, 5)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPreamble, 6)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPreamble, 7)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPreamble, 8)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPreamble, 9)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPreamble, 10)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPreamble, 11)).ToString("X2");

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "8AC:" + strTemp + "\r\n";
            }
            #endregion
            #region Postamble
            else if (SettingControl.m_barcodeType == Global.BarcodeType.STRING_PROSTAMBLE)
            {
                strTemp = null;

                // Postamble record 8AD. It encodes twelve positions of strPostamble, and its
                // on/off flag is also sent in the "6" record.
                strTemp = "8AD";
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPostamble, 0)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPostamble, 1)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPostamble, 2)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPostamble, 3)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPostamble, 4)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPostamble, 5)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPostamble, 6)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPostamble, 7)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPostamble, 8)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPostamble, 9)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPostamble, 10)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strPostamble, 11)).ToString("X2");

                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "8AD:" + strTemp + "\r\n";
            }
            #endregion
            #region String Insert1
            else if (SettingControl.m_barcodeType == Global.BarcodeType.STRING_INSERT1)
            {
                strTemp = null;

                // Insert group 1 record 8AE. It encodes twelve positions of strInsert1, and the
                // position setting nInsert1 goes in the transmission record.
                strTemp = "8AE";
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert1, 0)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert1, 1)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert1, 2)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert1, 3)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert1, 4)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert1, 5)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert1, 6)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert1, 7)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert1, 8)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert1, 9)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert1, 10)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert1, 11)).ToString("X2");
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "8AE:" + strTemp + "\r\n";

            }
            #endregion
            #region String Insert2
            else if (SettingControl.m_barcodeType == Global.BarcodeType.STRING_INSERT2)
            {
                strTemp = null;

                // Insert group 2 record 8AF, encoded the same way from strInsert2.
                strTemp = "8AF";
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert2, 0)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert2, 1)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert2, 2)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert2, 3)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert2, 4)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert2, 5)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert2, 6)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert2, 7)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert2, 8)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert2, 9)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert2, 10)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert2, 11)).ToString("X2");
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "8AF:" + strTemp + "\r\n";
            }
            #endregion
            #region String Insert3
            else if (SettingControl.m_barcodeType == Global.BarcodeType.STRING_INSERT3)
            {
                strTemp = null;

                // Insert group 3 record 8AG, encoded the same way from strInsert3.
                strTemp = "8AG";
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert3, 0)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert3, 1)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert3, 2)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert3, 3)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert3, 4)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert3, 5)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert3, 6)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert3, 7)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert3, 8)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert3, 9)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert3, 10)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert3, 11)).ToString("X2");
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "8AG:" + strTemp + "\r\n";
            }
            #endregion
            #region String Insert4
            else if (SettingControl.m_barcodeType == Global.BarcodeType.STRING_INSERT4)
            {
                strTemp = null;

                // Insert group 4 record 8AH, the last branch. Any other m_barcodeType, including
                // KEYBOARD-style groups without a branch here, leaves the buffer and log
                // unchanged.
                strTemp = "8AH";
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert4, 0)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert4, 1)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert4, 2)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert4, 3)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert4, 4)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert4, 5)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert4, 6)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert4, 7)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert4, 8)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert4, 9)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert4, 10)).ToString("X2");
                strTemp = strTemp + Global.StringToASCII(Global.GetValue(m_STRINGSETTING.strInsert4, 11)).ToString("X2");
                m_BarcodeSetting = System.Text.Encoding.ASCII.GetBytes(strTemp);
                strInfo = strInfo + "8AH:" + strTemp + "\r\n";
            }
            #endregion
        }

    }
}
