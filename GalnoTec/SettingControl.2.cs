/*
 * Reads and writes a scanner's configuration over a serial port, keeping it in a SettingMode
 * buffer and in per-group viewer objects that are reinitialized whenever a new buffer arrives.
 * DownLoad and UpLoad each take the COM settings from GetParam, open the port, run 34
 * single-setting transfers through the private Down or Up overloads, and close the port. Each of
 * those steps advances m_nVale and raises EventUpLoad with the step number. Replies from the
 * device and lines from a saved file both enter through UpdateSetting, while SaveFile asks
 * settingMode to rebuild its text once per type and writes it out. The static m_barcodeType names
 * the type being worked on and is set by Down and SaveFile before each send or rebuild. A separate
 * hhp-based path, made of Connect, SetUSBType and Disconnect, reaches the device without the
 * serial InitialPort call.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace GalnoTec
{
    /// <summary>
    /// Holds one SettingMode and, when built with the parameterless constructor, one viewer per
    /// setting group. The bool constructor leaves every viewer null, so UpdateSetting, the Up
    /// methods, UpLoad and OpenFile must only run on instances made by the parameterless one.
    /// </summary>
    public class SettingControl
    {
        /// <summary>
        /// Signature for EventUpLoad; the EventNumber carries the current m_nVale, which runs from
        /// 1 to 34 within one full DownLoad or UpLoad.
        /// </summary>
        public delegate void UploadHandler(object sender, EventNumber e);
        
        /// <summary>
        /// Raised only by the private Down and Up overloads, once per step after the transfer, and
        /// never by the public single-type Down or Up. It is invoked without a null check, so a
        /// handler must be attached before DownLoad or UpLoad runs; with none, the call throws and
        /// that step's catch returns false.
        /// </summary>
        public event UploadHandler EventUpLoad;
        
        /// <summary>
        /// Running step count shared by Down and Up. It is reset at the start of each full run and
        /// wraps at 34.
        /// </summary>
        private int m_nVale = 0;
        //local setting
        public SettingMode settingMode = null;

        //viewer of barcodes
        public UPCAViewer upcaViewer = null;
        public UPCEViewer upceViewer = null;
        public EAN13Viewer ean13Viewer = null;
        public EAN8Viewer ean8Viewer = null;
        public CODE39Viewer code39Viewer = null;
        public INTERLEAVED20F5Viewer interleaved2of5Viewer = null;
        public INDUSTRIAL2OF5Viewer industrial2of5Viewer = null;
        public MATRIX2OF5Viewer matrix2of5Viewer = null;
        public CODABARViewer codabarViewer = null;
        public CODE128Viewer code128Viewer = null;
        public CODE93Viewer code93Viewer = null;
        public CODE11Viewer code11Viewer = null;
        public MSIViewer msiViewer = null;
        public UKViewer ukViewer = null;
        public TELEPENViewer telepenViewer = null;
        public STANDARD2OF5Viewer standardViewer = null;
        public CHINAPORTViewer chinapostViewer = null;
        public ITALIANViewer italianViewer = null;
        public PDFViewer pdfViewer = null;
        public RSS14Viewer rss14Viewer = null;
        public RSSLIMITEDViewer rsslimitedViewer = null;
        public RSSEXPANDEDViewer rssexpandedViewer = null;
        /// <summary>
        /// Created in the constructor but not among the viewers that UpdateSetting reinitializes.
        /// </summary>
        public KEYBOARDViewer keyboardViewer = null;
        public RS232Viewer rs232Viewer = null;
        public SCANViewer scanViewer = null;
        public BEEPViewer beepViewer = null;
        public TRANSMISSIONViewer transmissionViewer = null;
        public STRINGViewer stringViewer = null;

        /// <summary>
        /// Static, so one value is shared by every instance. Down and SaveFile set it just before
        /// SendCommandSet or ModifySetting, and it is the only per-step input that varies while the
        /// same BarcodeSetting buffer is used.
        /// </summary>
        public static Global.BarcodeType m_barcodeType;

        //constructor
        public SettingControl()
        {
            // settingMode is created and initialized through FillViewer before any viewer exists,
            // so InitSetting runs while every viewer field is still null.
            this.settingMode = new SettingMode();
            this.FillViewer();

            upcaViewer = new UPCAViewer();
            upceViewer = new UPCEViewer();
            ean13Viewer = new EAN13Viewer();
            ean8Viewer = new EAN8Viewer();
            code39Viewer = new CODE39Viewer();
            interleaved2of5Viewer = new INTERLEAVED20F5Viewer();
            industrial2of5Viewer = new INDUSTRIAL2OF5Viewer();
            matrix2of5Viewer = new MATRIX2OF5Viewer();
            codabarViewer = new CODABARViewer();
            code128Viewer = new CODE128Viewer();
            code93Viewer = new CODE93Viewer();
            code11Viewer = new CODE11Viewer();
            msiViewer = new MSIViewer();
            ukViewer = new UKViewer();
            telepenViewer = new TELEPENViewer();
            standardViewer = new STANDARD2OF5Viewer();
            chinapostViewer = new CHINAPORTViewer();
            italianViewer = new ITALIANViewer();
            pdfViewer = new PDFViewer();
            rss14Viewer = new RSS14Viewer();
            rsslimitedViewer = new RSSLIMITEDViewer();
            rssexpandedViewer = new RSSEXPANDEDViewer();
            keyboardViewer = new KEYBOARDViewer();
            rs232Viewer = new RS232Viewer();
            scanViewer = new SCANViewer();
            beepViewer = new BEEPViewer();
            transmissionViewer = new TRANSMISSIONViewer();
            stringViewer = new STRINGViewer();
        }


        // Without viewers, for the USB type switch.
        public SettingControl(bool bViewer)
        {
            // Only settingMode exists on this instance. It suits Connect, SetUSBType, Disconnect,
            // ResetScanner and the Down methods, but anything that reaches UpdateSetting throws on
            // the null viewers.
            this.settingMode = new SettingMode();
        }

        /// <summary>
        /// Reads the same COM settings file as the serial methods but uses only the port number;
        /// the baud rate, parity and other values are read and then ignored. Returns false when
        /// GetParam fails, and otherwise whether hhpConnect reported RESULT_SUCCESS.
        /// </summary>
        public bool Connect()
        {
            int nPort, nBaudrate, nDatabits, nParity, nStopbits;
            if (false == GetParam(out nPort, out nBaudrate, out nParity, out nDatabits, out nStopbits))
            {
                return false;
            }
            // The SDK counts ports from zero: Com1 is 0.
            settingMode.Port = nPort - 1;
            // The adjusted value stays in settingMode.Port, while InitialPort in the other methods
            // receives nPort unadjusted: a "Com3" entry gives 2 here and 3 there.
            return LanleNex.BrinotiaDll.hhpConnect(settingMode.Port, IntPtr.Zero) == LanleNex.BrinotiaDll.Result_t.RESULT_SUCCESS;
        }

        /// <summary>
        /// Sends strOpCode followed by a period as ASCII bytes over the hhp interface and reports
        /// only whether hhpSendMessage returned RESULT_SUCCESS. Up to 32 reply bytes land in
        /// szReply and nRetLen, but neither is examined. Characters outside ASCII become '?' under
        /// Encoding.ASCII.
        /// </summary>
        public bool SetUSBType(string strOpCode)
        {
            byte[] szCommand = System.Text.Encoding.ASCII.GetBytes(strOpCode + ".");
            byte[] szReply = new byte[32];
            int nRetLen = 0;
            return LanleNex.BrinotiaDll.hhpSendMessage(szCommand, szCommand.Length, false, szReply, szReply.Length, ref nRetLen) == LanleNex.BrinotiaDll.Result_t.RESULT_SUCCESS;
        }

        /// <summary>
        /// Pairs with Connect; it calls only hhpDisconnect, not the serial ClosePort used by the
        /// other methods.
        /// </summary>
        public void Disconnect()
        {
            LanleNex.BrinotiaDll.hhpDisconnect();
        }

        //initial setting and viewer
        private void FillViewer()
        {
            // Only calls settingMode.InitSetting and touches no viewer. The constructor calls it
            // before any viewer is created.
            this.settingMode.InitSetting();
        }

        //update the setting
        public void UpdateSetting(Byte[] szBarcode)
        {
            // The buffer is stored first and parsed by settingMode before any viewer is refreshed,
            // so each InitViewer runs after settingMode.UpdateSetting. Callers pass either the
            // whole 256-byte reply from an Up method or the shorter ASCII bytes of one file line
            // from GetValue or GetCommand.
            settingMode.BarcodeSetting = szBarcode;
            settingMode.UpdateSetting();

            // These calls need the viewers from the parameterless constructor; on an instance from
            // the bool constructor, the first call throws a NullReferenceException.
            upcaViewer.InitViewer();
            upceViewer.InitViewer();
            ean13Viewer.InitViewer();
            ean8Viewer.InitViewer();
            code39Viewer.InitViewer();
            interleaved2of5Viewer.InitViewer();
            industrial2of5Viewer.InitViewer();
            matrix2of5Viewer.InitViewer();
            codabarViewer.InitViewer();
            code128Viewer.InitViewer();
            code93Viewer.InitViewer();
            code11Viewer.InitViewer();
            msiViewer.InitViewer();
            ukViewer.InitViewer();
            telepenViewer.InitViewer();
            standardViewer.InitViewer();
            chinapostViewer.InitViewer();
            italianViewer.InitViewer();
            pdfViewer.InitViewer();
            rss14Viewer.InitViewer();
            rsslimitedViewer.InitViewer();
            rssexpandedViewer.InitViewer();
            beepViewer.InitViewer();
            scanViewer.InitViewer();
            rs232Viewer.InitViewer();
            transmissionViewer.InitViewer();
            stringViewer.InitViewer();
        }


        //@parm nPort,the comport number which link with the barcode scanner
        private bool Down(int nPort,Global.BarcodeType barcodeType)
        {
            // Performs one step of DownLoad on a port that is already open. It records the type in
            // m_barcodeType, sends settingMode.BarcodeSetting, then advances m_nVale and raises
            // EventUpLoad. Only a result of 1 counts as failure, and the port is closed before
            // returning false, so DownLoad does not close it again. Any other result value, and
            // the 256-byte szRead reply, go unchecked.
            try
            {
                byte[] szRead = new byte[256];
                int result;

                const int SEND_COMMAND_ERROR = 1;
                EventNumber m_eventNumber=null;

                // The type reaches the send through nothing else in this call, so it is stored in
                // the static field before SendCommandSet reads the unchanged BarcodeSetting.
                m_barcodeType = barcodeType;
                result = LanleNex.BrinotiaDll.SendCommandSet(nPort, this.settingMode.BarcodeSetting, szRead);
                if (result == SEND_COMMAND_ERROR)
                {
                    LanleNex.BrinotiaDll.ClosePort(nPort);
                    return false;
                }

                // The wrap check runs before the increment. Inside DownLoad the counter starts at
                // 0 and yields 1 through 34; a 35th step in the same run would see 34, reset to 0
                // and report 1.
                if (m_nVale >= 34)
                {
                    m_nVale = 0;
                }
                m_nVale += 1;
                m_eventNumber = new EventNumber(m_nVale);
                // Invoked directly. With no subscriber this throws after the command was already
                // sent, and the catch below returns false.
                EventUpLoad(this, m_eventNumber);

            }
            catch
            {
                // Every exception, including one from a missing event handler, is reported as
                // false; no ClosePort runs on this path.
                return false;
            }
            return true;
            
        }

        /// <summary>
        /// Sends the current BarcodeSetting once for a single type. It opens the serial port
        /// itself, calls SetModel(3), and closes the port after both the failure result 1 and
        /// success. It neither changes m_nVale nor raises EventUpLoad. Returns false if GetParam
        /// fails, if InitialPort returns anything but 0, if the send returns 1, or on any
        /// exception.
        /// </summary>
        public bool Down(Global.BarcodeType barcodeType)
        {
            try
            {
                int nPort, nBaudrate, nDatabits, nParity, nStopbits;
                byte[] szRead = new byte[256];
                int result;
                const int SEND_COMMAND_ERROR = 1;

                //get COMMPORT parameters
                if (false == GetParam(out nPort, out nBaudrate, out nParity, out nDatabits, out nStopbits))
                {
                    return false;
                }

                //set commport parameters

                result = LanleNex.BrinotiaDll.InitialPort(nPort, nBaudrate, nDatabits, nParity, nStopbits);
                // InitialPort reports success as 0, and any other value stops here. GetParam hands
                // out its values in port, baud, parity, data, stop order, while InitialPort takes
                // data bits before parity, so the two calls list the arguments differently.
                if (result != 0)
                {
                    return false;
                }

                // Every method here that calls InitialPort follows it with SetModel(3) before any
                // transfer.
                LanleNex.BrinotiaDll.SetModel(3);
                m_barcodeType = barcodeType;
                result = LanleNex.BrinotiaDll.SendCommandSet(nPort, this.settingMode.BarcodeSetting, szRead);                                                                                       //送出修改設定 
                if (result == SEND_COMMAND_ERROR)
                {
                    LanleNex.BrinotiaDll.ClosePort(nPort);
                    return false;
                }
                LanleNex.BrinotiaDll.ClosePort(nPort);                                                                               //關閉 comm port
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Pushes the settings to the scanner in 34 steps on one port session. It reads the COM
        /// settings, resets m_nVale, shows a ProgressBarDlg built with a maximum of 34, opens the
        /// port, and calls the private Down once per type. The first failing step ends the run with
        /// false; in the send-error case, Down has already closed the port.
        /// </summary>
        public bool DownLoad()
        {
            //get COMMPORT parameters
            try
            {
                int nPort, nBaudrate, nDatabits, nParity, nStopbits;
                if (false == GetParam(out nPort, out nBaudrate, out nParity, out nDatabits, out nStopbits))
                {
                    return false;
                }
                string strInfo = LOCALIZE.GET("Downloading");
                // Reset before the dialog is built, so the first EventUpLoad of this run carries 1
                // and the 34th carries 34, matching the dialog's maximum.
                m_nVale = 0;
                ProgressBarDlg fDlg = new ProgressBarDlg(this, 34, strInfo);
                fDlg.Show();

                int result;
                result = LanleNex.BrinotiaDll.InitialPort(nPort, nBaudrate, nDatabits, nParity, nStopbits);
                if (result != 0)
                {
                    return false;
                }
                LanleNex.BrinotiaDll.SetModel(3);

                bool bFlag;
                // The order of these calls is the order of the events. It ends with BEEP, SCAN,
                // TRANSMISSION, the eight STRING types and then RS232, whereas UpLoad and SaveFile
                // place RS232 before TRANSMISSION and put the strings last.
                bFlag = Down(nPort, Global.BarcodeType.UPCA);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.UPCE);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.EAN13);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.EAN8);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.CODE39);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.INTERLEAVED2OF5);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.INDUSTRIAL2OF5);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.MATRIX20F5EUR);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.CODABAR);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.CODE128);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.CODE93);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.CODE11);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.MSI);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.UK);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.TELEPEN);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.STANDARD2OF5);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.CHINAPOST);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.ITALIAN);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.PDF417);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.RSS14);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.RSSLIMITED);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.RSSEXPANDED);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.BEEP);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.SCAN);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.TRANSMISSION);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.STRING_PRFEIX);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.STRING_SUFFIX);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.STRING_PREAMBLE);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.STRING_PROSTAMBLE);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.STRING_INSERT1);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.STRING_INSERT2);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.STRING_INSERT3);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.STRING_INSERT4);
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Down(nPort, Global.BarcodeType.RS232);
                if (false == bFlag)
                {
                    return false;
                }
                // Reached only when all 34 steps returned true; ClosePort's result is stored but
                // does not change the true return.
                result = LanleNex.BrinotiaDll.ClosePort(nPort);

            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Performs one read step of UpLoad on an open port. It asks the scanner for the group
        /// named by the single-character code, passes the whole 256-byte reply to UpdateSetting,
        /// then advances m_nVale and raises EventUpLoad. A result of 1 closes the port and returns
        /// false. Because UpdateSetting runs before the event, a handler already sees the refreshed
        /// viewers.
        /// </summary>
        private bool Up(int nPort,char cCommand)
        {
            try
            {
                const int TRANS_ERROR = 1;
                EventNumber m_eventNumber = null;

                Byte[] szRead = new Byte[256];
                int result = LanleNex.BrinotiaDll.GetConfigureSet(nPort, cCommand, szRead);
                if (result == TRANS_ERROR)
                {
                    LanleNex.BrinotiaDll.ClosePort(nPort);
                    return false;
                }
                UpdateSetting(szRead);

                // Follows the same wrap rule as Down: the 34 steps after UpLoad resets the counter
                // report 1 through 34.
                if (m_nVale >= 34)
                {
                    m_nVale = 0;
                }
                m_nVale += 1;
                m_eventNumber = new EventNumber(m_nVale);
                EventUpLoad(this, m_eventNumber);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does the same step as the char overload, but for multi-character query strings sent as
        /// ASCII bytes through GetConfigure.
        /// </summary>
        private bool Up(int nPort, string strCommand)
        {
            try
            {
                const int TRANS_ERROR = 1;
                EventNumber m_eventNumber = null;

                Byte[] szRead = new Byte[256];
                int result = LanleNex.BrinotiaDll.GetConfigure(nPort, System.Text.Encoding.ASCII.GetBytes(strCommand), szRead);
                if (result == TRANS_ERROR)
                {
                    LanleNex.BrinotiaDll.ClosePort(nPort);
                    return false;
                }
                // Applies only to "8AE?". When that reply starts with 0x0d, every byte shifts one
                // place left and the last byte becomes 0, so 0x0d,'x','y',0,... becomes
                // 'x','y',0,...,0. Other queries, and an "8AE?" reply without a leading 0x0d, pass
                // through unchanged.
                if (strCommand == "8AE?" && szRead[0] == 0x0d)
                {
                    Array.Copy(szRead, 1, szRead, 0, szRead.Length - 1);
                    szRead[szRead.Length - 1] = 0;
                }
                UpdateSetting(szRead);

                if (m_nVale >= 34)
                {
                    m_nVale = 0;
                }
                m_nVale += 1;
                m_eventNumber = new EventNumber(m_nVale);
                EventUpLoad(this, m_eventNumber);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads one group from the scanner on its own port session, loads it through
        /// UpdateSetting, then closes the port. Unlike UpLoad's steps, it raises no event and
        /// leaves m_nVale alone. Returns false when the COM settings are missing, when InitialPort
        /// returns nonzero, when the query returns 1 (after closing the port), or on any exception.
        /// </summary>
        public bool Up(Global.BarcodeType barcodeType)
        {
            try
            {
                //get COMMPORT parameters
                int nPort, nBaudrate, nDatabits, nParity, nStopbits;
                byte[] szRead = new byte[256];
                // A zero-filled scratch buffer, used only to shift the STRING_INSERT1 reply.
                byte[] szTemp = new byte[256];
                // Stays '0' for any type the chain below does not list. The STRING types never use
                // it, but any other unlisted type sends '0' through GetConfigureSet.
                char cCommand = '0';
                if (false == GetParam(out nPort, out nBaudrate, out nParity, out nDatabits, out nStopbits))
                {
                    return false;
                }
                int result;
                const int TRANS_ERROR = 1;
                result = LanleNex.BrinotiaDll.InitialPort(nPort, nBaudrate, nDatabits, nParity, nStopbits);
                if (result != 0)
                {
                    return false;
                }
                LanleNex.BrinotiaDll.SetModel(3);
                // Each character here matches the code UpLoad sends for the same type; for
                // example, CODE39 maps to 'B' in both places.
                if (barcodeType == Global.BarcodeType.UPCA)
                {
                    cCommand = 'N';
                }
                else if (barcodeType == Global.BarcodeType.UPCE)
                {
                    cCommand = 'O';
                }
                else if (barcodeType == Global.BarcodeType.EAN13)
                {
                    cCommand = 'G';
                }
                else if (barcodeType == Global.BarcodeType.EAN8)
                {
                    cCommand = 'F';
                }
                else if (barcodeType == Global.BarcodeType.CODE39)
                {
                    cCommand = 'B';
                }
                else if (barcodeType == Global.BarcodeType.INTERLEAVED2OF5)
                {
                    cCommand = 'I';
                }
                else if (barcodeType == Global.BarcodeType.INDUSTRIAL2OF5)
                {
                    cCommand = 'H';
                }
                else if (barcodeType == Global.BarcodeType.MATRIX20F5EUR)
                {
                    cCommand = 'P';
                }
                else if (barcodeType == Global.BarcodeType.CODABAR)
                {
                    cCommand = 'E';
                }
                else if (barcodeType == Global.BarcodeType.CODE128)
                {
                    cCommand = 'D';
                }
                else if (barcodeType == Global.BarcodeType.CODE93)
                {
                    cCommand = 'C';
                }
                else if (barcodeType == Global.BarcodeType.CODE11)
                {
                    cCommand = 'A';
                }
                else if (barcodeType == Global.BarcodeType.MSI)
                {
                    cCommand = 'K';
                }
                else if (barcodeType == Global.BarcodeType.UK)
                {
                    cCommand = 'L';
                }
                else if (barcodeType == Global.BarcodeType.TELEPEN)
                {
                    cCommand = 'M';
                }
                else if (barcodeType == Global.BarcodeType.STANDARD2OF5)
                {
                    cCommand = 'J';
                }
                else if (barcodeType == Global.BarcodeType.CHINAPOST)
                {
                    cCommand = 'S';
                }
                else if (barcodeType == Global.BarcodeType.ITALIAN)
                {
                    cCommand = 'W';
                }
                else if (barcodeType == Global.BarcodeType.PDF417)
                {
                    cCommand = 'Q';
                }
                else if (barcodeType == Global.BarcodeType.RSS14)
                {
                    cCommand = 'T';
                }
                else if (barcodeType == Global.BarcodeType.RSSLIMITED)
                {
                    cCommand = 'U';
                }
                else if (barcodeType == Global.BarcodeType.RSSEXPANDED)
                {
                    cCommand = 'V';
                }
                else if (barcodeType == Global.BarcodeType.TRANSMISSION)
                {
                    cCommand = '6';
                }
                else if (barcodeType == Global.BarcodeType.RS232)
                {
                    cCommand = '3';
                }
                else if (barcodeType == Global.BarcodeType.SCAN)
                {
                    cCommand = '7';
                }
                else if (barcodeType == Global.BarcodeType.BEEP)
                {
                    cCommand = '5';
                }
                // This is a new if rather than an else if. After a character was chosen above,
                // none of the STRING tests match, so control reaches the final else and sends
                // cCommand. Each STRING type sends its own query, "8AA?" through "8AH?" for
                // PRFEIX, SUFFIX, PREAMBLE, PROSTAMBLE and INSERT1 to INSERT4, the same strings
                // UpLoad uses.
                if (barcodeType == Global.BarcodeType.STRING_PRFEIX)
                {
                    result = LanleNex.BrinotiaDll.GetConfigure(nPort, System.Text.Encoding.ASCII.GetBytes("8AA?"), szRead);
                    if (result == TRANS_ERROR)
                    {
                        LanleNex.BrinotiaDll.ClosePort(nPort);
                        return false;
                    }
                }
                else if (barcodeType == Global.BarcodeType.STRING_SUFFIX)
                {
                    result = LanleNex.BrinotiaDll.GetConfigure(nPort, System.Text.Encoding.ASCII.GetBytes("8AB?"), szRead);
                    if (result == TRANS_ERROR)
                    {
                        LanleNex.BrinotiaDll.ClosePort(nPort);
                        return false;
                    }
                }
                else if (barcodeType == Global.BarcodeType.STRING_PREAMBLE)
                {
                    result = LanleNex.BrinotiaDll.GetConfigure(nPort, System.Text.Encoding.ASCII.GetBytes("8AC?"), szRead);
                    if (result == TRANS_ERROR)
                    {
                        LanleNex.BrinotiaDll.ClosePort(nPort);
                        return false;
                    }
                }
                else if (barcodeType == Global.BarcodeType.STRING_PROSTAMBLE)
                {
                    result = LanleNex.BrinotiaDll.GetConfigure(nPort, System.Text.Encoding.ASCII.GetBytes("8AD?"), szRead);
                    if (result == TRANS_ERROR)
                    {
                        LanleNex.BrinotiaDll.ClosePort(nPort);
                        return false;
                    }
                }
                else if (barcodeType == Global.BarcodeType.STRING_INSERT1)
                {
                    result = LanleNex.BrinotiaDll.GetConfigure(nPort, System.Text.Encoding.ASCII.GetBytes("8AE?"), szRead);

                    if (result == TRANS_ERROR)
                    {
                        LanleNex.BrinotiaDll.ClosePort(nPort);
                        return false;
                    }
                    // Removes the leading 0x0d just as Up(int, string) does for "8AE?". Bytes 1 to
                    // 255 go to szTemp[0..254], szTemp[255] stays 0, and the result is copied back
                    // over szRead.
                    if (szRead[0] == 0x0d)
                    {
                        int index = 0;
                        for(int i = 1;i < szRead.Length;++i)
                        {
                            szTemp[index++] = szRead[i];
                        }
                        szTemp.CopyTo(szRead,0);
                    }
                }
                else if (barcodeType == Global.BarcodeType.STRING_INSERT2)
                {
                    result = LanleNex.BrinotiaDll.GetConfigure(nPort, System.Text.Encoding.ASCII.GetBytes("8AF?"), szRead);
                    if (result == TRANS_ERROR)
                    {
                        LanleNex.BrinotiaDll.ClosePort(nPort);
                        return false;
                    }
                }
                else if (barcodeType == Global.BarcodeType.STRING_INSERT3)
                {
                    result = LanleNex.BrinotiaDll.GetConfigure(nPort, System.Text.Encoding.ASCII.GetBytes("8AG?"), szRead);
                    if (result == TRANS_ERROR)
                    {
                        LanleNex.BrinotiaDll.ClosePort(nPort);
                        return false;
                    }
                }
                else if (barcodeType == Global.BarcodeType.STRING_INSERT4)
                {
                    result = LanleNex.BrinotiaDll.GetConfigure(nPort, System.Text.Encoding.ASCII.GetBytes("8AH?"), szRead);

                    if (result == TRANS_ERROR)
                    {
                        LanleNex.BrinotiaDll.ClosePort(nPort);
                        return false;
                    }
                }
                else
                {
                    // Reached for every non-STRING type, including any type left at the default
                    // '0'.
                    result = LanleNex.BrinotiaDll.GetConfigureSet(nPort, cCommand, szRead);

                    if (result == TRANS_ERROR)
                    {
                        LanleNex.BrinotiaDll.ClosePort(nPort);
                        return false;
                    }
                }
                // Loads the whole 256-byte reply, so settingMode and the viewers are refreshed
                // before the port is closed.
                UpdateSetting(szRead);
                LanleNex.BrinotiaDll.ClosePort(nPort);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads all settings back in 34 steps on one port session: 22 single-character group
        /// codes, then '5', '7', '3' and '6', then the eight strings "8AA?" to "8AH?". Each step
        /// feeds its reply through UpdateSetting and raises EventUpLoad, so settingMode and the
        /// viewers are rewritten step by step. A failing step returns false, with the values from
        /// earlier steps already applied.
        /// </summary>
        public bool UpLoad()
        {
            try
            {
                //get COMMPORT parameters
                int nPort, nBaudrate, nDatabits, nParity, nStopbits;
                if (false == GetParam(out nPort, out nBaudrate, out nParity, out nDatabits, out nStopbits))
                {
                    return false;
                }

                string strInfo = LOCALIZE.GET("Uploading");
                // Reset so the 34 steps report 1 through 34, equal to the maximum given to
                // ProgressBarDlg.
                m_nVale = 0;
                ProgressBarDlg fDlg = new ProgressBarDlg(this, 34, strInfo);
                fDlg.Show();

                int result;
                result = LanleNex.BrinotiaDll.InitialPort(nPort, nBaudrate, nDatabits, nParity, nStopbits);
                if (result != 0)
                {
                    return false;
                }
                LanleNex.BrinotiaDll.SetModel(3);

                bool bFlag;

                // The 26 single-character queries come first and the 8 string queries last, the
                // same 26-then-8 split that OpenFile reads from a file.
                bFlag = Up(nPort, 'N');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'O');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'G');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'F');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'B');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'I');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'H');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'P');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'E');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'D');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'C');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'A');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'K');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'L');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'M');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'J');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'S');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'W');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'Q');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'T');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'U');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, 'V');
                if (false == bFlag)
                {
                    return false;
                }
                // '5', '7', '3' and '6' are the codes Up(BarcodeType) uses for BEEP, SCAN, RS232
                // and TRANSMISSION.
                bFlag = Up(nPort, '5');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, '7');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, '3');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, '6');
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, "8AA?");
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, "8AB?");
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, "8AC?");
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, "8AD?");
                if (false == bFlag)
                {
                    return false;
                }
                // This is the only query whose reply gets a leading 0x0d stripped inside Up(int,
                // string).
                bFlag = Up(nPort, "8AE?");
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, "8AF?");
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, "8AG?");
                if (false == bFlag)
                {
                    return false;
                }
                bFlag = Up(nPort, "8AH?");
                if (false == bFlag)
                {
                    return false;
                }
                // Runs only after all 34 steps succeed; its result does not change the true
                // return.
                result = LanleNex.BrinotiaDll.ClosePort(nPort);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads a saved settings file by replaying its lines through UpdateSetting. The first 26
        /// lines go through GetValue and the next 8 through GetCommand, each line refreshing
        /// settingMode and every viewer in turn. Lines after the 34th are never read. Any
        /// exception, such as a file with fewer lines, a line with no ':' or a file that cannot be
        /// opened, closes the streams and shows "File is error."; lines applied before the failure
        /// stay applied.
        /// </summary>
        public void OpenFile()
        {
            System.Windows.Forms.OpenFileDialog fDlg = new System.Windows.Forms.OpenFileDialog();
            fDlg.Title = "Open File As...";
            // Only .mst files are offered here, while SaveFile sets no filter and just suggests a
            // .mst name.
            fDlg.Filter = "MS320Set(*.mst)|*.mst";
            if (fDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = fDlg.FileName.ToString();
                System.IO.FileStream fs = null;
                System.IO.StreamReader sr = null;
                try
                {
                    fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open);
                    sr = new System.IO.StreamReader(fs); 

                    for (int i = 1; i <= 26; i++)
                    {
                        GetValue(sr.ReadLine());
                    }
                    for (int i = 1; i <= 8; i++)
                    {
                        GetCommand(sr.ReadLine());
                    }
                    sr.Close();
                    fs.Close();
                }
                catch
                {
                    if (sr != null)
                    {
                        sr.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    System.Windows.Forms.MessageBox.Show("File is error.", "Message");
                }
            }
        }


        /// <summary>
        /// Takes the text after the first ':' and removes the character at index 1 before passing
        /// the ASCII bytes on. Example: "k:a-bc" splits to "a-bc", which becomes "abc". A line with
        /// no ':' or with fewer than two characters after it throws, and OpenFile catches that;
        /// text after a second ':' is dropped.
        /// </summary>
        private void GetValue(string strValue)
        {
            string strTemp = null;
            string[] strs = strValue.Split(':');
            strTemp = strs[1].Remove(1, 1);
            UpdateSetting(System.Text.Encoding.ASCII.GetBytes(strTemp));
        }

        /// <summary>
        /// Passes the text after the first ':' unchanged, so "k:abc" sends "abc". Only strs[1] is
        /// used, so a value that itself contains ':' is cut at that point.
        /// </summary>
        private void GetCommand(string strCommand)
        {
            string[] strs = strCommand.Split(':');
            UpdateSetting(System.Text.Encoding.ASCII.GetBytes(strs[1]));
        }

        /// <summary>
        /// Rebuilds the saved text one type at a time: for each of the 34 types, in UpLoad's order,
        /// it sets m_barcodeType and calls settingMode.ModifySetting, all before the dialog opens.
        /// It then writes settingMode.strInfo with a single WriteLine, replacing any existing file
        /// through FileMode.Create. Cancelling the dialog still leaves the 34 ModifySetting calls
        /// done. No exception is caught here, so a file error reaches the caller.
        /// </summary>
        public void SaveFile()
        {
            // Each assignment must precede its ModifySetting call, since the type is the only
            // thing that changes between the calls.
            m_barcodeType = Global.BarcodeType.UPCA;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.UPCE;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.EAN13;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.EAN8;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.CODE39;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.INTERLEAVED2OF5;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.INDUSTRIAL2OF5;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.MATRIX20F5EUR;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.CODABAR;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.CODE128;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.CODE93;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.CODE11;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.MSI;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.UK;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.TELEPEN;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.STANDARD2OF5;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.CHINAPOST;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.ITALIAN;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.PDF417;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.RSS14;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.RSSLIMITED;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.RSSEXPANDED;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.BEEP;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.SCAN;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.RS232;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.TRANSMISSION;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.STRING_PRFEIX;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.STRING_SUFFIX;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.STRING_PREAMBLE;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.STRING_PROSTAMBLE;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.STRING_INSERT1;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.STRING_INSERT2;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.STRING_INSERT3;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.STRING_INSERT4;
            settingMode.ModifySetting();

            System.Windows.Forms.SaveFileDialog fDlg = new System.Windows.Forms.SaveFileDialog();
            fDlg.Title = "Save File As...";
            // Suggests a default name but sets no Filter, so any extension can be chosen.
            fDlg.FileName = "MS320Set.mst";
            if (fDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = fDlg.FileName.ToString();
                System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                sw.WriteLine(this.settingMode.strInfo);
                sw.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// Opens the port, sends the library's reset call, and closes the port. Returns false when
        /// GetParam fails, when InitialPort returns nonzero, or when ResetScanner returns 1 (the
        /// port is closed first); any other result counts as success. An exception sets bRet to
        /// false rather than returning from the catch, which gives the same result.
        /// </summary>
        public bool ResetScanner()
        {
            bool bRet = true;
            try
            {
                int nPort, nBaudrate, nDatabits, nParity, nStopbits;
                //get COMMPORT parameters
                if (false == GetParam(out nPort, out nBaudrate, out nParity, out nDatabits, out nStopbits))
                {
                    return false;
                }

                int result;
                const int TRANS_ERROR = 1;
                result = LanleNex.BrinotiaDll.InitialPort(nPort, nBaudrate, nDatabits, nParity, nStopbits);
                if (result != 0)
                {
                    return false;
                }
                LanleNex.BrinotiaDll.SetModel(3);
                result = LanleNex.BrinotiaDll.ResetScanner(nPort);
                if (result == TRANS_ERROR)
                {
                    LanleNex.BrinotiaDll.ClosePort(nPort);
                    return false;
                }
                LanleNex.BrinotiaDll.ClosePort(nPort);
            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Reads the COM settings file named by Global.m_strFile: one "label:value" line each for
        /// port, baud rate, parity, data bits and stop bits, in that order, with only the part
        /// after ':' used. The out values get defaults first, so a file with fewer lines keeps the
        /// defaults for the rest. Example: "Port:Com4", "Baud:19200", "Parity:Even", "Data:7 bit",
        /// "Stop:2 bit" give 4, 9, 2, 7 and 2.
        /// </summary>
        private bool GetParam(out int nPort, out int nBaudrate, out int nParity, out int nDatabits, out int nStopbits)
        {
            string strTemp;
            // Defaults are port 2, baud code 7 (the code this method gives 9600), parity 0 (what
            // "None" maps to), 8 data bits and 1 stop bit.
            nPort = 2;
            nBaudrate = 7;
            nParity = 0;
            nDatabits = 8;
            nStopbits = 1;
            string[] strs;
            System.IO.FileStream aFile = null;
            System.IO.StreamReader reader = null;
            try
            {
                aFile = new System.IO.FileStream(Global.m_strFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                reader = new System.IO.StreamReader(aFile);
                ///////  comm  port
                strTemp = null;
                if ((strTemp = reader.ReadLine()) != null)
                {
                    strs = strTemp.Split(':');
                    // The port number is whatever follows the first 'm' in the value: "Com12"
                    // splits into "Co" and "12", giving 12. A value without an 'm' throws and ends
                    // in the error message.
                    string[] strss = strs[1].Split('m');
                    nPort = System.Convert.ToInt32(strss[1]);
                }
                ///////  baudrate
                strTemp = null;
                if ((strTemp = reader.ReadLine()) != null)
                {
                    int nRate = 0;
                    strs = strTemp.Split(':');
                    nRate = System.Convert.ToInt32(strs[1]);
                    // Rates map to the codes that InitialPort receives: 2400→5, 4800→6, 9600→7,
                    // 19200→9, 38400→10 and 57600→12. Any other whole number, such as 115200,
                    // becomes 13, and text that is not a number throws.
                    if (nRate == 2400)
                    {
                        nBaudrate = 5;
                    }
                    else if (nRate == 4800)
                    {
                        nBaudrate = 6;
                    }
                    else if (nRate == 9600)
                    {
                        nBaudrate = 7;
                    }
                    else if (nRate == 19200)
                    {
                        nBaudrate = 9;
                    }
                    else if (nRate == 38400)
                    {
                        nBaudrate = 10;
                    }
                    else if (nRate == 57600)
                    {
                        nBaudrate = 12;
                    }
                    else
                    {
                        nBaudrate = 13;
                    }
                }
                ///////  parity
                strTemp = null;
                if ((strTemp = reader.ReadLine()) != null)
                {
                    strs = strTemp.Split(':');
                    string strTemp1 = strs[1];
                    // Only the exact, case-sensitive strings None, Odd and Even are recognized;
                    // any other text keeps the default 0.
                    if (strTemp1 == "None")
                    {
                        nParity = 0;
                    }
                    else if (strTemp1 == "Odd")
                    {
                        nParity = 1;
                    }
                    else if (strTemp1 == "Even")
                    {
                        nParity = 2;
                    }
                }
                ///////  databits
                strTemp = null;
                if ((strTemp = reader.ReadLine()) != null)
                {
                    strs = strTemp.Split(':');
                    string strTemp1 = strs[1];
                    // Only "8 bit" and "7 bit" match exactly; any other text keeps the default of
                    // 8.
                    if (strTemp1 == "8 bit")
                    {
                        nDatabits = 8;
                    }
                    else if (strTemp1 == "7 bit")
                    {
                        nDatabits = 7;
                    }
                }
                ///////  stopbits
                strTemp = null;
                if ((strTemp = reader.ReadLine()) != null)
                {
                    strs = strTemp.Split(':');
                    string strTemp1 = strs[1];
                    // Only "1 bit" and "2 bit" match exactly; any other text keeps the default of
                    // 1.
                    if (strTemp1 == "1 bit")
                    {
                        nStopbits = 1;
                    }
                    else if (strTemp1 == "2 bit")
                    {
                        nStopbits = 2;
                    }
                }
                reader.Close();
                aFile.Close();
            }
            catch
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (aFile != null)
                {
                    aFile.Close();
                }
                // Shown for any failure while opening or parsing. False is then returned, with the
                // out values holding whatever had been set up to that point.
                System.Windows.Forms.MessageBox.Show("Please set comport parameters.", "Error");
                return false;
            }
            return true;
        }

        }

  }
