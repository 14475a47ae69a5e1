using System;
namespace EasySetExe
{
    partial class EasySetMain
    {
        private void treeViewOption_DoubleClick(object sender, EventArgs e)
        {
            string strdata = null;
            try
            {
                // パスを取得
                strdata = treeViewOption.SelectedNode.FullPath.ToString();
                strdata = strdata.Replace("1.Reset all parameters\\", "");
                strdata = strdata.Replace("2.Data transmission settings\\", "");
                strdata = strdata.Replace("3.Symbologies\\", "");
                strdata = strdata.Replace("4.Operating settings\\", "");
                strdata = strdata.Replace("5.Configuration modes and utilities\\", "");
                strdata = strdata.Replace("\\", " - ");
            }
            catch (Exception)
            {
            }
            string strCmd = null;
            // このパス名には末端のオプション名は含まれてしまうが、Barcodeに飛ばす時はオプション名も
            // 引数として必要なので。
            // Reset factory defaults
            if (strdata == "Reset factory defaults")
            {
                ResetScanner();
            }
            // Disable all symbologies
            else if (strdata == "Disable all symbologies")
            {
                strCmd = "<CCMD> 40 03";
                Barcode(0, strCmd, strdata);
            }
            // Aztec
            else if (strdata == "Aztec - Disable(*)")
            {
                strCmd = "<SW> 53 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Aztec - Enable")
            {
                strCmd = "<SW> 53 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Aztec - Aztec Runes - Disable(*)")
            {
                strCmd = "<SW> 53 42 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Aztec - Aztec Runes - Enable")
            {
                strCmd = "<SW> 53 42 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Aztec - GS1-128 emulation - Disable(*)")
            {
                strCmd = "<SW> 53 43 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Aztec - GS1-128 emulation - Enable")
            {
                strCmd = "<SW> 53 43 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Aztec - Structured append - Disable(*)")
            {
                strCmd = "<SW> 53 41 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Aztec - Structured append - Enable")
            {
                strCmd = "<SW> 53 41 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Aztec - Structured append - Header transmission - Disable(*)")
            {
                strCmd = "<SW> 53 46 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Aztec - Structured append - Header transmission - Enable")
            {
                strCmd = "<SW> 53 46 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Aztec - Symbology identifier - User defined - D3(*)")
            {
                strCmd = "<SW> 53 C0 00 02 44 33";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Aztec - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 53 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Aztec - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 53 48 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Aztec - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 53 48";
                Select1Compose(strCmd, strdata);
            }
            // Codabar
            else if (strdata == "Codabar - Disable(*)")
            {
                strCmd = "<SW> 40 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codabar - Enable")
            {
                strCmd = "<SW> 40 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codabar - Symbology identifier - User defined - B7(*)")
            {
                strCmd = "<SW> 40 C0 00 02 42 37";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codabar - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 40 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Codabar - Symbology identifier - Code mark - D(*)")
            {
                strCmd = "<SW> 40 48 44";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codabar - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 40 48";
                Select1Compose(strCmd, strdata);
            }
            // Start/Stop
            else if (strdata == "Codabar - Start/Stop - Not transmitted(*)")
            {
                strCmd = "<SW> 40 58 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codabar - Start/Stop - a, b, c, d")
            {
                strCmd = "<SW> 40 58 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codabar - Start/Stop - A, B, C, D")
            {
                strCmd = "<SW> 40 58 02";
                Barcode(0, strCmd, strdata);
            }
            // Check digit
            else if (strdata == "Codabar - Check digit - check digit verification - Disable(*)")
            {
                strCmd = "<SW> 40 4C 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codabar - Check digit - check digit verification - Enable")
            {
                strCmd = "<SW> 40 4C 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codabar - Check digit - check digit transmission - Disable(*)")
            {
                strCmd = "<SW> 40 54 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codabar - Check digit - check digit transmission - Enable")
            {
                strCmd = "<SW> 40 54 01";
                Barcode(0, strCmd, strdata);
            }
            // Length mode
            else if (strdata == "Codabar - Barcode length - Length mode - L1 as Minimal length(*)")
            {
                strCmd = "<SW> 40 53 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codabar - Barcode length - Length mode - L1, L2, L3 as fixed length")
            {
                strCmd = "<SW> 40 53 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codabar - Barcode length - Length mode - L1 as min, L2 as max")
            {
                strCmd = "<SW> 40 53 02";
                Barcode(0, strCmd, strdata);
            }
            // Length
            else if (strdata == "Codabar - Barcode length - Set lengths 1, 2 and 3 - Compose L1:")
            {
                strCmd = "<SW> 40 50";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Codabar - Barcode length - Set lengths 1, 2 and 3 - Compose L2:")
            {
                strCmd = "<SW> 40 51";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Codabar - Barcode length - Set lengths 1, 2 and 3 - Compose L3:")
            {
                strCmd = "<SW> 40 52";
                SetLength(strCmd, strdata, 0, 255);
            }
            // Codablock
            else if (strdata == "Codablock - Codablock A - Disable(*)")
            {
                strCmd = "<SW> 4D 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codablock - Codablock A - Enable")
            {
                strCmd = "<SW> 4D 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codablock - Codablock A - Symbology identifier - User defined - K0(*)")
            {
                strCmd = "<SW> 4D C0 00 02 4B 30";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codablock - Codablock A - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 4D C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Codablock - Codablock A - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 4D 48 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codablock - Codablock A - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 4D 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Codablock - Codablock F - Disable(*)")
            {
                strCmd = "<SW> 4D 41 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codablock - Codablock F - Enable")
            {
                strCmd = "<SW> 4D 41 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codablock - Codablock F - Symbology identifier - User defined - K1(*)")
            {
                strCmd = "<SW> 4D C1 00 02 4B 31";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codablock - Codablock F - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 4D C1 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Codablock - Codablock F - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 4D 49 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Codablock - Codablock F - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 4D 49";
                Select1Compose(strCmd, strdata);
            }
            // Code 11
            else if (strdata == "Code 11 - Disable(*)")
            {
                strCmd = "<SW> 4A 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 11 - Enable")
            {
                strCmd = "<SW> 4A 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 11 - Symbology identifier - User defined - C1(*)")
            {
                strCmd = "<SW> 4A C0 00 02 43 31";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 11 - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 4A C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Code 11 - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 4A 48 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 11 - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 4A 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Code 11 - Check digits - 1 digit(*)")
            {
                strCmd = "<SW> 4A 4C 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 11 - Check digits - 2 digits")
            {
                strCmd = "<SW> 4A 4C 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 11 - Check digits - Transmitted(*)")
            {
                strCmd = "<SW> 4A 54 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 11 - Check digits - Not transmitted")
            {
                strCmd = "<SW> 4A 54 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 11 - Barcode length - Length mode - L1 as Minimal length(*)")
            {
                strCmd = "<SW> 4A 53 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 11 - Barcode length - Length mode - L1, L2, L3 as fixed length")
            {
                strCmd = "<SW> 4A 53 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 11 - Barcode length - Length mode - L1 as min, L2 as max")
            {
                strCmd = "<SW> 4A 53 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 11 - Barcode length - Set lengths 1, 2 and 3 - Compose L1:")
            {
                strCmd = "<SW> 4A 50";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Code 11 - Barcode length - Set lengths 1, 2 and 3 - Compose L2:")
            {
                strCmd = "<SW> 4A 51";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Code 11 - Barcode length - Set lengths 1, 2 and 3 - Compose L3:")
            {
                strCmd = "<SW> 4A 52";
                SetLength(strCmd, strdata, 0, 255);
            }
            // Code 39
            else if (strdata == "Code 39 - Disable")
            {
                strCmd = "<SW> 42 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Enable(*)")
            {
                strCmd = "<SW> 42 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Symbology identifier - User defined - B1(*)")
            {
                strCmd = "<SW> 42 C0 00 02 42 31";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 42 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Code 39 - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 42 48 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 42 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Code 39 - Format - Standard 43 characters(*)")
            {
                strCmd = "<SW> 42 5A 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Format - Full ASCII(extended)")
            {
                strCmd = "<SW> 42 5A 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Start/Stop - Not transmitted(*)")
            {
                strCmd = "<SW> 42 58 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Start/Stop - Transmitted")
            {
                strCmd = "<SW> 42 58 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Start/Stop - accepted characters - '*' only(*)")
            {
                strCmd = "<SW> 42 59 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Start/Stop - accepted characters - '$' only")
            {
                strCmd = "<SW> 42 59 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Start/Stop - accepted characters - '$' and '*'")
            {
                strCmd = "<SW> 42 59 03";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Check digit - check digit verification - Disable(*)")
            {
                strCmd = "<SW> 42 4C 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Check digit - check digit verification - Modulo 43")
            {
                strCmd = "<SW> 42 4C 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Check digit - check digit verification - French CIP")
            {
                strCmd = "<SW> 42 4C 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Check digit - check digit verification - Italian CPI")
            {
                strCmd = "<SW> 42 4C 03";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Check digit - check digit transmission - Disable(*)")
            {
                strCmd = "<SW> 42 54 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Check digit - check digit transmission - Enable")
            {
                strCmd = "<SW> 42 54 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Barcode length - Length mode - L1 as Minimal length(*)")
            {
                strCmd = "<SW> 42 53 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Barcode length - Length mode - L1, L2, L3 as fixed length")
            {
                strCmd = "<SW> 42 53 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Barcode length - Length mode - L1 as min, L2 as max")
            {
                strCmd = "<SW> 42 53 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Barcode length - Set lengths 1, 2 and 3 - Compose L1:")
            {
                strCmd = "<SW> 42 50";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Code 39 - Barcode length - Set lengths 1, 2 and 3 - Compose L2:")
            {
                strCmd = "<SW> 42 51";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Code 39 - Barcode length - Set lengths 1, 2 and 3 - Compose L3:")
            {
                strCmd = "<SW> 42 52";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Code 39 - Reading range - Extended(*)")
            {
                strCmd = "<SW> 42 47 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Reading range - Normal")
            {
                strCmd = "<SW> 42 47 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Reading tolerance - High(*)")
            {
                strCmd = "<SW> 42 4F 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Reading tolerance - Medium")
            {
                strCmd = "<SW> 42 4F 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Reading tolerance - Low")
            {
                strCmd = "<SW> 42 4F 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Unconventional Code 39 - Disable(*)")
            {
                strCmd = "<SW> 42 43 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Unconventional Code 39 - Enable")
            {
                strCmd = "<SW> 42 43 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Special keys interpretation - Disable(*)")
            {
                strCmd = "<SW> 42 5F 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 39 - Special keys interpretation - Enable")
            {
                strCmd = "<SW> 42 5F 01";
                Barcode(0, strCmd, strdata);
            }
            // Code 93/Code 93i
            else if (strdata == "Code 93/Code 93i - Disable")
            {
                strCmd = "<SW> 41 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 93/Code 93i - Enable(*)")
            {
                strCmd = "<SW> 41 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 93/Code 93i - Symbology identifier - User defined - B6(*)")
            {
                strCmd = "<SW> 41 C0 00 02 42 36";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 93/Code 93i - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 41 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Code 93/Code 93i - Symbology identifier - Code mark - D(*)")
            {
                strCmd = "<SW> 41 48 44";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 93/Code 93i - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 41 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Code 93/Code 93i - Barcode length - Length mode - L1 as Minimal length(*)")
            {
                strCmd = "<SW> 41 53 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 93/Code 93i - Barcode length - Length mode - L1, L2, L3 as fixed length")
            {
                strCmd = "<SW> 41 53 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 93/Code 93i - Barcode length - Length mode - L1 as min, L2 as max")
            {
                strCmd = "<SW> 41 53 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 93/Code 93i - Barcode length - Set lengths 1, 2 and 3 - Compose L1:")
            {
                strCmd = "<SW> 41 50";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Code 93/Code 93i - Barcode length - Set lengths 1, 2 and 3 - Compose L2:")
            {
                strCmd = "<SW> 41 51";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Code 93/Code 93i - Barcode length - Set lengths 1, 2 and 3 - Compose L3:")
            {
                strCmd = "<SW> 41 52";
                SetLength(strCmd, strdata, 0, 255);
            }
            // Code 128/GS1-128
            else if (strdata == "Code 128/GS1-128 - Code 128 enable(*)")
            {
                strCmd = "<SW> 43 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Code 128 disable")
            {
                strCmd = "<SW> 43 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - GS1-128 enable(*)")
            {
                strCmd = "<SW> 43 42 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - GS1-128 disable")
            {
                strCmd = "<SW> 43 42 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Symbology identifier - User defined - Code 128 - B3(*)")
            {
                strCmd = "<SW> 43 C0 00 02 42 33";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Symbology identifier - User defined - Code 128 - Compose:")
            {
                strCmd = "<SW> 43 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Symbology identifier - User defined - GS1-128 - C9(*)")
            {
                strCmd = "<SW> 43 C1 00 02 43 39";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Symbology identifier - User defined - GS1-128 - Compose:")
            {
                strCmd = "<SW> 43 C1 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Symbology identifier - Code mark - Code 128 - D(*)")
            {
                strCmd = "<SW> 43 48 44";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Symbology identifier - Code mark - Code 128 - Compose:")
            {
                strCmd = "<SW> 43 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Symbology identifier - Code mark - GS1-128 - D(*)")
            {
                strCmd = "<SW> 43 49 44";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Symbology identifier - Code mark - GS1-128 - Compose:")
            {
                strCmd = "<SW> 43 49";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - GS1-128 identifier - Enable(*)")
            {
                strCmd = "<SW> 43 58 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - GS1-128 identifier - Disable")
            {
                strCmd = "<SW> 43 58 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - CIP 128 French pharmaceutical codes - Disable(*)")
            {
                strCmd = "<SW> 43 4C 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - CIP 128 French pharmaceutical codes - French CIP")
            {
                strCmd = "<SW> 43 4C 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Barcode length - Length mode - L1 as Minimal length(*)")
            {
                strCmd = "<SW> 43 53 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Barcode length - Length mode - L1, L2, L3 as fixed length")
            {
                strCmd = "<SW> 43 53 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Barcode length - Length mode - L1 as min, L2 as max")
            {
                strCmd = "<SW> 43 53 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - FNC1 separator character(GS1-128 norms) - <GS>(*)")
            {
                strCmd = "<SW> 43 59 1D";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - FNC1 separator character(GS1-128 norms) - Compose:")
            {
                strCmd = "<SW> 43 59";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Barcode length - Set lengths 1, 2 and 3 - Compose L1:")
            {
                strCmd = "<SW> 43 50";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Code 128/GS1-128 - Barcode length - Set lengths 1, 2 and 3 - Compose L2:")
            {
                strCmd = "<SW> 43 51";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Code 128/GS1-128 - Barcode length - Set lengths 1, 2 and 3 - Compose L3:")
            {
                strCmd = "<SW> 43 52";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Code 128/GS1-128 - Reading tolerance - High(*)")
            {
                strCmd = "<SW> 43 4F 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Reading tolerance - Medium")
            {
                strCmd = "<SW> 43 4F 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Reading tolerance - Low")
            {
                strCmd = "<SW> 43 4F 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Reading range - Normal")
            {
                strCmd = "<SW> 43 47 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - Reading range - Extended(*)")
            {
                strCmd = "<SW> 43 47 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - ISBT 128 - Disable(*)")
            {
                strCmd = "<SW> 43 41 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - ISBT 128 - Transmit - Disable(*)")
            {
                strCmd = "<SW> 43 5A 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - ISBT 128 - Transmit - Only transmit concatenated codes")
            {
                strCmd = "<SW> 43 5A 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - ISBT 128 - Transmit - Transmit concatenated codes or single codes")
            {
                strCmd = "<SW> 43 5A 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - ISBT 128 - Concatenate - Disable(*)")
            {
                strCmd = "<SW> 43 5B 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Code 128/GS1-128 - ISBT 128 - Concatenate - Enable")
            {
                strCmd = "<SW> 43 5B 01";
                Barcode(0, strCmd, strdata);
            }
            // DataMatrix
            else if (strdata == "DataMatrix - Disable")
            {
                strCmd = "<SW> 54 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "DataMatrix - Enable(*)")
            {
                strCmd = "<SW> 54 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "DataMatrix - Symbology identifier - User defined - D0(*)")
            {
                strCmd = "<SW> 54 C0 00 02 44 30";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "DataMatrix - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 54 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "DataMatrix - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 54 48 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "DataMatrix - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 54 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "DataMatrix - Mirrored labels activation - Disable(*)")
            {
                strCmd = "<SW> 54 43 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "DataMatrix - Mirrored labels activation - Enable")
            {
                strCmd = "<SW> 54 43 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "DataMatrix - Structured append - Disable(*)")
            {
                strCmd = "<SW> 54 45 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "DataMatrix - Structured append - Enable")
            {
                strCmd = "<SW> 54 45 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "DataMatrix - Structured append - Header transmission - Disable(*)")
            {
                strCmd = "<SW> 54 46 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "DataMatrix - Structured append - Header transmission - Enable")
            {
                strCmd = "<SW> 54 46 01";
                Barcode(0, strCmd, strdata);
            }
            // EAN/UPC
            else if (strdata == "EAN/UPC - UPC-A enable(*)")
            {
                strCmd = "<SW> 4B 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - UPC-A disable")
            {
                strCmd = "<SW> 4B 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - UPC-E enable(*)")
            {
                strCmd = "<SW> 4B 41 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - UPC-E disable")
            {
                strCmd = "<SW> 4B 41 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - EAN-8 enable(*)")
            {
                strCmd = "<SW> 4B 42 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - EAN-8 disable")
            {
                strCmd = "<SW> 4B 42 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - EAN-13 enable(*)")
            {
                strCmd = "<SW> 4B 43 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - EAN-13 disable")
            {
                strCmd = "<SW> 4B 43 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - UPC-E1 - Disable(*)")
            {
                strCmd = "<SW> 4B 4C 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - UPC-E1 - Enable")
            {
                strCmd = "<SW> 4B 4C 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - User defined - UPC-A - A0(*)")
            {
                strCmd = "<SW> 4B C0 00 02 41 30";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - User defined - UPC-A - Compose:")
            {
                strCmd = "<SW> 4B C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - User defined - UPC-E - E0(*)")
            {
                strCmd = "<SW> 4B C1 00 02 45 30";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - User defined - UPC-E - Compose:")
            {
                strCmd = "<SW> 4B C1 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - User defined - EAN-8 - FF(*)")
            {
                strCmd = "<SW> 4B C2 00 02 46 46";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - User defined - EAN-8 - Compose:")
            {
                strCmd = "<SW> 4B C2 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - User defined - EAN-13 - F(*)")
            {
                strCmd = "<SW> 4B C3 00 01 46";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - User defined - EAN-13 - Compose:")
            {
                strCmd = "<SW> 4B C3 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - Code mark - UPC-A - A(*)")
            {
                strCmd = "<SW> 4B 48 41";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - Code mark - UPC-A - Compose:")
            {
                strCmd = "<SW> 4B 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - Code mark - UPC-E - E(*)")
            {
                strCmd = "<SW> 4B 49 45";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - Code mark - UPC-E - Compose:")
            {
                strCmd = "<SW> 4B 49";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - Code mark - EAN-8 - N(*)")
            {
                strCmd = "<SW> 4B 4A 4E";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - Code mark - EAN-8 - Compose:")
            {
                strCmd = "<SW> 4B 4A";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - Code mark - EAN-13 - F(*)")
            {
                strCmd = "<SW> 4B 4B 46";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Symbology identifier - Code mark - EAN-13 - Compose:")
            {
                strCmd = "<SW> 4B 4B";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Add-on digits - not required but transmitted if read(*)")
            {
                strCmd = "<SW> 4B 5D 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Add-on digits - required and transmitted")
            {
                strCmd = "<SW> 4B 5D 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Add-on digits - add-on 2 - Disable(*)")
            {
                strCmd = "<SW> 4B 45 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Add-on digits - add-on 2 - Enable")
            {
                strCmd = "<SW> 4B 45 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Add-on digits - add-on 5 - Disable(*)")
            {
                strCmd = "<SW> 4B 46 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Add-on digits - add-on 5 - Enable")
            {
                strCmd = "<SW> 4B 46 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Add-on digits - security level - 10(*)")
            {
                strCmd = "<SW> 4B 47 0A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Add-on digits - security level - Compose:")
            {
                strCmd = "<SW> 4B 47";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "EAN/UPC - Check digit transmission - UPC-A - Enable(*)")
            {
                strCmd = "<SW> 4B 54 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Check digit transmission - UPC-A - Disable")
            {
                strCmd = "<SW> 4B 54 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Check digit transmission - UPC-E - Enable(*)")
            {
                strCmd = "<SW> 4B 55 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Check digit transmission - UPC-E - Disable")
            {
                strCmd = "<SW> 4B 55 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Check digit transmission - EAN-8 - Enable(*)")
            {
                strCmd = "<SW> 4B 56 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Check digit transmission - EAN-8 - Disable")
            {
                strCmd = "<SW> 4B 56 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Check digit transmission - EAN-13 - Enable(*)")
            {
                strCmd = "<SW> 4B 57 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Check digit transmission - EAN-13 - Disable")
            {
                strCmd = "<SW> 4B 57 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - UPC number system - UPC-A - Enable(*)")
            {
                strCmd = "<SW> 4B 58 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - UPC number system - UPC-A - Disable")
            {
                strCmd = "<SW> 4B 58 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - UPC number system - UPC-E - Enable(*)")
            {
                strCmd = "<SW> 4B 59 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - UPC number system - UPC-E - Disable")
            {
                strCmd = "<SW> 4B 59 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Re-encoding UPC-A, UPC-E, EAN-8 - UPC-A transmitted as EAN-13(*)")
            {
                strCmd = "<SW> 4B 5A 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Re-encoding UPC-A, UPC-E, EAN-8 - UPC-A transmitted as UPC-A")
            {
                strCmd = "<SW> 4B 5A 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Re-encoding UPC-A, UPC-E, EAN-8 - UPC-E transmitted as UPC-E(*)")
            {
                strCmd = "<SW> 4B 5B 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Re-encoding UPC-A, UPC-E, EAN-8 - UPC-E transmitted as UPC-A")
            {
                strCmd = "<SW> 4B 5B 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Re-encoding UPC-A, UPC-E, EAN-8 - EAN-8 transmitted as EAN-8(*)")
            {
                strCmd = "<SW> 4B 5C 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Re-encoding UPC-A, UPC-E, EAN-8 - EAN-8 transmitted as EAN-13")
            {
                strCmd = "<SW> 4B 5C 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - ISBN - Disable(*)")
            {
                strCmd = "<SW> 4B 44 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - ISBN - Enable")
            {
                strCmd = "<SW> 4B 44 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - ISMN - Disable(*)")
            {
                strCmd = "<SW> 4B 61 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - ISMN - Enable")
            {
                strCmd = "<SW> 4B 61 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - ISSN - Disable(*)")
            {
                strCmd = "<SW> 4B 62 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - ISSN - Enable")
            {
                strCmd = "<SW> 4B 62 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Reading range - Normal")
            {
                strCmd = "<SW> 4B 4D 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "EAN/UPC - Reading range - Extended(*)")
            {
                strCmd = "<SW> 4B 4D 01";
                Barcode(0, strCmd, strdata);
            }
            // GS1 DataBar(RSS)
            else if (strdata == "GS1 DataBar(RSS) - Omni-directional - Disable(*)")
            {
                strCmd = "<SW> 4F 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Omni-directional - Enable")
            {
                strCmd = "<SW> 4F 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Omni-directional - Symbology identifier - User defined - C3(*)")
            {
                strCmd = "<SW> 4F C0 00 02 43 33";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Omni-directional - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 4F C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Omni-directional - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 4F 48 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Omni-directional - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 4F 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Limited - Disable(*)")
            {
                strCmd = "<SW> 4F 41 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Limited - Enable")
            {
                strCmd = "<SW> 4F 41 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Limited - Symbology identifier - User defined - C4(*)")
            {
                strCmd = "<SW> 4F C1 00 02 43 34";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Limited - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 4F C1 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Limited - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 4F 49 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Limited - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 4F 49";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Expanded - Disable(*)")
            {
                strCmd = "<SW> 4F 42 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Expanded - Enable")
            {
                strCmd = "<SW> 4F 42 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Expanded - Symbology identifier - User defined - C5(*)")
            {
                strCmd = "<SW> 4F C2 00 02 43 35";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Expanded - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 4F C2 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Expanded - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 4F 4A 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "GS1 DataBar(RSS) - Expanded - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 4F 4A";
                Select1Compose(strCmd, strdata);
            }
            // Interleaved 2 of 5
            else if (strdata == "Interleaved 2 of 5 - Disable(*)")
            {
                strCmd = "<SW> 44 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Enable")
            {
                strCmd = "<SW> 44 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Symbology identifier - User defined - B2(*)")
            {
                strCmd = "<SW> 44 C0 00 02 42 32";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 44 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Symbology identifier - Code mark - I(*)")
            {
                strCmd = "<SW> 44 48 49";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 44 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Check digit - check digit verification - Disable(*)")
            {
                strCmd = "<SW> 44 4C 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Check digit - check digit verification - Modulo 10")
            {
                strCmd = "<SW> 44 4C 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Check digit - check digit transmission - Disable(*)")
            {
                strCmd = "<SW> 44 54 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Check digit - check digit transmission - Enable")
            {
                strCmd = "<SW> 44 54 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Barcode length - Length mode - L1 as Minimal length(*)")
            {
                strCmd = "<SW> 44 53 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Barcode length - Length mode - L1, L2, L3 as fixed length")
            {
                strCmd = "<SW> 44 53 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Barcode length - Length mode - L1 as min, L2 as max")
            {
                strCmd = "<SW> 44 53 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Barcode length - Set lengths 1, 2 and 3 - Compose L1:")
            {
                strCmd = "<SW> 44 50";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Interleaved 2 of 5 - Barcode length - Set lengths 1, 2 and 3 - Compose L2:")
            {
                strCmd = "<SW> 44 51";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Interleaved 2 of 5 - Barcode length - Set lengths 1, 2 and 3 - Compose L3:")
            {
                strCmd = "<SW> 44 52";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Interleaved 2 of 5 - Reading tolerance - High(*)")
            {
                strCmd = "<SW> 44 4F 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Reading tolerance - Medium")
            {
                strCmd = "<SW> 44 4F 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Interleaved 2 of 5 - Reading tolerance - Low")
            {
                strCmd = "<SW> 44 4F 02";
                Barcode(0, strCmd, strdata);
            }
            // Matrix 2 of 5
            else if (strdata == "Matrix 2 of 5 - Disable(*)")
            {
                strCmd = "<SW> 45 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Matrix 2 of 5 - Enable")
            {
                strCmd = "<SW> 45 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Matrix 2 of 5 - Symbology identifier - User defined - B4(*)")
            {
                strCmd = "<SW> 45 C0 00 02 42 34";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Matrix 2 of 5 - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 45 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Matrix 2 of 5 - Symbology identifier - Code mark - D(*)")
            {
                strCmd = "<SW> 45 48 44";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Matrix 2 of 5 - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 45 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Matrix 2 of 5 - Matrix start/stop char - Regular(*)")
            {
                strCmd = "<SW> 45 43 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Matrix 2 of 5 - Matrix start/stop char - ChinaPost")
            {
                strCmd = "<SW> 45 43 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Matrix 2 of 5 - Barcode length - Length mode - L1 as Minimal length(*)")
            {
                strCmd = "<SW> 45 53 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Matrix 2 of 5 - Barcode length - Length mode - L1, L2, L3 as fixed length")
            {
                strCmd = "<SW> 45 53 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Matrix 2 of 5 - Barcode length - Length mode - L1 as min, L2 as max")
            {
                strCmd = "<SW> 45 53 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Matrix 2 of 5 - Barcode length - Set lengths 1, 2 and 3 - Compose L1:")
            {
                strCmd = "<SW> 45 50";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Matrix 2 of 5 - Barcode length - Set lengths 1, 2 and 3 - Compose L2:")
            {
                strCmd = "<SW> 45 51";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Matrix 2 of 5 - Barcode length - Set lengths 1, 2 and 3 - Compose L3:")
            {
                strCmd = "<SW> 45 52";
                SetLength(strCmd, strdata, 0, 255);
            }
            // MaxiCode
            else if (strdata == "MaxiCode - Disable(*)")
            {
                strCmd = "<SW> 52 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MaxiCode - Enable")
            {
                strCmd = "<SW> 52 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MaxiCode - Symbology identifier - User defined - D2(*)")
            {
                strCmd = "<SW> 52 C0 00 02 44 32";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MaxiCode - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 52 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "MaxiCode - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 52 48 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MaxiCode - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 52 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "MaxiCode - Mode 0 - Disable(*)")
            {
                strCmd = "<SW> 52 41 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MaxiCode - Mode 0 - Enable")
            {
                strCmd = "<SW> 52 41 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MaxiCode - Mode 0 - Header - regular(AIM)(*)")
            {
                strCmd = "<SW> 52 42 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MaxiCode - Mode 0 - Header - Extended")
            {
                strCmd = "<SW> 52 42 01";
                Barcode(0, strCmd, strdata);
            }
            // MicroPDF417
            else if (strdata == "MicroPDF417 - Disable(*)")
            {
                strCmd = "<SW> 4C 42 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MicroPDF417 - Enable")
            {
                strCmd = "<SW> 4C 42 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MicroPDF417 - Symbology identifier - User defined - C8(*)")
            {
                strCmd = "<SW> 4C C1 00 02 43 38";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MicroPDF417 - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 4C C1 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "MicroPDF417 - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 4C 49 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MicroPDF417 - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 4C 49";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "MicroPDF417 - Code 128 emulation - Disable(*)")
            {
                strCmd = "<SW> 4C 45 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MicroPDF417 - Code 128 emulation - Enable")
            {
                strCmd = "<SW> 4C 45 01";
                Barcode(0, strCmd, strdata);
            }
            // MSI Code
            else if (strdata == "MSI Code - Disable(*)")
            {
                strCmd = "<SW> 46 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MSI Code - Enable")
            {
                strCmd = "<SW> 46 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MSI Code - Symbology identifier - User defined - B8(*)")
            {
                strCmd = "<SW> 46 C0 00 02 42 38";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MSI Code - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 46 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "MSI Code - Symbology identifier - Code mark - D(*)")
            {
                strCmd = "<SW> 46 48 44";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MSI Code - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 46 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "MSI Code - Check digit - check digit verification - Modulo 10(*)")
            {
                strCmd = "<SW> 46 4C 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MSI Code - Check digit - check digit verification - Double Modulo 10")
            {
                strCmd = "<SW> 46 4C 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MSI Code - Check digit - check digit transmission - Enable(*)")
            {
                strCmd = "<SW> 46 54 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MSI Code - Check digit - check digit transmission - Disable")
            {
                strCmd = "<SW> 46 54 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MSI Code - Barcode length - Length mode - L1 as Minimal length(*)")
            {
                strCmd = "<SW> 46 53 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MSI Code - Barcode length - Length mode - L1, L2, L3 as fixed length")
            {
                strCmd = "<SW> 46 53 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MSI Code - Barcode length - Length mode - L1 as min, L2 as max")
            {
                strCmd = "<SW> 46 53 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "MSI Code - Barcode length - Set lengths 1, 2 and 3 - Compose L1:")
            {
                strCmd = "<SW> 46 50";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "MSI Code - Barcode length - Set lengths 1, 2 and 3 - Compose L2:")
            {
                strCmd = "<SW> 46 51";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "MSI Code - Barcode length - Set lengths 1, 2 and 3 - Compose L3:")
            {
                strCmd = "<SW> 46 52";
                SetLength(strCmd, strdata, 0, 255);
            }
            // PDF417
            else if (strdata == "PDF417 - Enable(*)")
            {
                strCmd = "<SW> 4C 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "PDF417 - Disable")
            {
                strCmd = "<SW> 4C 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "PDF417 - Symbology identifier - User defined - C7(*)")
            {
                strCmd = "<SW> 4C C0 00 02 43 37";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "PDF417 - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 4C C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "PDF417 - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 4C 48 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "PDF417 - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 4C 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "PDF417 - Structured append - Disable(*)")
            {
                strCmd = "<SW> 4C 41 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "PDF417 - Structured append - Enable")
            {
                strCmd = "<SW> 4C 41 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "PDF417 - Structured append - Header transmission - Disable(*)")
            {
                strCmd = "<SW> 4C 58 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "PDF417 - Structured append - Header transmission - Enable")
            {
                strCmd = "<SW> 4C 58 01";
                Barcode(0, strCmd, strdata);
            }
            // Plessey Code
            else if (strdata == "Plessey Code - Disable(*)")
            {
                strCmd = "<SW> 47 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Plessey Code - Enable")
            {
                strCmd = "<SW> 47 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Plessey Code - Symbology identifier - User defined - C2(*)")
            {
                strCmd = "<SW> 47 C0 00 02 43 32";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Plessey Code - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 47 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Plessey Code - Symbology identifier - Code mark - D(*)")
            {
                strCmd = "<SW> 47 48 44";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Plessey Code - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 47 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Plessey Code - Check digit transmission - Disable(*)")
            {
                strCmd = "<SW> 47 54 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Plessey Code - Check digit transmission - Enable")
            {
                strCmd = "<SW> 47 54 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Plessey Code - Unconventional stop - Disable(*)")
            {
                strCmd = "<SW> 47 43 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Plessey Code - Unconventional stop - Enable")
            {
                strCmd = "<SW> 47 43 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Plessey Code - Barcode length - Length mode - L1 as Minimal length(*)")
            {
                strCmd = "<SW> 47 53 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Plessey Code - Barcode length - Length mode - L1, L2, L3 as fixed length")
            {
                strCmd = "<SW> 47 53 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Plessey Code - Barcode length - Length mode - L1 as min, L2 as max")
            {
                strCmd = "<SW> 47 53 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Plessey Code - Barcode length - Set lengths 1, 2 and 3 - Compose L1:")
            {
                strCmd = "<SW> 47 50";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Plessey Code - Barcode length - Set lengths 1, 2 and 3 - Compose L2:")
            {
                strCmd = "<SW> 47 51";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Plessey Code - Barcode length - Set lengths 1, 2 and 3 - Compose L3:")
            {
                strCmd = "<SW> 47 52";
                SetLength(strCmd, strdata, 0, 255);
            }
            // QR Code
            else if (strdata == "QR Code - Disable(*)")
            {
                strCmd = "<SW> 55 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - Enable")
            {
                strCmd = "<SW> 55 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - Model 1 control - Disable(*)")
            {
                strCmd = "<SW> 55 41 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - Model 1 control - Enable")
            {
                strCmd = "<SW> 55 41 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - Inverse video - Normal(*)")
            {
                strCmd = "<SW> 55 42 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - Inverse video - Inverse")
            {
                strCmd = "<SW> 55 42 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - Inverse video - Automatic")
            {
                strCmd = "<SW> 55 42 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - MicroQR activation - Disable(*)")
            {
                strCmd = "<SW> 55 44 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - MicroQR activation - Enable")
            {
                strCmd = "<SW> 55 44 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - Symbology identifier - User defined - D1(*)")
            {
                strCmd = "<SW> 55 C0 00 02 44 31";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 55 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "QR Code - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 55 48 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 55 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "QR Code - Structured append - Disable(*)")
            {
                strCmd = "<SW> 55 45 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - Structured append - Enable")
            {
                strCmd = "<SW> 55 45 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - Structured append - Header transmission - Disable(*)")
            {
                strCmd = "<SW> 55 46 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "QR Code - Structured append - Header transmission - Enable")
            {
                strCmd = "<SW> 55 46 01";
                Barcode(0, strCmd, strdata);
            }
            // Standard 2 of 5
            else if (strdata == "Standard 2 of 5 - Disable(*)")
            {
                strCmd = "<SW> 48 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Enable")
            {
                strCmd = "<SW> 48 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Symbology identifier - User defined - B5(*)")
            {
                strCmd = "<SW> 48 C0 00 02 42 35";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 48 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Symbology identifier - Code mark - D(*)")
            {
                strCmd = "<SW> 48 48 44";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 48 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Format - Identicon(*)")
            {
                strCmd = "<SW> 48 58 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Format - Computer Identics")
            {
                strCmd = "<SW> 48 58 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Check digit - check digit verification - Disable(*)")
            {
                strCmd = "<SW> 48 4C 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Check digit - check digit verification - Modulo 10")
            {
                strCmd = "<SW> 48 4C 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Check digit - check digit transmission - Disable(*)")
            {
                strCmd = "<SW> 48 54 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Check digit - check digit transmission - Enable")
            {
                strCmd = "<SW> 48 54 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Barcode length - Length mode - L1 as Minimal length(*)")
            {
                strCmd = "<SW> 48 53 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Barcode length - Length mode - L1, L2, L3 as fixed length")
            {
                strCmd = "<SW> 48 53 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Barcode length - Length mode - L1 as min, L2 as max")
            {
                strCmd = "<SW> 48 53 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Standard 2 of 5 - Barcode length - Set lengths 1, 2 and 3 - Compose L1:")
            {
                strCmd = "<SW> 48 50";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Standard 2 of 5 - Barcode length - Set lengths 1, 2 and 3 - Compose L2:")
            {
                strCmd = "<SW> 48 51";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Standard 2 of 5 - Barcode length - Set lengths 1, 2 and 3 - Compose L3:")
            {
                strCmd = "<SW> 48 52";
                SetLength(strCmd, strdata, 0, 255);
            }
            // Telepen
            else if (strdata == "Telepen - Disable(*)")
            {
                strCmd = "<SW> 49 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Telepen - Enable")
            {
                strCmd = "<SW> 49 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Telepen - Symbology identifier - User defined - C6(*)")
            {
                strCmd = "<SW> 49 C0 00 02 43 36";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Telepen - Symbology identifier - User defined - Compose:")
            {
                strCmd = "<SW> 49 C0 00";
                Select4Compose(strCmd, strdata);
            }
            else if (strdata == "Telepen - Symbology identifier - Code mark - *(*)")
            {
                strCmd = "<SW> 49 48 2A";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Telepen - Symbology identifier - Code mark - Compose:")
            {
                strCmd = "<SW> 49 48";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Telepen - Format - ASCII(*)")
            {
                strCmd = "<SW> 49 58 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Telepen - Format - Numeric")
            {
                strCmd = "<SW> 49 58 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Telepen - Barcode length - Length mode - L1 as Minimal length(*)")
            {
                strCmd = "<SW> 49 53 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Telepen - Barcode length - Length mode - L1, L2, L3 as fixed length")
            {
                strCmd = "<SW> 49 53 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Telepen - Barcode length - Length mode - L1 as min, L2 as max")
            {
                strCmd = "<SW> 49 53 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Telepen - Barcode length - Set lengths 1, 2 and 3 - Compose L1:")
            {
                strCmd = "<SW> 49 50";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Telepen - Barcode length - Set lengths 1, 2 and 3 - Compose L2:")
            {
                strCmd = "<SW> 49 51";
                SetLength(strCmd, strdata, 0, 255);
            }
            else if (strdata == "Telepen - Barcode length - Set lengths 1, 2 and 3 - Compose L3:")
            {
                strCmd = "<SW> 49 52";
                SetLength(strCmd, strdata, 0, 255);
            }
            // set scan engine
            // Get firmware version
            else if (strdata == "Get firmware version")
            {
                CreateBarcode128(strdata, "//a");
            }
            // Get decode version
            else if (strdata == "Get decode version")
            {
                strCmd = "<STR> 30 C2";
                Barcode(0, strCmd, strdata);
            }
            // Get sub-system versions
            else if (strdata == "Get sub-system versions")
            {
                strCmd = "<STR> 30 C4";
                Barcode(0, strCmd, strdata);
            }
            // Optical setup(using configuration barcodes)
            else if (strdata == "Optical setup(using configuration barcodes) - Always enabled(*)")
            {
                strCmd = "<SW> 74 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Optical setup(using configuration barcodes) - Inhibit after 1 mn")
            {
                strCmd = "<SW> 74 40 01";
                Barcode(0, strCmd, strdata);
            }
            // Transparent configuration mode
            else if (strdata == "Transparent configuration mode - Disable(*)")
            {
                strCmd = "<SW> 74 41 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Transparent configuration mode - Enable")
            {
                strCmd = "<SW> 74 41 01";
                Barcode(0, strCmd, strdata);
            }
            // ISCP
            else if (strdata == "ISCP - ISCP(*)")
            {
                strCmd = "<SW> 61 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - None")
            {
                strCmd = "<SW> 61 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Data format - Raw format(*)")
            {
                strCmd = "<SW> 73 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Data format - Packet format")
            {
                strCmd = "<SW> 73 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Data format - Extended barcode data format - BCD")
            {
                strCmd = "<SW> 73 4E 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Data format - Extended barcode data format - BCDEX(*)")
            {
                strCmd = "<SW> 73 4E 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Data format - Extended barcode data format - DPS")
            {
                strCmd = "<SW> 73 4E 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Transmission frame size(TFS) - 2048(*)")
            {
                strCmd = "<SW> 73 80 08 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Transmission frame size(TFS) - Compose:")
            {
                strCmd = "<SW> 73 80";
                SetLengthEx(strCmd, strdata, 32, 65535);
            }
            else if (strdata == "ISCP - Event notification - ISCP barcode - Enable(*)")
            {
                strCmd = "<SW> 73 43 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - ISCP barcode - Disable")
            {
                strCmd = "<SW> 73 43 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Preprocessing ISCP barcode - Disable(*)")
            {
                strCmd = "<SW> 73 44 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Preprocessing ISCP barcode - Enable")
            {
                strCmd = "<SW> 73 44 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Unsuccessful decoding - Disable(*)")
            {
                strCmd = "<SW> 73 46 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Unsuccessful decoding - Enable")
            {
                strCmd = "<SW> 73 46 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Start of read session - Disable(*)")
            {
                strCmd = "<SW> 73 47 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Start of read session - Enable")
            {
                strCmd = "<SW> 73 47 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - End of read session - Disable(*)")
            {
                strCmd = "<SW> 73 48 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - End of read session - Enable")
            {
                strCmd = "<SW> 73 48 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Start-up - Disable(*)")
            {
                strCmd = "<SW> 73 49 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Start-up - Enable")
            {
                strCmd = "<SW> 73 49 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Trigger pulled - Disable(*)")
            {
                strCmd = "<SW> 73 4A 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Trigger pulled - Enable")
            {
                strCmd = "<SW> 73 4A 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Trigger released - Disable(*)")
            {
                strCmd = "<SW> 73 4B 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Trigger released - Enable")
            {
                strCmd = "<SW> 73 4B 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Wake-up - Disable(*)")
            {
                strCmd = "<SW> 73 45 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Wake-up - Enable")
            {
                strCmd = "<SW> 73 45 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Structured append - Disable(*)")
            {
                strCmd = "<SW> 73 50 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "ISCP - Event notification - Structured append - Enable")
            {
                strCmd = "<SW> 73 50 01";
                Barcode(0, strCmd, strdata);
            }
            // Symbology identifier
            else if (strdata == "Symbology identifier - Not transmitted(*)")
            {
                strCmd = "<SW> 60 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Symbology identifier - AIM format")
            {
                strCmd = "<SW> 60 40 02";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Symbology identifier - User Defined Identifier")
            {
                strCmd = "<SW> 60 40 03";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Symbology identifier - Code Mark")
            {
                strCmd = "<SW> 60 40 01";
                Barcode(0, strCmd, strdata);
            }
            // Preamble - None
            else if (strdata == "Preamble - None(*)")
            {
                strCmd = "<SW> 60 C0 00 00";
                Barcode(0, strCmd, strdata);
            }
            // Preamble - Compose
            // 10 文字にしないと長さに２桁分かかるのでとりあえず
            else if (strdata == "Preamble - Compose:")
            {
                strCmd = "<SW> 60 C0 00";
                Select10Compose(strCmd, strdata);
            }
            // Postamble - Carriage Return + Line Feed
            else if (strdata == "Postamble - Carriage Return + Line Feed(*)")
            {
                strCmd = "<SW> 60 C1 00 02 0D 0A";
                Barcode(0, strCmd, strdata);
            }
            // Postamble - None
            else if (strdata == "Postamble - None")
            {
                strCmd = "<SW> 60 C1 00 00";
                Barcode(0, strCmd, strdata);
            }
            // Postamble - Compose
            // 10 文字にしないと長さに２桁分かかるのでとりあえず
            else if (strdata == "Postamble - Compose:")
            {
                strCmd = "<SW> 60 C1 00";
                Select10Compose(strCmd, strdata);
            }
            // Inter-character/message delay
            else if (strdata == "Inter-character/message delay - Inter-character delay - 1 ms")
            {
                strCmd = "//b";
                CreateBarcode128(strdata, strCmd);
            }
            else if (strdata == "Inter-character/message delay - Inter-character delay - 5 ms")
            {
                strCmd = "//c";
                CreateBarcode128(strdata, strCmd);
            }
            else if (strdata == "Inter-character/message delay - Inter-character delay - 10 ms")
            {
                strCmd = "//d";
                CreateBarcode128(strdata, strCmd);
            }
            else if (strdata == "Inter-character/message delay - Inter-character delay - 20 ms")
            {
                strCmd = "//e";
                CreateBarcode128(strdata, strCmd);
            }
            else if (strdata == "Inter-character/message delay - Inter-character delay - 50 ms")
            {
                strCmd = "//f";
                CreateBarcode128(strdata, strCmd);
            }
            else if (strdata == "Inter-character/message delay - Inter-character delay - 100 ms")
            {
                strCmd = "//g";
                CreateBarcode128(strdata, strCmd);
            }
            else if (strdata == "Inter-character/message delay - Inter-message delay - 10 ms")
            {
                strCmd = "//O";
                CreateBarcode128(strdata, strCmd);
            }
            else if (strdata == "Inter-character/message delay - Inter-message delay - 50 ms")
            {
                strCmd = "//P";
                CreateBarcode128(strdata, strCmd);
            }
            else if (strdata == "Inter-character/message delay - Inter-message delay - 100 ms")
            {
                strCmd = "//Q";
                CreateBarcode128(strdata, strCmd);
            }
            else if (strdata == "Inter-character/message delay - Inter-message delay - 500 ms")
            {
                strCmd = "//R";
                CreateBarcode128(strdata, strCmd);
            }
            else if (strdata == "Inter-character/message delay - Inter-message delay - 1 sec")
            {
                strCmd = "//S";
                CreateBarcode128(strdata, strCmd);
            }
            else if (strdata == "Inter-character/message delay - Inter-message delay - 3 sec")
            {
                strCmd = "//T";
                CreateBarcode128(strdata, strCmd);
            }
            // Data editing
            // activate scenarios
            else if (strdata == "Data editing - activate scenarios")
            {
                ScenarioFrm ScenarioDlg = new ScenarioFrm(strdata, m_strScenarioValue);
                System.Windows.Forms.DialogResult result = ScenarioDlg.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    m_strScenarioValue = ScenarioDlg.Value;
                    string tmp = m_strScenarioValue;
                    string[] arrayValue = tmp.Split(':');
                    strCmd = "<SW> 65 40" + " " + arrayValue[0];
                    strCmd += " " + "65 41" + " " + arrayValue[1];
                    strCmd += " " + "65 42" + " " + arrayValue[2];
                    strCmd += " " + "65 43" + " " + arrayValue[3];
                    strCmd += " " + "65 44" + " " + arrayValue[4];
                    strCmd += " " + "65 45" + " " + arrayValue[5];
                    strCmd += " " + "65 46" + " " + arrayValue[6];
                    Barcode(0, strCmd, strdata);
                }
            }
            else if (strdata == "Data editing - Scenario 1 - Disable(*)")
            {
                strCmd = "<SW> 65 40 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 1 - Enable")
            {
                strCmd = "<SW> 65 40 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 1 - Select barcode type:")
            {
                strCmd = "<SW> 65 50 ";
                SelectBarcodeType(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 1 - Compose barcode length:")
            {
                strCmd = "<SW> 65 80";
                SetLengthEx(strCmd, strdata, 0, 65535);
            }
            else if (strdata == "Data editing - Scenario 1 - Compose mask:")
            {
                strCmd = "<SW> 65 C0 00 01";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 1 - Compose action list:")
            {
                strCmd = "<SW> 65 D0 00";
                SelectComposeActionListFrm(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 2 - Disable(*)")
            {
                strCmd = "<SW> 65 41 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 2 - Enable")
            {
                strCmd = "<SW> 65 41 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 2 - Select barcode type:")
            {
                strCmd = "<SW> 65 51 ";
                SelectBarcodeType(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 2 - Compose barcode length:")
            {
                strCmd = "<SW> 65 81";
                SetLengthEx(strCmd, strdata, 0, 65535);
            }
            else if (strdata == "Data editing - Scenario 2 - Compose mask:")
            {
                strCmd = "<SW> 65 C1 00 01";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 2 - Compose action list:")
            {
                strCmd = "<SW> 65 D1 00";
                SelectComposeActionListFrm(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 3 - Disable(*)")
            {
                strCmd = "<SW> 65 42 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 3 - Enable")
            {
                strCmd = "<SW> 65 42 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 3 - Select barcode type:")
            {
                strCmd = "<SW> 65 52 ";
                SelectBarcodeType(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 3 - Compose barcode length:")
            {
                strCmd = "<SW> 65 82";
                SetLengthEx(strCmd, strdata, 0, 65535);
            }
            else if (strdata == "Data editing - Scenario 3 - Compose mask:")
            {
                strCmd = "<SW> 65 C2 00 01";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 3 - Compose action list:")
            {
                strCmd = "<SW> 65 D2 00";
                SelectComposeActionListFrm(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 4 - Disable(*)")
            {
                strCmd = "<SW> 65 43 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 4 - Enable")
            {
                strCmd = "<SW> 65 43 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 4 - Select barcode type:")
            {
                strCmd = "<SW> 65 53 ";
                SelectBarcodeType(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 4 - Compose barcode length:")
            {
                strCmd = "<SW> 65 83";
                SetLengthEx(strCmd, strdata, 0, 65535);
            }
            else if (strdata == "Data editing - Scenario 4 - Compose mask:")
            {
                strCmd = "<SW> 65 C3 00 01";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 4 - Compose action list:")
            {
                strCmd = "<SW> 65 D3 00";
                SelectComposeActionListFrm(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 5 - Disable(*)")
            {
                strCmd = "<SW> 65 44 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 5 - Enable")
            {
                strCmd = "<SW> 65 44 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 5 - Select barcode type:")
            {
                strCmd = "<SW> 65 54 ";
                SelectBarcodeType(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 5 - Compose barcode length:")
            {
                strCmd = "<SW> 65 84";
                SetLengthEx(strCmd, strdata, 0, 65535);
            }
            else if (strdata == "Data editing - Scenario 5 - Compose mask:")
            {
                strCmd = "<SW> 65 C4 00 01";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 5 - Compose action list:")
            {
                strCmd = "<SW> 65 D4 00";
                SelectComposeActionListFrm(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 6 - Disable(*)")
            {
                strCmd = "<SW> 65 45 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 6 - Enable")
            {
                strCmd = "<SW> 65 45 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 6 - Select barcode type:")
            {
                strCmd = "<SW> 65 55 ";
                SelectBarcodeType(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 6 - Compose barcode length:")
            {
                strCmd = "<SW> 65 85";
                SetLengthEx(strCmd, strdata, 0, 65535);
            }
            else if (strdata == "Data editing - Scenario 6 - Compose mask:")
            {
                strCmd = "<SW> 65 C5 00 01";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 6 - Compose action list:")
            {
                strCmd = "<SW> 65 D5 00";
                SelectComposeActionListFrm(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 7 - Disable(*)")
            {
                strCmd = "<SW> 65 46 00";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 7 - Enable")
            {
                strCmd = "<SW> 65 46 01";
                Barcode(0, strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 7 - Select barcode type:")
            {
                strCmd = "<SW> 65 56 ";
                SelectBarcodeType(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 7 - Compose barcode length:")
            {
                strCmd = "<SW> 65 86";
                SetLengthEx(strCmd, strdata, 0, 65535);
            }
            else if (strdata == "Data editing - Scenario 7 - Compose mask:")
            {
                strCmd = "<SW> 65 C6 00 01";
                Select1Compose(strCmd, strdata);
            }
            else if (strdata == "Data editing - Scenario 7 - Compose action list:")
            {
                strCmd = "<SW> 65 D6 00";
                SelectComposeActionListFrm(strCmd, strdata);
            }
            // Scanning/Triggering
            // Pre-defined trigger modes - Toggle
            else if (strdata == "Pre-defined trigger modes - Toggle")
            {
                strCmd = "<CCMD> 40 51 00";
                Barcode(0, strCmd, strdata);
            }
            // Pre-defined trigger modes - Level
            else if (strdata == "Pre-defined trigger modes - Level")
            {
                strCmd = "<CCMD> 40 51 01";
                Barcode(0, strCmd, strdata);
            }
            // Pre-defined trigger modes - Aim
            else if (strdata == "Pre-defined trigger modes - Aim")
            {
                strCmd = "<CCMD> 40 51 02";
                Barcode(0, strCmd, strdata);
            }
            // Triggering modes - Continuous
            else if (strdata == "Scanning/Triggering - Triggering modes - Continuous")
            {
                strCmd = "<SW> 70 40 00";
                Barcode(0, strCmd, strdata);
            }
            // Triggering modes - Level
            else if (strdata == "Scanning/Triggering - Triggering modes - Level(*)")
            {
                strCmd = "<SW> 70 40 01";
                Barcode(0, strCmd, strdata);
            }
            // Triggering modes - Pulse
            else if (strdata == "Scanning/Triggering - Triggering modes - Pulse")
            {
                strCmd = "<SW> 70 40 02";
                Barcode(0, strCmd, strdata);
            }
            // Triggering modes - Flashing
            else if (strdata == "Scanning/Triggering - Triggering modes - Flashing")
            {
                strCmd = "<SW> 70 40 03";
                Barcode(0, strCmd, strdata);
            }
            // Triggering modes - Autostand
            else if (strdata == "Scanning/Triggering - Triggering modes - Autostand")
            {
                strCmd = "<SW> 70 40 04";
                Barcode(0, strCmd, strdata);
            }
            // Triggering modes - Toggle
            else if (strdata == "Scanning/Triggering - Triggering modes - Toggle")
            {
                strCmd = "<SW> 70 40 05";
                Barcode(0, strCmd, strdata);
            }
            // Triggering modes - Presentation
            else if (strdata == "Scanning/Triggering - Triggering modes - Presentation")
            {
                strCmd = "<SW> 70 40 06";
                Barcode(0, strCmd, strdata);
            }
            // Presentation threshold - 50
            else if (strdata == "Scanning/Triggering - Presentation threshold - 50(*)")
            {
                strCmd = "<SW> 70 49 32";
                Barcode(0, strCmd, strdata);
            }
            // Presentation threshold - Compose
            else if (strdata == "Scanning/Triggering - Presentation threshold - Compose:")
            {
                strCmd = "<SW> 70 49";
                SetLength(strCmd, strdata, 0, 100);
            }
            // Trigger timeout(sec) - 2
            else if (strdata == "Scanning/Triggering - Trigger timeout(sec) - 2(*)")
            {
                strCmd = "<SW> 70 80 00 02";
                Barcode(0, strCmd, strdata);
            }
            // Trigger timeout(sec) - Compose
            else if (strdata == "Scanning/Triggering - Trigger timeout(sec) - Compose:")
            {
                strCmd = "<SW> 70 80";
                SetLengthEx(strCmd, strdata, 1, 4095);
            }
            // Trigger Activation - Disabled
            else if (strdata == "Scanning/Triggering - Trigger activation - Disabled")
            {
                strCmd = "<SW> 70 41 00";
                Barcode(0, strCmd, strdata);
            }
            // Trigger Activation - Hardware trigger enabled
            else if (strdata == "Scanning/Triggering - Trigger activation - Hardware trigger enabled")
            {
                strCmd = "<SW> 70 41 01";
                Barcode(0, strCmd, strdata);
            }
            // Trigger Activation - Emulated trigger enabled
            else if (strdata == "Scanning/Triggering - Trigger activation - Emulated trigger enabled")
            {
                strCmd = "<SW> 70 41 02";
                Barcode(0, strCmd, strdata);
            }
            // Trigger Activation - Hardware and emulated trigger enabled
            else if (strdata == "Scanning/Triggering - Trigger activation - Hardware and emulated trigger enabled(*)")
            {
                strCmd = "<SW> 70 41 03";
                Barcode(0, strCmd, strdata);
            }
            // Software Trigger - Disable
            else if (strdata == "Scanning/Triggering - Software Trigger - Disable(*)")
            {
                strCmd = "<SW> 70 42 00";
                Barcode(0, strCmd, strdata);
            }
            // Software Trigger - Enable
            else if (strdata == "Scanning/Triggering - Software Trigger - Enable")
            {
                strCmd = "<SW> 70 42 01";
                Barcode(0, strCmd, strdata);
            }
            // Software Trigger - start character[STX]
            else if (strdata == "Scanning/Triggering - Software Trigger - start character[STX](*)")
            {
                strCmd = "<SW> 70 43 02";
                Barcode(0, strCmd, strdata);
            }
            // Software Trigger - Compose start character
            else if (strdata == "Scanning/Triggering - Software Trigger - Compose start character:")
            {
                strCmd = "<SW> 70 43";
                Select1Compose(strCmd, strdata);
            }
            // Software Trigger - stop character[ETX]
            else if (strdata == "Scanning/Triggering - Software Trigger - stop character[ETX](*)")
            {
                strCmd = "<SW> 70 44 03";
                Barcode(0, strCmd, strdata);
            }
            // Software Trigger - Compose stop character
            else if (strdata == "Scanning/Triggering - Software Trigger - Compose stop character:")
            {
                strCmd = "<SW> 70 44";
                Select1Compose(strCmd, strdata);
            }
            // Turn off after good read - Enable
            else if (strdata == "Scanning/Triggering - Turn off after good read - Enable(*)")
            {
                strCmd = "<SW> 70 46 01";
                Barcode(0, strCmd, strdata);
            }
            // Turn off after good read - Disable
            else if (strdata == "Scanning/Triggering - Turn off after good read - Disable")
            {
                strCmd = "<SW> 70 46 00";
                Barcode(0, strCmd, strdata);
            }
            // Turn off after good read - Retrigger delay - 0
            else if (strdata == "Scanning/Triggering - Turn off after good read - Retrigger delay - 0(*)")
            {
                strCmd = "<SW> 70 86 00 00";
                Barcode(0, strCmd, strdata);
            }
            // Turn off after good read - Retrigger delay - Compose
            else if (strdata == "Scanning/Triggering - Turn off after good read - Retrigger delay - Compose:")
            {
                strCmd = "<SW> 70 86";
                SetLengthEx(strCmd, strdata, 0, 10000);
            }
            // Aimer mode - Typical aimer
            else if (strdata == "Scanning/Triggering - Aimer mode - Typical aimer(*)")
            {
                strCmd = "<SW> 70 45 00";
                Barcode(0, strCmd, strdata);
            }
            // Aimer mode - One pull aim and read
            else if (strdata == "Scanning/Triggering - Aimer mode - One pull aim and read")
            {
                strCmd = "<SW> 70 45 01";
                Barcode(0, strCmd, strdata);
            }
            // Aimer mode - One pull aim, second pull read
            else if (strdata == "Scanning/Triggering - Aimer mode - One pull aim, second pull read")
            {
                strCmd = "<SW> 70 45 02";
                Barcode(0, strCmd, strdata);
            }
            // Aimer mode - Duration(ms) - 500
            else if (strdata == "Scanning/Triggering - Aimer mode - Duration(ms) - 500(*)")
            {
                strCmd = "<SW> 70 81 01 F4";
                Barcode(0, strCmd, strdata);
            }
            // Aimer mode - Duration(ms) - 1200
            else if (strdata == "Scanning/Triggering - Aimer mode - Duration(ms) - 1200")
            {
                strCmd = "<SW> 70 81 04 B0";
                Barcode(0, strCmd, strdata);
            }
            // Aimer mode - Duration(ms) - Compose(ms)
            else if (strdata == "Scanning/Triggering - Aimer mode - Duration(ms) - Compose(ms):")
            {
                strCmd = "<SW> 70 81";
                SetLengthEx(strCmd, strdata, 0, 2550);
            }
            // Bad read message - Activation - Disable
            else if (strdata == "Scanning/Triggering - Bad read message - Activation - Disable(*)")
            {
                strCmd = "<SW> 60 41 00";
                Barcode(0, strCmd, strdata);
            }
            // Bad read message - Activation - Enable
            else if (strdata == "Scanning/Triggering - Bad read message - Activation - Enable")
            {
                strCmd = "<SW> 60 41 01";
                Barcode(0, strCmd, strdata);
            }
            // Bad read message - Compose - NOREAD
            else if (strdata == "Scanning/Triggering - Bad read message - Compose - NOREAD(*)")
            {
                strCmd = "<SW> 60 C2 00 06 4E 4F 52 45 41 44";
                Barcode(0, strCmd, strdata);
            }
            // Bad read message - Compose - Compose
            else if (strdata == "Scanning/Triggering - Bad read message - Compose - Compose:")
            {
                strCmd = "<SW> 60 C2 00";
                Select4Compose(strCmd, strdata);
            }
            // Ignore stand detect - Disable
            else if (strdata == "Scanning/Triggering - Ignore stand detect - Disable(*)")
            {
                strCmd = "<SW> 70 4A 00";
                Barcode(0, strCmd, strdata);
            }
            // Ignore stand detect - Enable
            else if (strdata == "Scanning/Triggering - Ignore stand detect - Enable")
            {
                strCmd = "<SW> 70 4A 01";
                Barcode(0, strCmd, strdata);
            }
            // Double scan prevention - Disable
            else if (strdata == "Scanning/Triggering - Double scan prevention - Disable(*)")
            {
                strCmd = "<SW> 70 50 00";
                Barcode(0, strCmd, strdata);
            }
            // Double scan prevention - Enable
            else if (strdata == "Scanning/Triggering - Double scan prevention - Enable")
            {
                strCmd = "<SW> 70 50 01";
                Barcode(0, strCmd, strdata);
            }
            // Data decoding security
            // Predefined security levels - Normal
            else if (strdata == "Data decoding security - Predefined security levels - Normal(*)")
            {
                strCmd = "<SW> 71 40 00 71 80 01 2C 71 81 00 00";
                Barcode(0, strCmd, strdata);
            }
            // Predefined security levels - Medium
            else if (strdata == "Data decoding security - Predefined security levels - Medium")
            {
                strCmd = "<SW> 71 40 02 71 80 01 2C 71 81 00 0A";
                Barcode(0, strCmd, strdata);
            }
            // Predefined security levels - High
            else if (strdata == "Data decoding security - Predefined security levels - High")
            {
                strCmd = "<SW> 71 40 04 71 80 01 5E 71 81 00 1E";
                Barcode(0, strCmd, strdata);
            }
            // Consecutive same read data validation - Auto read count before transmission
            else if (strdata == "Data decoding security - Consecutive same read data validation - Auto read count before transmission(*)")
            {
                strCmd = "<SW> 71 40 00";
                Barcode(0, strCmd, strdata);
            }
            // Consecutive same read data validation - Single read before transmission
            else if (strdata == "Data decoding security - Consecutive same read data validation - Single read before transmission")
            {
                strCmd = "<SW> 71 40 01";
                Barcode(0, strCmd, strdata);
            }
            // Consecutive same read data validation - Compose number of same reads
            else if (strdata == "Data decoding security - Consecutive same read data validation - Compose number of same reads:")
            {
                strCmd = "<SW> 71 40";
                SetLength(strCmd, strdata, 0, 10);
            }
            // Timeout between identical consecutive codes(ms) - Compose(ms)
            else if (strdata == "Data decoding security - Timeout between identical consecutive codes(ms) - Compose(ms):")
            {
                strCmd = "<SW> 71 80";
                SetLengthEx(strCmd, strdata, 0, 2550);
            }
            // Timeout between different consecutive codes(ms) - 0
            else if (strdata == "Data decoding security - Timeout between different consecutive codes(ms) - 0(*)")
            {
                strCmd = "<SW> 71 81 00 00";
                Barcode(0, strCmd, strdata);
            }
            // Timeout between different consecutive codes(ms) - Compose(ms)
            else if (strdata == "Data decoding security - Timeout between different consecutive codes(ms) - Compose(ms):")
            {
                strCmd = "<SW> 71 81";
                SetLengthEx(strCmd, strdata, 0, 2550);
            }
            // Center decoding - Activation - Disable
            else if (strdata == "Data decoding security - Center decoding - Activation - Disable(*)")
            {
                strCmd = "<SW> 71 41 00";
                Barcode(0, strCmd, strdata);
            }
            // Center decoding - Activation - Enable
            else if (strdata == "Data decoding security - Center decoding - Activation - Enable")
            {
                strCmd = "<SW> 71 41 01";
                Barcode(0, strCmd, strdata);
            }
            // Center decoding - Tolerance - No tolerance
            else if (strdata == "Data decoding security - Center decoding - Tolerance - No tolerance(*)")
            {
                strCmd = "<SW> 71 42 00";
                Barcode(0, strCmd, strdata);
            }
            // Center decoding - Tolerance - Compose(%)
            else if (strdata == "Data decoding security - Center decoding - Tolerance - Compose(%):")
            {
                strCmd = "<SW> 71 42";
                SetLength(strCmd, strdata, 0, 100);
            }
            // Barcode sequence - 1
            else if (strdata == "Data decoding security - Barcode sequence - 1(*)")
            {
                strCmd = "<SW> 71 43 01";
                Barcode(0, strCmd, strdata);
            }
            // Barcode sequence - Compose
            else if (strdata == "Data decoding security - Barcode sequence - Compose:")
            {
                strCmd = "<SW> 71 43";
                SetLength(strCmd, strdata, 1, 10);
            }
            // Beeps/LEDs
            // Note(tone frequency) - High
            else if (strdata == "Beeps/LEDs - Note(tone frequency) - High(*)")
            {
                strCmd = "<SW> 72 80 08 2A";
                Barcode(0, strCmd, strdata);
            }
            // Note(tone frequency) - Medium
            else if (strdata == "Beeps/LEDs - Note(tone frequency) - Medium")
            {
                strCmd = "<SW> 72 80 06 E0";
                Barcode(0, strCmd, strdata);
            }
            // Note(tone frequency) - Low
            else if (strdata == "Beeps/LEDs - Note(tone frequency) - Low")
            {
                strCmd = "<SW> 72 80 05 26";
                Barcode(0, strCmd, strdata);
            }
            // Power-up beeps - Disable
            else if (strdata == "Beeps/LEDs - Power-up beeps - Disable(*)")
            {
                strCmd = "<SW> 72 40 00";
                Barcode(0, strCmd, strdata);
            }
            // Power-up beeps - Enable
            else if (strdata == "Beeps/LEDs - Power-up beeps - Enable")
            {
                strCmd = "<SW> 72 40 01";
                Barcode(0, strCmd, strdata);
            }
            // Good read beeps - Number - 1 beep
            else if (strdata == "Beeps/LEDs - Good read beeps - Number - 1 beep(*)")
            {
                strCmd = "<SW> 72 41 01";
                Barcode(0, strCmd, strdata);
            }
            // Good read beeps - Number - 2 beeps
            else if (strdata == "Beeps/LEDs - Good read beeps - Number - 2 beeps")
            {
                strCmd = "<SW> 72 41 02";
                Barcode(0, strCmd, strdata);
            }
            // Good read beeps - Number - None
            else if (strdata == "Beeps/LEDs - Good read beeps - Number - None")
            {
                strCmd = "<SW> 72 41 00";
                Barcode(0, strCmd, strdata);
            }
            // Good read beeps - Duration - 60
            else if (strdata == "Beeps/LEDs - Good read beeps - Duration - 60")
            {
                strCmd = "<SW> 72 81 00 3C";
                Barcode(0, strCmd, strdata);
            }
            // Good read beeps - Duration - 80
            else if (strdata == "Beeps/LEDs - Good read beeps - Duration - 80(*)")
            {
                strCmd = "<SW> 72 81 00 50";
                Barcode(0, strCmd, strdata);
            }
            // Good read beeps - Duration - 200
            else if (strdata == "Beeps/LEDs - Good read beeps - Duration - 200")
            {
                strCmd = "<SW> 72 81 00 C8";
                Barcode(0, strCmd, strdata);
            }
            // Good read beeps - Duration - 300
            else if (strdata == "Beeps/LEDs - Good read beeps - Duration - 300")
            {
                strCmd = "<SW> 72 81 01 2C";
                Barcode(0, strCmd, strdata);
            }
            // Good read beeps - Timing - During transmission
            else if (strdata == "Beeps/LEDs - Good read beeps - Timing - During transmission(*)")
            {
                strCmd = "<SW> 72 42 02";
                Barcode(0, strCmd, strdata);
            }
            // Good read beeps - Timing - Before transmission
            else if (strdata == "Beeps/LEDs - Good read beeps - Timing - Before transmission")
            {
                strCmd = "<SW> 72 42 00";
                Barcode(0, strCmd, strdata);
            }
            // Good read beeps - Timing - After transmission
            else if (strdata == "Beeps/LEDs - Good read beeps - Timing - After transmission")
            {
                strCmd = "<SW> 72 42 01";
                Barcode(0, strCmd, strdata);
            }
            // Good read LED duration - 80
            else if (strdata == "Beeps/LEDs - Good read LED duration - 80(*)")
            {
                strCmd = "<SW> 72 82 00 50";
                Barcode(0, strCmd, strdata);
            }
            // Good read LED duration - 500
            else if (strdata == "Beeps/LEDs - Good read LED duration - 500")
            {
                strCmd = "<SW> 72 82 01 F4";
                Barcode(0, strCmd, strdata);
            }
            // Good read LED duration - 1000
            else if (strdata == "Beeps/LEDs - Good read LED duration - 1000")
            {
                strCmd = "<SW> 72 82 03 E8";
                Barcode(0, strCmd, strdata);
            }
            // Good read LED duration - 2500
            else if (strdata == "Beeps/LEDs - Good read LED duration - 2500")
            {
                strCmd = "<SW> 72 82 09 C4";
                Barcode(0, strCmd, strdata);
            }
            // Good read LED duration - 5000
            else if (strdata == "Beeps/LEDs - Good read LED duration - 5000")
            {
                strCmd = "<SW> 72 82 13 88";
                Barcode(0, strCmd, strdata);
            }
            // Disable/enable all good read signals - Disable
            else if (strdata == "Beeps/LEDs - Disable/enable all good read signals - Disable")
            {
                strCmd = "<SW> 72 51 00";
                Barcode(0, strCmd, strdata);
            }
            // Disable/enable all good read signals - Enable
            else if (strdata == "Beeps/LEDs - Disable/enable all good read signals - Enable(*)")
            {
                strCmd = "<SW> 72 51 01";
                Barcode(0, strCmd, strdata);
            }
            // Error beep - Enable
            else if (strdata == "Beeps/LEDs - Error beep - Enable(*)")
            {
                strCmd = "<SW> 72 43 01";
                Barcode(0, strCmd, strdata);
            }
            // Error beep - Disable
            else if (strdata == "Beeps/LEDs - Error beep - Disable")
            {
                strCmd = "<SW> 72 43 00";
                Barcode(0, strCmd, strdata);
            }
            // Setup beep and LED - Enable
            else if (strdata == "Beeps/LEDs - Setup beep and LED - Enable(*)")
            {
                strCmd = "<SW> 72 44 01";
                Barcode(0, strCmd, strdata);
            }
            // Setup beep and LED - Disable
            else if (strdata == "Beeps/LEDs - Setup beep and LED - Disable")
            {
                strCmd = "<SW> 72 44 00";
                Barcode(0, strCmd, strdata);
            }
            // Multicode beeps - None
            else if (strdata == "Beeps/LEDs - Multicode beeps - None(*)")
            {
                strCmd = "<SW> 72 50 00";
                Barcode(0, strCmd, strdata);
            }
            // Multicode beeps - Good Read Beep
            else if (strdata == "Beeps/LEDs - Multicode beeps - Good Read Beep")
            {
                strCmd = "<SW> 72 50 01";
                Barcode(0, strCmd, strdata);
            }
            // Multicode beeps - Shorter Beep
            else if (strdata == "Beeps/LEDs - Multicode beeps - Shorter Beep")
            {
                strCmd = "<SW> 72 50 02";
                Barcode(0, strCmd, strdata);
            }
        }
    }
}
