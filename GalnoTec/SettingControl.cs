/*
 * Drives a barcode scanner through the BrinotiaDll hhp* calls and keeps a SettingMode model and 35
 * viewer objects in step with it. Writing sends the '.'-terminated commands that
 * settingMode.BarcodeSetting holds. Reading sends each category's '?' queries, joins the replies
 * and passes them to UpdateSetting, which refreshes every viewer. Down, Up, ResetScanner and
 * UpFirmwareInfo each open and close their own connection. DownLoad and UpLoad keep one connection
 * open across all 34 categories and raise EventUpLoad after each category with a running count.
 * Settings files are written from settingMode.strInfo and read back as 34 "name:value" lines, and
 * the public static m_barcodeType marks the category being worked on at each step.
 */
using System;
using System.Text;
using System.Resources;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using LanleNex;


namespace GalnoTec
{
    /// <summary>
    /// Owns one SettingMode and one viewer per setting group. Callers use the public viewer fields
    /// directly. Every viewer is created once in the constructor and never replaced by code in this
    /// class.
    /// </summary>
    public class SettingControl
    {
        /// <summary>
        /// Signature for progress notifications; the EventNumber carries the value of m_nVale at
        /// the moment of the raise.
        /// </summary>
        public delegate void UploadHandler(object sender, EventNumber e);
        /// <summary>
        /// Raised once after each category handled by DownEx or UpEx, so a full DownLoad or UpLoad
        /// raises it 34 times. It is invoked without a null check, so a handler must be attached
        /// before DownLoad or UpLoad runs; otherwise the first raise throws NullReferenceException.
        /// </summary>
        public event UploadHandler EventUpLoad;

        /// <summary>
        /// Model shared by every method here. Port is used for each connect and BarcodeSetting
        /// supplies outgoing commands. UpdateSetting and ModifySetting change the model, and
        /// strInfo is what SaveFile writes.
        /// </summary>
        public SettingMode settingMode = null;
        /// <summary>
        /// Thirty-five viewers in all. UpdateSetting calls InitViewer on each of them after every
        /// model change. The fields start as null and are assigned once in the constructor.
        /// </summary>
        public UPCAViewer upcaViewer = null;
        public UPCEViewer upceViewer = null;
        public EAN13Viewer ean13Viewer = null;
        public EAN8Viewer ean8Viewer = null;
        public CODE39Viewer code39Viewer = null;
        public INTERLEAVED20F5Viewer interleaved2of5Viewer = null;
        public MATRIX2OF5Viewer matrix2of5Viewer = null;
        public CODABARViewer codabarViewer = null;
        public CODE128Viewer code128Viewer = null;
        public CODE93Viewer code93Viewer = null;
        public GS1128Viewer gs1128Viewer = null;
        public IATA2OF5Viewer iataViewer = null;
        public CODE2OF5Viewer codeViewer = null;
        public MSIViewer msiViewer = null;
        public PDFViewer pdfViewer = null;
        public MICROPDFViewer micropdfViewer = null;
        public GS1CODEViewer gs1codeViewer = null;
        public CODABLOCKAViewer codablockAViewer = null;
        public CODABLOCKFViewer codablockFViewer = null;
        public QRViewer qrViewer = null;
        public DATAMATRIXViewer datamatrixViewer = null;
        public MAXICODEViewer maxicodeViewer = null;
        public AZTECViewer aztecViewer = null;
        public POWERUPBEEPERViewer powerupbeeperViewer = null;
        public TRIGGERViewer triggerViewer = null;
        public BEEPERViewer beeperViewer = null;
        public HANDSFREEViewer handsfreeViewer = null;
        public REREADDELAYViewer rereaddelayViewer = null;
        public USERSPECViewer userspecViewer = null;
        public PRESENTATIONViewer presentationViewer = null;
        public DELAYViewer delayViewer = null;
        public FUNCTIONCODEViewer functioncodeViewer = null;
        public PREFIXViewer prefixViewer = null;
        public SUFFIXViewer suffixViewer = null;
        /// <summary>
        /// Refreshed together with the others by UpdateSetting, and also on its own by
        /// UpFirmwareInfo after a version read.
        /// </summary>
        public VERSIONViewer versionViewer = null;

        /// <summary>
        /// Static, so it is shared by every SettingControl instance. Methods here set it before
        /// BarcodeSetting is read, before each ModifySetting call and before UpdateSetting is
        /// reached from Up, UpEx and GetValue. None of those calls receive the category as an
        /// argument.
        /// </summary>
        public static Global.BarcodeType m_barcodeType;

        /// <summary>
        /// Progress counter shared by DownEx and UpEx. At 34 it is reset to 0 before the increment,
        /// so it reports values 1 to 34 and then 1 again. It is cleared when DownLoad or UpLoad
        /// starts. For example, a run that stopped after 10 categories leaves 10, and the next full
        /// run still reports 1 to 34.
        /// </summary>
        private int m_nVale = 0;
        private ProgressBarDlg m_downLoadDlg = null;
        /// <summary>
        /// settingMode is created and initialised before any viewer exists, and no viewer is handed
        /// a reference to it here. Once this returns, all 35 viewer fields are non-null.
        /// </summary>
        public SettingControl()
        {
            settingMode = new SettingMode();
            FillViewer();

            upcaViewer = new UPCAViewer(); 
            upceViewer = new UPCEViewer(); 
            ean13Viewer = new EAN13Viewer();
            ean8Viewer = new EAN8Viewer();
            code39Viewer = new CODE39Viewer(); 
            interleaved2of5Viewer = new INTERLEAVED20F5Viewer(); 
            matrix2of5Viewer = new MATRIX2OF5Viewer(); 
            codabarViewer = new CODABARViewer(); 
            code128Viewer = new CODE128Viewer(); 
            code93Viewer = new CODE93Viewer(); 
            gs1128Viewer = new GS1128Viewer(); 
            iataViewer = new IATA2OF5Viewer(); 
            codeViewer = new CODE2OF5Viewer(); 
            msiViewer = new MSIViewer(); 
            pdfViewer = new PDFViewer(); 
            micropdfViewer = new MICROPDFViewer(); 
            gs1codeViewer = new GS1CODEViewer(); 
            codablockAViewer = new CODABLOCKAViewer(); 
            codablockFViewer = new CODABLOCKFViewer(); 
            qrViewer = new QRViewer(); 
            datamatrixViewer = new DATAMATRIXViewer(); 
            maxicodeViewer = new MAXICODEViewer(); 
            aztecViewer = new AZTECViewer(); 
            powerupbeeperViewer = new POWERUPBEEPERViewer(); 
            triggerViewer = new TRIGGERViewer(); 
            beeperViewer = new BEEPERViewer(); 
            handsfreeViewer = new HANDSFREEViewer(); 
            userspecViewer = new USERSPECViewer(); 
            rereaddelayViewer = new REREADDELAYViewer(); 
            presentationViewer = new PRESENTATIONViewer(); 
            delayViewer = new DELAYViewer(); 
            functioncodeViewer = new FUNCTIONCODEViewer(); 
            prefixViewer = new PREFIXViewer(); 
            suffixViewer = new SUFFIXViewer();
            versionViewer = new VERSIONViewer();
        }

        /// <summary>
        /// Only initialises settingMode. It touches no viewer, and the constructor calls it before
        /// the viewers are built.
        /// </summary>
        private void FillViewer()
        {
            settingMode.InitSetting();
        }

        /// <summary>
        /// Passes the text to settingMode first and then calls InitViewer on all 35 viewers, even
        /// when only one category changed. strCommand may be null, which happens when Up or UpEx
        /// gets a category that has no branch there.
        /// </summary>
        public void UpdateSetting(string strCommand)
        {
            settingMode.UpdateSetting(strCommand);
            upcaViewer.InitViewer();
            upceViewer.InitViewer();
            ean13Viewer.InitViewer();
            ean8Viewer.InitViewer();
            code39Viewer.InitViewer();
            interleaved2of5Viewer.InitViewer();
            matrix2of5Viewer.InitViewer();
            codabarViewer.InitViewer();
            code128Viewer.InitViewer();
            code93Viewer.InitViewer();
            gs1128Viewer.InitViewer();
            iataViewer.InitViewer();
            codeViewer.InitViewer();
            msiViewer.InitViewer();
            pdfViewer.InitViewer();
            micropdfViewer.InitViewer();
            gs1codeViewer.InitViewer();
            codablockAViewer.InitViewer();
            codablockFViewer.InitViewer();
            qrViewer.InitViewer();
            datamatrixViewer.InitViewer();
            maxicodeViewer.InitViewer();
            aztecViewer.InitViewer();
            powerupbeeperViewer.InitViewer();
            triggerViewer.InitViewer();
            beeperViewer.InitViewer();
            handsfreeViewer.InitViewer();
            userspecViewer.InitViewer();
            rereaddelayViewer.InitViewer();
            presentationViewer.InitViewer();
            delayViewer.InitViewer();
            functioncodeViewer.InitViewer();
            prefixViewer.InitViewer();
            suffixViewer.InitViewer();
            versionViewer.InitViewer();
        }

        /// <summary>
        /// Writes one category to the scanner over its own connection: connect on settingMode.Port,
        /// send each '.'-terminated command, send the Retset message, then disconnect. It returns
        /// false at the first step whose result is not RSLT_OK and skips every step after it,
        /// except that a failed command send still disconnects.
        /// </summary>
        public Boolean Down(Global.BarcodeType barcodeType)
        {
            string strPrefix = null;
            // Stored before BarcodeSetting is read below; nothing else in this method passes the
            // category to settingMode.
            m_barcodeType = barcodeType;

            // IntPtr.Zero is the second connect argument here and in every other hhpConnect call
            // in this file.
            IntPtr ptr = IntPtr.Zero;
            if (BrinotiaDll.hhpConnect(settingMode.Port, ptr) != BrinotiaDll.Result_t.RSLT_OK)
            {
                return false;
            }
            // One 32-byte reply buffer is reused for every command, and the replies are never
            // examined.
            Byte[] rxDataBuffer = new Byte[32];

            String[] strCommand;
            // A null BarcodeSetting and an empty one are treated alike and take the fallback
            // branch.
            if (!(settingMode.BarcodeSetting == "" || settingMode.BarcodeSetting == null))
            {
                strCommand = settingMode.BarcodeSetting.Split('.');
            }
            else
            {
                // Only PREFIX and SUFFIX have a fallback here, and each fallback is a single
                // command.
                if (barcodeType == Global.BarcodeType.PREFIX)
                    strPrefix = "PRECA2.";
                else if (barcodeType == Global.BarcodeType.SUFFIX)
                    strPrefix = "SUFCA2.";
                strCommand = strPrefix.Split('.');
            }
            int i = 0;
            // The last piece produced by Split is never sent. For a string ending in '.', that
            // piece is the empty text after the final dot. Example: "PRECA2." splits into
            // ["PRECA2", ""], length is 1, and the single message "PRECA2." is sent. Any text
            // after the last dot in BarcodeSetting is dropped, so every command there must end
            // with '.'.
            int length = strCommand.Length - 1;
            int rxDataBufferLength = 32;
            int rxDataLength = 0;
            // The loop runs zero times when BarcodeSetting contains no '.', because Length − 1 is
            // then 0. Retset and disconnect still run, and the method can return true without
            // having sent any command.
            for (i = 0; i < length; ++i)
            {
                string strCommandline = strCommand[i];
                // Split removed the dot, so it is added back. Each command goes out as its own
                // message.
                strCommandline += ".";
                // GetCommand decodes replies with the same Encoding.Default.
                Byte[] txDataBuffer = Encoding.Default.GetBytes(strCommandline);
                // Stops at the first failed send. Commands before it have already gone out, and
                // the connection is closed without Retset.
                if (BrinotiaDll.hhpSendMessage(txDataBuffer, txDataBuffer.Length, false, rxDataBuffer, rxDataBufferLength, ref rxDataLength) != BrinotiaDll.Result_t.RSLT_OK)
                {
                    BrinotiaDll.hhpDisconnect();
                    return false;
                }
            }
            // Sent after all commands and before disconnecting. DownLoad, Up, UpLoad and
            // UpFirmwareInfo use the same closing order.
            if (!Retset())
                return false;
            if (BrinotiaDll.hhpDisconnect() != BrinotiaDll.Result_t.RSLT_OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the same sending loop as Down but has no connect or Retset, and disconnects and
        /// closes the DownLoad dialog only on a failed send, so it must
        /// run inside a connection opened by its caller, as in DownLoad. Only after every command
        /// has been sent does it advance m_nVale and raise EventUpLoad. A failed send returns false
        /// before the counter moves.
        /// </summary>
        private Boolean DownEx(Global.BarcodeType barcodeType)
        {

            m_barcodeType = barcodeType;
            string strPrefix = null;
            BrinotiaDll.Result_t lErrCode;
            EventNumber enventem = null;
            byte[] rxDataBuffer = new byte[32];
            string[] strCommand;

            if (!(settingMode.BarcodeSetting == "" || settingMode.BarcodeSetting == null))
            {
                strCommand = settingMode.BarcodeSetting.Split('.');
            }
            else
            {
                if (barcodeType == Global.BarcodeType.PREFIX)
                    strPrefix = "PRECA2.";
                else if (barcodeType == Global.BarcodeType.SUFFIX)
                    strPrefix = "SUFCA2.";
                strCommand = strPrefix.Split('.');
            }
            int i = 0;
            // Same trailing-piece rule as Down: text after the last '.' is not sent.
            int length = strCommand.Length - 1;
            for (i = 0; i < length; ++i)
            {
                string strCommandline = strCommand[i];
                strCommandline += ".";
                byte[] txDataBuffer = System.Text.Encoding.Default.GetBytes(strCommandline);
                int rxDataBufferLength = 32;
                int rxDataLength = 0;
                lErrCode = BrinotiaDll.hhpSendMessage(txDataBuffer, txDataBuffer.Length, false, rxDataBuffer, rxDataBufferLength, ref rxDataLength);
                if (lErrCode != BrinotiaDll.Result_t.RSLT_OK)
                {
                    BrinotiaDll.hhpDisconnect();
                    m_downLoadDlg.Close();
                    return false;
                }
            }
            // The wrap check comes before the increment, so 34 becomes 0 and then 1. The reported
            // values therefore stay in 1..34.
            if (m_nVale >= 34)
            {
                m_nVale = 0;
            }
            ++m_nVale;
            enventem = new EventNumber(m_nVale);
            // The event is invoked synchronously, so the handler finishes before DownLoad moves on
            // to the next category.
            EventUpLoad(this, enventem);
            return true;
        }

        /// <summary>
        /// Writes all 34 categories over one connection in the fixed order below, then sends Retset
        /// once and disconnects. The same order is used by UpLoad and SaveFile. Any failure returns
        /// false at once, and the remaining categories are not sent.
        /// </summary>
        public Boolean DownLoad()
        {
            IntPtr ptr = IntPtr.Zero;

            if (BrinotiaDll.hhpConnect(settingMode.Port, ptr) != BrinotiaDll.Result_t.RSLT_OK)
            {
                return false;
            }
            // The step count of 34 equals the number of DownEx calls below and the wrap point of
            // m_nVale. On a run that starts from zero, the counts raised through EventUpLoad
            // therefore go from 1 to 34.
            ProgressBarDlg ProgressBar = new ProgressBarDlg(this, 34, "Downloading");
            ProgressBar.Show();
            m_nVale = 0;
            m_downLoadDlg = ProgressBar;
            // Each DownEx stores its category before reading BarcodeSetting, so this order is also
            // the order in which the progress counts are reported.
            if (!DownEx(Global.BarcodeType.CODE39))
                return false;
            if (!DownEx(Global.BarcodeType.UPCA))
                return false;
            if (!DownEx(Global.BarcodeType.UPCE))
                return false;
            if (!DownEx(Global.BarcodeType.INTERLEAVED))
                return false;
            if (!DownEx(Global.BarcodeType.CODE93))
                return false;
            if (!DownEx(Global.BarcodeType.CODE2OF5))
                return false;
            if (!DownEx(Global.BarcodeType.IATACODE2OF5))
                return false;
            if (!DownEx(Global.BarcodeType.CODE128))
                return false;
            if (!DownEx(Global.BarcodeType.GS1128))
                return false;
            if (!DownEx(Global.BarcodeType.MATRIX2OF5))
                return false;
            if (!DownEx(Global.BarcodeType.EANORJAN13))
                return false;
            if (!DownEx(Global.BarcodeType.EANORJAN8))
                return false;
            if (!DownEx(Global.BarcodeType.MSI))
                return false;
            if (!DownEx(Global.BarcodeType.GS1CODE))
                return false;
            if (!DownEx(Global.BarcodeType.CODABAR))
                return false;
            if (!DownEx(Global.BarcodeType.CODABLOCKA))
                return false;
            if (!DownEx(Global.BarcodeType.CODABLOCKF))
                return false;
            if (!DownEx(Global.BarcodeType.PDF417))
                return false;
            if (!DownEx(Global.BarcodeType.MICROPDF417))
                return false;
            if (!DownEx(Global.BarcodeType.QRCODE))
                return false;
            if (!DownEx(Global.BarcodeType.DATAMATRIX))
                return false;
            if (!DownEx(Global.BarcodeType.MAXICODE))
                return false;
            if (!DownEx(Global.BarcodeType.AZTECODE))
                return false;
            if (!DownEx(Global.BarcodeType.POWERUPBEEPER))
                return false;
            if (!DownEx(Global.BarcodeType.TRIGGER))
                return false;
            if (!DownEx(Global.BarcodeType.BEEPER))
                return false;
            if (!DownEx(Global.BarcodeType.HANDSFREE))
                return false;
            if (!DownEx(Global.BarcodeType.REREADDELAY))
                return false;
            if (!DownEx(Global.BarcodeType.USERSPEC))
                return false;
            if (!DownEx(Global.BarcodeType.PRESENTATION))
                return false;
            if (!DownEx(Global.BarcodeType.DELAY))
                return false;
            if (!DownEx(Global.BarcodeType.FUNCTIONCODE))
                return false;

            // PREFIX and SUFFIX come last. They are the only two categories with a fallback
            // command in DownEx when BarcodeSetting is empty.
            if (!DownEx(Global.BarcodeType.PREFIX))
                return false;
            if (!DownEx(Global.BarcodeType.SUFFIX))
                return false;
            // Sent once for the whole batch, not after each category.
            if (!Retset())
                return false;

            if (BrinotiaDll.hhpDisconnect() != BrinotiaDll.Result_t.RSLT_OK)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sends one query exactly as given, with no '.' appended as Down does. It returns the
        /// reply decoded with Encoding.Default. The Result_t from the send is not inspected, so the
        /// returned text is all the caller gets. Up and UpEx append that text to their running
        /// string.
        /// </summary>
        private string GetCommand(string strCmd)
        {
            Byte[] pSndBuf = Encoding.Default.GetBytes(strCmd);
            int rxDataBufferLength = 32;
            int rxDataLength = 0;
            // The reply is capped by the 32 passed as the buffer length.
            byte[] rxDataBuffer = new byte[32];
            BrinotiaDll.hhpSendMessage(pSndBuf, pSndBuf.Length, false, rxDataBuffer, rxDataBufferLength, ref rxDataLength);
            // Only the first rxDataLength bytes are decoded, so unused buffer bytes never appear
            // in the result.
            return System.Text.Encoding.Default.GetString(rxDataBuffer, 0, rxDataLength);
        }

        /// <summary>
        /// Reads one category over its own connection: connect, send that category's '?' queries in
        /// a fixed order, pass the joined replies to UpdateSetting, then send Retset and
        /// disconnect. UpdateSetting runs before Retset, so if Retset or disconnect fails the
        /// method returns false after the model and viewers have already changed.
        /// </summary>
        public Boolean Up(Global.BarcodeType barcodeType)
        {
            IntPtr ptr = IntPtr.Zero;

            if (BrinotiaDll.hhpConnect(settingMode.Port, ptr) != BrinotiaDll.Result_t.RSLT_OK)
            {
                return false;
            }

            string strCommand;
            
            // In C#, null + "x" yields "x", so the first append works from null. If barcodeType
            // matches no branch below, strCommand is still null when UpdateSetting is called.
            strCommand = null;
            m_barcodeType = barcodeType;
            // Each branch lists the queries for one category. The replies are joined in query
            // order with no separator added. UpEx repeats these lists exactly, so any change to a
            // list here must be made there too.
            if (barcodeType == Global.BarcodeType.CODE39)
            {
                strCommand += GetCommand("C39ENA?");
                strCommand += GetCommand("C39SSX?");
                strCommand += GetCommand("C39CK2?");
                strCommand += GetCommand("C39APP?");
                strCommand += GetCommand("C39ASC?");
                strCommand += GetCommand("C39B32?");
                strCommand += GetCommand("C39MAX?");
                strCommand += GetCommand("C39MIN?");           
            }
            else if (barcodeType == Global.BarcodeType.UPCA)
            {
                strCommand += GetCommand("UPAENA?");
                strCommand += GetCommand("UPACKX?");
                strCommand += GetCommand("UPANSX?");
                strCommand += GetCommand("UPAAD2?");
                strCommand += GetCommand("UPAAD5?");
                strCommand += GetCommand("UPAARQ?"); 
                strCommand += GetCommand("UPAADS?");
                strCommand += GetCommand("CPNENA?");
            }
            else if (barcodeType == Global.BarcodeType.UPCE)
            {
                strCommand += GetCommand("UPEEN0?"); 
                strCommand += GetCommand("UPEEN1?"); 
                strCommand += GetCommand("UPEEXP?"); 
                strCommand += GetCommand("UPECKX?"); 
                strCommand += GetCommand("UPENSX?"); 
                strCommand += GetCommand("UPEAD2?"); 
                strCommand += GetCommand("UPEAD5?"); 
                strCommand += GetCommand("UPEARQ?"); 
                strCommand += GetCommand("UPEADS?");
            }
            else if (barcodeType == Global.BarcodeType.INTERLEAVED)
            {
                strCommand += GetCommand("I25ENA?"); 
                strCommand += GetCommand("I25CK2?"); 
                strCommand += GetCommand("I25MAX?"); 
                strCommand += GetCommand("I25MIN?");
            }
            else if (barcodeType == Global.BarcodeType.CODE93)
            {
                strCommand += GetCommand("C93ENA?"); 
                strCommand += GetCommand("C93MAX?"); 
                strCommand += GetCommand("C93MIN?");
            }
            else if (barcodeType == Global.BarcodeType.CODE2OF5)
            {
                strCommand += GetCommand("R25ENA?"); 
                strCommand += GetCommand("R25MAX?"); 
                strCommand += GetCommand("R25MIN?");
            }
            else if (barcodeType == Global.BarcodeType.IATACODE2OF5)
            {
                strCommand += GetCommand("A25ENA?"); 
                strCommand += GetCommand("A25MAX?"); 
                strCommand += GetCommand("A25MIN?"); 
            }
            else if (barcodeType == Global.BarcodeType.CODE128)
            {
                strCommand += GetCommand("128ENA?"); 
                strCommand += GetCommand("ISBENA?"); 
                strCommand += GetCommand("128MAX?"); 
                strCommand += GetCommand("128MIN?");
            }
            else if (barcodeType == Global.BarcodeType.GS1128)
            {
                strCommand += GetCommand("GS1ENA?"); 
                strCommand += GetCommand("GS1MAX?"); 
                strCommand += GetCommand("GS1MIN?");
            }
            else if (barcodeType == Global.BarcodeType.MATRIX2OF5)
            {
                strCommand += GetCommand("X25ENA?"); 
                strCommand += GetCommand("X25MAX?"); 
                strCommand += GetCommand("X25MIN?");
            }
            else if (barcodeType == Global.BarcodeType.EANORJAN13)
            {
                strCommand += GetCommand("E13ENA?"); 
                strCommand += GetCommand("E13CKX?"); 
                strCommand += GetCommand("E13AD2?"); 
                strCommand += GetCommand("E13AD5?"); 
                strCommand += GetCommand("E13ARQ?"); 
                strCommand += GetCommand("E13ADS?"); 
                strCommand += GetCommand("E13ISB?");
            }
            else if (barcodeType == Global.BarcodeType.EANORJAN8)
            {
                strCommand += GetCommand("EA8ENA?"); 
                strCommand += GetCommand("EA8CKX?"); 
                strCommand += GetCommand("EA8AD2?"); 
                strCommand += GetCommand("EA8AD5?"); 
                strCommand += GetCommand("EA8ARQ?"); 
                strCommand += GetCommand("EA8ADS?"); 
            }
            else if (barcodeType == Global.BarcodeType.MSI)
            {
                strCommand += GetCommand("MSIENA?"); 
                strCommand += GetCommand("MSIMAX?"); 
                strCommand += GetCommand("MSIMIN?");
            }
            else if (barcodeType == Global.BarcodeType.GS1CODE)
            {
                strCommand += GetCommand("RSSENA?"); 
                strCommand += GetCommand("RSLENA?"); 
                strCommand += GetCommand("RSEENA?"); 
                strCommand += GetCommand("RSEMAX?"); 
                strCommand += GetCommand("RSEMIN?");
            }
            else if (barcodeType == Global.BarcodeType.CODABAR)
            {
                strCommand += GetCommand("CBRENA?"); 
                strCommand += GetCommand("CBRSSX?"); 
                strCommand += GetCommand("CBRCK2?"); 
                strCommand += GetCommand("CBRCCT?"); 
                strCommand += GetCommand("CBRMAX?"); 
                strCommand += GetCommand("CBRMIN?");
            }
            else if (barcodeType == Global.BarcodeType.CODABLOCKA)
            {
                strCommand += GetCommand("CBAENA?"); 
                strCommand += GetCommand("CBAMAX?"); 
                strCommand += GetCommand("CBAMIN?");
            }
            else if (barcodeType == Global.BarcodeType.CODABLOCKF)
            {
                strCommand += GetCommand("CBFENA?"); 
                strCommand += GetCommand("CBFMAX?"); 
                strCommand += GetCommand("CBFMIN?");
            }
            else if (barcodeType == Global.BarcodeType.PDF417)
            {
                strCommand += GetCommand("PDFENA?"); 
                strCommand += GetCommand("PDFMAX?"); 
                strCommand += GetCommand("PDFMIN?");
            }
            else if (barcodeType == Global.BarcodeType.MICROPDF417)
            {
                strCommand += GetCommand("MPDENA?"); 
                strCommand += GetCommand("MPDMAX?"); 
                strCommand += GetCommand("MPDMIN?");
            }
            else if (barcodeType == Global.BarcodeType.QRCODE)
            {
                strCommand += GetCommand("QRCENA?"); 
                strCommand += GetCommand("QRCMAX?"); 
                strCommand += GetCommand("QRCMIN?"); 
                strCommand += GetCommand("QRCAPP?");
            }
            else if (barcodeType == Global.BarcodeType.DATAMATRIX)
            {
                strCommand += GetCommand("IDMENA?"); 
                strCommand += GetCommand("IDMMAX?"); 
                strCommand += GetCommand("IDMMIN?"); 
                strCommand += GetCommand("IDMAPP?");
            }
            else if (barcodeType == Global.BarcodeType.MAXICODE)
            {
                strCommand += GetCommand("MAXENA?"); 
                strCommand += GetCommand("MAXMAX?"); 
                strCommand += GetCommand("MAXMIN?");
            }
            else if (barcodeType == Global.BarcodeType.AZTECODE)
            {
                strCommand += GetCommand("AZTENA?"); 
                strCommand += GetCommand("AZTAPP?"); 
                strCommand += GetCommand("AZTMAX?"); 
                strCommand += GetCommand("AZTMIN?");
            }
            else if (barcodeType == Global.BarcodeType.POWERUPBEEPER)
            {
                // POWERUPBEEPER, TRIGGER, HANDSFREE, REREADDELAY, USERSPEC, FUNCTIONCODE, PREFIX
                // and SUFFIX each send a single query.
                strCommand += GetCommand("BEPPWR?"); 
            }
            else if (barcodeType == Global.BarcodeType.TRIGGER)
            {
                strCommand += GetCommand("BEPTRG?"); 
            }
            else if (barcodeType == Global.BarcodeType.BEEPER)
            {
                strCommand += GetCommand("BEPBEP?"); 
                strCommand += GetCommand("BEPBIP?"); 
                strCommand += GetCommand("BEPLVL?"); 
                strCommand += GetCommand("BEPFQ1?"); 
                strCommand += GetCommand("BEPFQ2?"); 
                strCommand += GetCommand("BEPRPT?"); 
                strCommand += GetCommand("BEPERR?"); 
                strCommand += GetCommand("BEPLED?"); 
                strCommand += GetCommand("DLYGRD?"); 
                strCommand += GetCommand("DLYGRD?");
            }
            else if (barcodeType == Global.BarcodeType.HANDSFREE)
            {
                strCommand += GetCommand("TRGPTO?");
            }
            else if (barcodeType == Global.BarcodeType.REREADDELAY)
            {
                strCommand += GetCommand("DLYRRD?");
            }
            else if (barcodeType == Global.BarcodeType.USERSPEC)
            {
                strCommand += GetCommand("DLYRRD?");
            }
            else if (barcodeType == Global.BarcodeType.PRESENTATION)
            {
                strCommand += GetCommand("TRGPCK?"); 
                strCommand += GetCommand("TRGPMS?");
            }
            else if (barcodeType == Global.BarcodeType.DELAY)
            {
                strCommand += GetCommand("DLYCHR?"); 
                strCommand += GetCommand("DLYFNC?"); 
                strCommand += GetCommand("DLYMSG?"); 
                strCommand += GetCommand("DLYCRX?");
            }
            else if (barcodeType == Global.BarcodeType.FUNCTIONCODE)
            {
                strCommand += GetCommand("RMVFNC?");
            }
            else if (barcodeType == Global.BarcodeType.PREFIX)
            {
                strCommand += GetCommand("PREBK2?");
            }
            else if (barcodeType == Global.BarcodeType.SUFFIX)
            {
                strCommand += GetCommand("SUFBK2?");
            }
            // The category was stored in m_barcodeType above, before any query was sent, so it is
            // already set when the model receives this text.
            UpdateSetting(strCommand);
            if (!Retset())
                return false;
            if (BrinotiaDll.hhpDisconnect() != BrinotiaDll.Result_t.RSLT_OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the same query lists as Up, without connect, Retset or disconnect; UpLoad supplies
        /// the connection. There is no failure path, so it always returns true. UpLoad's checks on
        /// it therefore never stop an upload; only connect, Retset and disconnect can make UpLoad
        /// return false.
        /// </summary>
        private Boolean UpEx(Global.BarcodeType barcodeType)
        {

            m_barcodeType = barcodeType;
            string strCommand;

            strCommand = null;
            if (barcodeType == Global.BarcodeType.CODE39)
            {
                strCommand += GetCommand("C39ENA?");
                strCommand += GetCommand("C39SSX?");
                strCommand += GetCommand("C39CK2?");
                strCommand += GetCommand("C39APP?");
                strCommand += GetCommand("C39ASC?");
                strCommand += GetCommand("C39B32?");
                strCommand += GetCommand("C39MAX?");
                strCommand += GetCommand("C39MIN?");
            }
            else if (barcodeType == Global.BarcodeType.UPCA)
            {
                strCommand += GetCommand("UPAENA?");
                strCommand += GetCommand("UPACKX?");
                strCommand += GetCommand("UPANSX?");
                strCommand += GetCommand("UPAAD2?");
                strCommand += GetCommand("UPAAD5?");
                strCommand += GetCommand("UPAARQ?");
                strCommand += GetCommand("UPAADS?");
                strCommand += GetCommand("CPNENA?");
            }
            else if (barcodeType == Global.BarcodeType.UPCE)
            {
                strCommand += GetCommand("UPEEN0?");
                strCommand += GetCommand("UPEEN1?");
                strCommand += GetCommand("UPEEXP?");
                strCommand += GetCommand("UPECKX?");
                strCommand += GetCommand("UPENSX?");
                strCommand += GetCommand("UPEAD2?");
                strCommand += GetCommand("UPEAD5?");
                strCommand += GetCommand("UPEARQ?");
                strCommand += GetCommand("UPEADS?");
            }
            else if (barcodeType == Global.BarcodeType.INTERLEAVED)
            {
                strCommand += GetCommand("I25ENA?");
                strCommand += GetCommand("I25CK2?");
                strCommand += GetCommand("I25MAX?");
                strCommand += GetCommand("I25MIN?");
            }
            else if (barcodeType == Global.BarcodeType.CODE93)
            {
                strCommand += GetCommand("C93ENA?");
                strCommand += GetCommand("C93MAX?");
                strCommand += GetCommand("C93MIN?");
            }
            else if (barcodeType == Global.BarcodeType.CODE2OF5)
            {
                strCommand += GetCommand("R25ENA?");
                strCommand += GetCommand("R25MAX?");
                strCommand += GetCommand("R25MIN?");
            }
            else if (barcodeType == Global.BarcodeType.IATACODE2OF5)
            {
                strCommand += GetCommand("A25ENA?");
                strCommand += GetCommand("A25MAX?");
                strCommand += GetCommand("A25MIN?");
            }
            else if (barcodeType == Global.BarcodeType.CODE128)
            {
                strCommand += GetCommand("128ENA?");
                strCommand += GetCommand("ISBENA?");
                strCommand += GetCommand("128MAX?");
                strCommand += GetCommand("128MIN?");
            }
            else if (barcodeType == Global.BarcodeType.GS1128)
            {
                strCommand += GetCommand("GS1ENA?");
                strCommand += GetCommand("GS1MAX?");
                strCommand += GetCommand("GS1MIN?");
            }
            else if (barcodeType == Global.BarcodeType.MATRIX2OF5)
            {
                strCommand += GetCommand("X25ENA?");
                strCommand += GetCommand("X25MAX?");
                strCommand += GetCommand("X25MIN?");
            }
            else if (barcodeType == Global.BarcodeType.EANORJAN13)
            {
                strCommand += GetCommand("E13ENA?");
                strCommand += GetCommand("E13CKX?");
                strCommand += GetCommand("E13AD2?");
                strCommand += GetCommand("E13AD5?");
                strCommand += GetCommand("E13ARQ?");
                strCommand += GetCommand("E13ADS?");
                strCommand += GetCommand("E13ISB?");
            }
            else if (barcodeType == Global.BarcodeType.EANORJAN8)
            {
                strCommand += GetCommand("EA8ENA?");
                strCommand += GetCommand("EA8CKX?");
                strCommand += GetCommand("EA8AD2?");
                strCommand += GetCommand("EA8AD5?");
                strCommand += GetCommand("EA8ARQ?");
                strCommand += GetCommand("EA8ADS?");
            }
            else if (barcodeType == Global.BarcodeType.MSI)
            {
                strCommand += GetCommand("MSIENA?");
                strCommand += GetCommand("MSIMAX?");
                strCommand += GetCommand("MSIMIN?");
            }
            else if (barcodeType == Global.BarcodeType.GS1CODE)
            {
                strCommand += GetCommand("RSSENA?");
                strCommand += GetCommand("RSLENA?");
                strCommand += GetCommand("RSEENA?");
                strCommand += GetCommand("RSEMAX?");
                strCommand += GetCommand("RSEMIN?");
            }
            else if (barcodeType == Global.BarcodeType.CODABAR)
            {
                strCommand += GetCommand("CBRENA?");
                strCommand += GetCommand("CBRSSX?");
                strCommand += GetCommand("CBRCK2?");
                strCommand += GetCommand("CBRCCT?");
                strCommand += GetCommand("CBRMAX?");
                strCommand += GetCommand("CBRMIN?");
            }
            else if (barcodeType == Global.BarcodeType.CODABLOCKA)
            {
                strCommand += GetCommand("CBAENA?");
                strCommand += GetCommand("CBAMAX?");
                strCommand += GetCommand("CBAMIN?");
            }
            else if (barcodeType == Global.BarcodeType.CODABLOCKF)
            {
                strCommand += GetCommand("CBFENA?");
                strCommand += GetCommand("CBFMAX?");
                strCommand += GetCommand("CBFMIN?");
            }
            else if (barcodeType == Global.BarcodeType.PDF417)
            {
                strCommand += GetCommand("PDFENA?");
                strCommand += GetCommand("PDFMAX?");
                strCommand += GetCommand("PDFMIN?");
            }
            else if (barcodeType == Global.BarcodeType.MICROPDF417)
            {
                strCommand += GetCommand("MPDENA?");
                strCommand += GetCommand("MPDMAX?");
                strCommand += GetCommand("MPDMIN?");
            }
            else if (barcodeType == Global.BarcodeType.QRCODE)
            {
                strCommand += GetCommand("QRCENA?");
                strCommand += GetCommand("QRCMAX?");
                strCommand += GetCommand("QRCMIN?");
                strCommand += GetCommand("QRCAPP?");
            }
            else if (barcodeType == Global.BarcodeType.DATAMATRIX)
            {
                strCommand += GetCommand("IDMENA?");
                strCommand += GetCommand("IDMMAX?");
                strCommand += GetCommand("IDMMIN?");
                strCommand += GetCommand("IDMAPP?");
            }
            else if (barcodeType == Global.BarcodeType.MAXICODE)
            {
                strCommand += GetCommand("MAXENA?");
                strCommand += GetCommand("MAXMAX?");
                strCommand += GetCommand("MAXMIN?");
            }
            else if (barcodeType == Global.BarcodeType.AZTECODE)
            {
                strCommand += GetCommand("AZTENA?");
                strCommand += GetCommand("AZTAPP?");
                strCommand += GetCommand("AZTMAX?");
                strCommand += GetCommand("AZTMIN?");
            }
            else if (barcodeType == Global.BarcodeType.POWERUPBEEPER)
            {
                strCommand += GetCommand("BEPPWR?");
            }
            else if (barcodeType == Global.BarcodeType.TRIGGER)
            {
                strCommand += GetCommand("BEPTRG?");
            }
            else if (barcodeType == Global.BarcodeType.BEEPER)
            {
                strCommand += GetCommand("BEPBEP?");
                strCommand += GetCommand("BEPBIP?");
                strCommand += GetCommand("BEPLVL?");
                strCommand += GetCommand("BEPFQ1?");
                strCommand += GetCommand("BEPFQ2?");
                strCommand += GetCommand("BEPRPT?");
                strCommand += GetCommand("BEPERR?");
                strCommand += GetCommand("BEPLED?");
                strCommand += GetCommand("DLYGRD?");
                strCommand += GetCommand("DLYGRD?");
            }
            else if (barcodeType == Global.BarcodeType.HANDSFREE)
            {
                strCommand += GetCommand("TRGPTO?");
            }
            else if (barcodeType == Global.BarcodeType.REREADDELAY)
            {
                strCommand += GetCommand("DLYRRD?");
            }
            else if (barcodeType == Global.BarcodeType.USERSPEC)
            {
                strCommand += GetCommand("DLYRRD?");
            }
            else if (barcodeType == Global.BarcodeType.PRESENTATION)
            {
                strCommand += GetCommand("TRGPCK?");
                strCommand += GetCommand("TRGPMS?");
            }
            else if (barcodeType == Global.BarcodeType.DELAY)
            {
                strCommand += GetCommand("DLYCHR?");
                strCommand += GetCommand("DLYFNC?");
                strCommand += GetCommand("DLYMSG?");
                strCommand += GetCommand("DLYCRX?");
            }
            else if (barcodeType == Global.BarcodeType.FUNCTIONCODE)
            {
                strCommand += GetCommand("RMVFNC?");
            }
            else if (barcodeType == Global.BarcodeType.PREFIX)
            {
                strCommand += GetCommand("PREBK2?");
            }
            else if (barcodeType == Global.BarcodeType.SUFFIX)
            {
                strCommand += GetCommand("SUFBK2?");
            }
            // Each call also refreshes every viewer, so a full UpLoad makes 34 × 35 = 1190
            // InitViewer calls.
            UpdateSetting(strCommand);

            EventNumber enventem = null;
            // Same wrap rule as DownEx. The two methods share m_nVale, which DownLoad and UpLoad
            // each clear when they start.
            if (m_nVale >= 34)
            {
                m_nVale = 0;
            }
            ++m_nVale;
            enventem = new EventNumber(m_nVale);
            EventUpLoad(this, enventem);
            return true;
        }

        /// <summary>
        /// Reads all 34 categories over one connection, in the same order as DownLoad. After each
        /// category it updates settingMode and every viewer and raises EventUpLoad, then it sends
        /// Retset and disconnects at the end. Each category is applied as soon as it is read, so a
        /// failing Retset or disconnect still leaves all 34 categories applied.
        /// </summary>
        public Boolean UpLoad()
        {
            IntPtr ptr = IntPtr.Zero;
            if (BrinotiaDll.hhpConnect(settingMode.Port, ptr) != BrinotiaDll.Result_t.RSLT_OK)
            {
                return false;
            }
            // Same 34-step dialog as DownLoad, with a different caption.
            ProgressBarDlg ProgressBar = new ProgressBarDlg(this, 34, "UPloading");
            m_nVale = 0;
            ProgressBar.Show();
            // Same order as DownLoad, so a given progress count stands for the same category in
            // both directions.
            if (!UpEx(Global.BarcodeType.CODE39))
                return false;
            if (!UpEx(Global.BarcodeType.UPCA))
                return false;
            if (!UpEx(Global.BarcodeType.UPCE))
                return false;
            if (!UpEx(Global.BarcodeType.INTERLEAVED))
                return false;
            if (!UpEx(Global.BarcodeType.CODE93))
                return false;
            if (!UpEx(Global.BarcodeType.CODE2OF5))
                return false;
            if (!UpEx(Global.BarcodeType.IATACODE2OF5))
                return false;
            if (!UpEx(Global.BarcodeType.CODE128))
                return false;
            if (!UpEx(Global.BarcodeType.GS1128))
                return false;
            if (!UpEx(Global.BarcodeType.MATRIX2OF5))
                return false;
            if (!UpEx(Global.BarcodeType.EANORJAN13))
                return false;
            if (!UpEx(Global.BarcodeType.EANORJAN8))
                return false;
            if (!UpEx(Global.BarcodeType.MSI))
                return false;
            if (!UpEx(Global.BarcodeType.GS1CODE))
                return false;
            if (!UpEx(Global.BarcodeType.CODABAR))
                return false;
            if (!UpEx(Global.BarcodeType.CODABLOCKA))
                return false;
            if (!UpEx(Global.BarcodeType.CODABLOCKF))
                return false;
            if (!UpEx(Global.BarcodeType.PDF417))
                return false;
            if (!UpEx(Global.BarcodeType.MICROPDF417))
                return false;
            if (!UpEx(Global.BarcodeType.QRCODE))
                return false;
            if (!UpEx(Global.BarcodeType.DATAMATRIX))
                return false;
            if (!UpEx(Global.BarcodeType.MAXICODE))
                return false;
            if (!UpEx(Global.BarcodeType.AZTECODE))
                return false;
            if (!UpEx(Global.BarcodeType.POWERUPBEEPER))
                return false;
            if (!UpEx(Global.BarcodeType.TRIGGER))
                return false;
            if (!UpEx(Global.BarcodeType.BEEPER))
                return false;
            if (!UpEx(Global.BarcodeType.HANDSFREE))
                return false;
            if (!UpEx(Global.BarcodeType.REREADDELAY))
                return false;
            if (!UpEx(Global.BarcodeType.USERSPEC))
                return false;
            if (!UpEx(Global.BarcodeType.PRESENTATION))
                return false;
            if (!UpEx(Global.BarcodeType.DELAY))
                return false;
            if (!UpEx(Global.BarcodeType.FUNCTIONCODE))
                return false;

            if (!UpEx(Global.BarcodeType.PREFIX))
                return false;

            if (!UpEx(Global.BarcodeType.SUFFIX))
                return false;
            // Runs only after all 34 categories have already been applied to settingMode and the
            // viewers.
            if (!Retset())
                return false;
            if (BrinotiaDll.hhpDisconnect() != BrinotiaDll.Result_t.RSLT_OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends a fixed three-byte message and reports only whether the send returned RSLT_OK; the
        /// reply is ignored. Every caller invokes it while its connection is still open, just
        /// before hhpDisconnect.
        /// </summary>
        private Boolean Retset()
        {
            Byte[] rxDataBuffer = new Byte[32];
            int rxDataBufferLength = 32;
            int rxDataLength = 0;
            // Built byte by byte rather than from a string, so Encoding.Default plays no part in
            // this message.
            byte[] pSndBuf = new byte[3];
            pSndBuf[0] = (byte)0x16;
            pSndBuf[1] = (byte)0x49;
            pSndBuf[2] = (byte)0x0D;
            BrinotiaDll.Result_t lErrCode = BrinotiaDll.hhpSendMessage(pSndBuf, pSndBuf.Length, false, rxDataBuffer, rxDataBufferLength, ref rxDataLength);
            if(lErrCode!=BrinotiaDll.Result_t.RSLT_OK)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Applies one line of a settings file. The text before the first ':' selects the category,
        /// and the text between the first and second ':' is passed to UpdateSetting. Anything after
        /// a second ':' is dropped. Example: "UPCA:abc" sets m_barcodeType to UPCA and calls
        /// UpdateSetting("abc").
        /// </summary>
        private void GetValue(string strValue)
        {

            string strValues = strValue;
            string[] tempString;
            // A line without ':' gives a one-element array, and tempString[1] then throws
            // IndexOutOfRangeException. A null line, which ReadLine returns at end of file, throws
            // on Split. OpenFile catches both cases.
            tempString = strValues.Split(':');
            string strResult;
            string strName;
            strResult = tempString[1].ToString();
            // This repeats the same Split on the same text, so tempString[0] is the part before
            // the first ':'.
            string strValues1 = strValue;
            tempString = strValues1.Split(':');
            strName = tempString[0].ToString();
            // Names are compared exactly and case-sensitively. The token that selects MATRIX2OF5
            // is written "MATRI2OF5" here, so a file must use that spelling. An unrecognised name
            // leaves m_barcodeType at its previous value, and UpdateSetting still runs.
            if (strName == "CODE39")
                m_barcodeType = Global.BarcodeType.CODE39;
            else if (strName == "UPCA")
                m_barcodeType = Global.BarcodeType.UPCA;
            else if (strName == "UPCE")
                m_barcodeType = Global.BarcodeType.UPCE;
            else if (strName == "INTERLEAVED")
                m_barcodeType = Global.BarcodeType.INTERLEAVED;
            else if (strName == "CODE93")
                m_barcodeType = Global.BarcodeType.CODE93;
            else if (strName == "CODE2OF5")
                m_barcodeType = Global.BarcodeType.CODE2OF5;
            else if (strName == "IATACODE2OF5")
                m_barcodeType = Global.BarcodeType.IATACODE2OF5;
            else if (strName == "CODE128")
                m_barcodeType = Global.BarcodeType.CODE128;
            else if (strName == "GS1128")
                m_barcodeType = Global.BarcodeType.GS1128;
            else if (strName == "MATRI2OF5")
                m_barcodeType = Global.BarcodeType.MATRIX2OF5;
            else if (strName == "EANORJAN13")
                m_barcodeType = Global.BarcodeType.EANORJAN13;
            else if (strName == "EANORJAN8")
                m_barcodeType = Global.BarcodeType.EANORJAN8;
            else if (strName == "MSI")
                m_barcodeType = Global.BarcodeType.MSI;
            else if (strName == "GS1CODE")
                m_barcodeType = Global.BarcodeType.GS1CODE;
            else if (strName == "CODABAR")
                m_barcodeType = Global.BarcodeType.CODABAR;
            else if (strName == "CODABLOCKA")
                m_barcodeType = Global.BarcodeType.CODABLOCKA;
            else if (strName == "CODABLOCKF")
                m_barcodeType = Global.BarcodeType.CODABLOCKF;
            else if (strName == "PDF417")
                m_barcodeType = Global.BarcodeType.PDF417;
            else if (strName == "MICROPDF417")
                m_barcodeType = Global.BarcodeType.MICROPDF417;
            else if (strName == "QRCODE")
                m_barcodeType = Global.BarcodeType.QRCODE;
            else if (strName == "DATAMATRIX")
                m_barcodeType = Global.BarcodeType.DATAMATRIX;
            else if (strName == "MAXICODE")
                m_barcodeType = Global.BarcodeType.MAXICODE;
            else if (strName == "AZTECODE")
                m_barcodeType = Global.BarcodeType.AZTECODE;
            else if (strName == "POWERUPBEEPER")
                m_barcodeType = Global.BarcodeType.POWERUPBEEPER;
            else if (strName == "TRIGGER")
                m_barcodeType = Global.BarcodeType.TRIGGER;
            else if (strName == "BEEPER")
                m_barcodeType = Global.BarcodeType.BEEPER;
            else if (strName == "HANDSFREE")
                m_barcodeType = Global.BarcodeType.HANDSFREE;
            else if (strName == "REREADDELAY")
                m_barcodeType = Global.BarcodeType.REREADDELAY;
            else if (strName == "USERSPEC")
                m_barcodeType = Global.BarcodeType.USERSPEC;
            else if (strName == "PRESENTATION")
                m_barcodeType = Global.BarcodeType.PRESENTATION;
            else if (strName == "DELAY")
                m_barcodeType = Global.BarcodeType.DELAY;
            else if (strName == "FUNCTIONCODE")
                m_barcodeType = Global.BarcodeType.FUNCTIONCODE;
            else if (strName == "PREFIX")
                m_barcodeType = Global.BarcodeType.PREFIX;
            else if (strName == "SUFFIX")
                m_barcodeType = Global.BarcodeType.SUFFIX;
            // Runs once per line, so loading a file refreshes every viewer 34 times.
            UpdateSetting(strResult);
        }

        /// <summary>
        /// Lets the user pick a .mst file and applies its first 34 lines through GetValue, in file
        /// order; any further lines are ignored. Cancelling the dialog does nothing. Any exception
        /// while reading or applying closes the streams, shows a message and returns. Lines applied
        /// before the error remain in settingMode and the viewers.
        /// </summary>
        public void OpenFile()
        {
            string FileName;
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Title = "Open File As...";
            dlgOpen.Filter = "MS842Set(*.mst)|*.mst";
            // ShowDialog blocks until the dialog closes, and only OK goes on to read a file.
            if (DialogResult.OK == dlgOpen.ShowDialog())
            {
                FileName = dlgOpen.FileName.ToString();
                FileStream FStream = null;
                StreamReader SReader = null;
                try
                {
                    // FileMode.Open requires an existing file, and this overload asks for
                    // read/write access. A missing file or one that cannot be opened that way
                    // throws here, and the catch below handles it.
                    FStream = new FileStream(FileName, FileMode.Open);
                    SReader = new StreamReader(FStream);
                    // The count is fixed at 34, one line per category. A shorter file makes
                    // ReadLine return null, GetValue then throws, and control ends in the catch.
                    for (int i = 1; i <= 34; ++i)
                    {
                        GetValue(SReader.ReadLine());
                    }
                    // Closing the reader also closes FStream, so the second Close has no further
                    // effect.
                    SReader.Close();
                    FStream.Close();
                }
                catch
                {
                    // Either stream may still be null if the failure came from its own
                    // constructor.
                    if (SReader != null) SReader.Close();
                    if (FStream != null) FStream.Close();
                    MessageBox.Show("File is error.", "Message");
                    return;
                }

            }
        }

        /// <summary>
        /// First calls ModifySetting once per category with m_barcodeType set to that category, in
        /// the same 34-category order as DownLoad. It then asks for a file name and writes
        /// settingMode.strInfo with one WriteLine. The ModifySetting calls run even if the user
        /// cancels the dialog. Nothing here catches I/O errors, unlike OpenFile, so they propagate
        /// to the caller.
        /// </summary>
        public void SaveFile()
        {
            // ModifySetting takes no argument, so the static set just before each call is the only
            // thing that differs between the 34 calls. m_barcodeType is left at SUFFIX afterwards.
            m_barcodeType = Global.BarcodeType.CODE39;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.UPCA;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.UPCE;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.INTERLEAVED;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.CODE93;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.CODE2OF5;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.IATACODE2OF5;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.CODE128;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.GS1128;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.MATRIX2OF5;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.EANORJAN13;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.EANORJAN8;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.MSI;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.GS1CODE;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.CODABAR;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.CODABLOCKA;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.CODABLOCKF;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.PDF417;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.MICROPDF417;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.QRCODE;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.DATAMATRIX;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.MAXICODE;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.AZTECODE;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.POWERUPBEEPER;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.TRIGGER;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.BEEPER;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.HANDSFREE;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.REREADDELAY;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.USERSPEC;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.PRESENTATION;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.DELAY;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.FUNCTIONCODE;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.PREFIX;
            settingMode.ModifySetting();
            m_barcodeType = Global.BarcodeType.SUFFIX;
            settingMode.ModifySetting();
            // The dialog proposes "MS842Set.mst" as the file name but sets no filter, unlike the
            // *.mst filter in OpenFile.
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Title = "Save File As...";
            dlgSave.FileName = "MS842Set.mst";
            if (DialogResult.OK == dlgSave.ShowDialog())
            {
                string fileName = dlgSave.FileName.ToString();
                // FileMode.Create truncates an existing file before writing.
                FileStream fstream = new FileStream(fileName, FileMode.Create);
                StreamWriter swriter = new StreamWriter(fstream);
                // WriteLine adds one line terminator after strInfo. OpenFile reads back 34 lines,
                // so a file written here loads only if strInfo holds at least 34 "name:value"
                // lines.
                swriter.WriteLine(settingMode.strInfo);
                // The writer is closed first, which flushes its buffered text into fstream and
                // closes fstream as well.
                swriter.Close();
                fstream.Close();
            }
        }

        /// <summary>
        /// Connects, calls hhpSetConfigItemToDefaults with the argument 10, and disconnects. Unlike
        /// the other connected operations, it sends no Retset message. It updates neither
        /// settingMode nor any viewer, so the displayed settings stay unchanged until the next
        /// read.
        /// </summary>
        public Boolean ResetScanner()
        {
            BrinotiaDll.Result_t lErrCode;
            
            IntPtr ptr = IntPtr.Zero;
            if (BrinotiaDll.hhpConnect(settingMode.Port, ptr) != BrinotiaDll.Result_t.RSLT_OK)
            {
                return false;
            }
            lErrCode = BrinotiaDll.hhpSetConfigItemToDefaults(10);
            if (lErrCode != BrinotiaDll.Result_t.RSLT_OK)
            {
                BrinotiaDll.hhpDisconnect();
                return false;
            }

            if (BrinotiaDll.hhpDisconnect() != BrinotiaDll.Result_t.RSLT_OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads version data into an HHP_VERSION_INFO structure, then sends Retset and
        /// disconnects. Only after all of that succeeds does it copy three fields into the static
        /// SettingMode.m_FIRMWAREINFO and refresh versionViewer. A failure at any step returns
        /// false and leaves m_FIRMWAREINFO unchanged.
        /// </summary>
        public Boolean UpFirmwareInfo()
        {
            BrinotiaDll.Result_t lErrCode;
            IntPtr ptr = IntPtr.Zero;
            BrinotiaDll.HHP_VERSION_INFO VersionInfo = new BrinotiaDll.HHP_VERSION_INFO();
            if (BrinotiaDll.hhpConnect(settingMode.Port, ptr) != BrinotiaDll.Result_t.RSLT_OK)
            {
                return false;
            }
            
            // dwStructSize is set to the marshalled size from Marshal.SizeOf and every bit of
            // dwMask is set before the structure is passed by ref below.
            VersionInfo.dwStructSize = (UInt32)Marshal.SizeOf(VersionInfo);
            VersionInfo.dwMask = (UInt32)0xFFFFFFFF;
            lErrCode = BrinotiaDll.hhpReadConfigItem(1, 4, ref VersionInfo);
            if (lErrCode != BrinotiaDll.Result_t.RSLT_OK)
            {
                BrinotiaDll.hhpDisconnect();
                return false;
            }

            // Retset is sent after the read and before disconnecting, as on the other read paths.
            if (!Retset())
                return false;
            if (BrinotiaDll.hhpDisconnect() != BrinotiaDll.Result_t.RSLT_OK)
                return false;
            // Fields are copied by this explicit pairing, not by matching names: strDecoderRev
            // takes strAPIRev, strSoftwareRev takes strFirmwarePartNumber, and strScanDriverRev
            // takes strFirmwareRev.
            SettingMode.m_FIRMWAREINFO.strDecoderRev = VersionInfo.strAPIRev;
            SettingMode.m_FIRMWAREINFO.strSoftwareRev = VersionInfo.strFirmwarePartNumber;
            SettingMode.m_FIRMWAREINFO.strScanDriverRev = VersionInfo.strFirmwareRev;
            // Only versionViewer is refreshed; UpdateSetting is not called, so the other 34
            // viewers are untouched.
            this.versionViewer.InitViewer();
            return true;
        }
    }
}
