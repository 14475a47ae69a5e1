using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace LanleNex
{
    public class BrinotiaDll
    {
        /// <summary>
        /// These lengths are counted in characters and feed the SizeConst values of
        /// HHP_VERSION_INFO. Each one is part of the struct's byte layout, so changing a value
        /// changes the size the native side sees.
        /// </summary>
        private const int MAX_VERSION_STRING_LEN = 128;
        private const int MAX_DEVICE_TYPE_STRING_LEN = 64;
        private const int MAX_MANUFACTURERS_ID_LEN = 16;

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpConnect")]
        public static extern Result_t hhpConnect(int connectType, IntPtr pStruct);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpDisconnect")]
        public static extern Result_t hhpDisconnect();

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpReadConfigItem")]
        public static extern Result_t hhpReadConfigItem(int cfgType, int item, ref HHP_VERSION_INFO version);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpWriteConfigItem")]
        public static extern Result_t hhpWriteConfigItem(ConfigItems_t item, IntPtr pStruct);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpReadSymbologyConfig")]
        public static extern Result_t hhpReadSymbologyConfig(SetupType_t cfgType, int nSymbol, IntPtr pvSymStruct);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpWriteSymbologyConfig")]
        public static extern Result_t hhpWriteSymbologyConfig(int nSymId, IntPtr pvSymStruct);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpSetSymbologyDefaults")]
        public static extern Result_t hhpSetSymbologyDefaults(int nSymId);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpSetConfigItemToDefaults")]
        public static extern Result_t hhpSetConfigItemToDefaults(int nSymId);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpEnableDisableSymbology")]
        public static extern Result_t hhpEnableDisableSymbology(int nSymId, bool bEnable);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpReadSymbologyRangeMaxMin")]
        public static extern Result_t hhpReadSymbologyRangeMaxMin(int nSymId, IntPtr pMinVals, IntPtr pMaxVals);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpReadConfigStream")]
        public static extern Result_t hhpReadConfigStream(byte[] pszCfgStream, int nMaxLen, IntPtr pnBytesReturned);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpWriteConfigStream")]
        public static extern Result_t hhpWriteConfigStream(byte[] pszCfgStream, int nLen);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpAcquireImage")]
        public static extern Result_t hhpAcquireImage(ref HHP_IMAGE pImg, ref HHP_IMAGE_TRANSFER pImgTrans, ref HHP_IMAGE_ACQUISITION pImgAcqu, bool bWait);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpCaptureBarcode")]
        public static extern Result_t hhpCaptureBarcode(ref HHP_DECODE_MSG pDecodeMsg, int dwTimeout, bool bWait);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpUpgradeFirmware")]
        public static extern Result_t hhpUpgradeFirmware(IntPtr ptcFirmwareFilename, ref int DpdwTransferPercent, IntPtr hTransferNotifyHwnd);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "hhpSendMessage")]
        public static extern Result_t hhpSendMessage(byte[] szMsg, int nLen, bool bSendRaw, byte[] szReply, int nLenToRead, ref int nRetLen);

        // Serial-port entry points used by SettingControl (the MS320 serial copy).
        [DllImport("hhpImgrSdk.dll", EntryPoint = "InitialPort")]
        public static extern int InitialPort(int nPort, int nBaudrate, int nDatabits, int nParity, int nStopbits);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "SetModel")]
        public static extern void SetModel(int nModel);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "SendCommandSet")]
        public static extern int SendCommandSet(int nPort, byte[] szCommand, byte[] szRead);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "GetConfigureSet")]
        public static extern int GetConfigureSet(int nPort, char cCommand, byte[] szRead);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "GetConfigure")]
        public static extern int GetConfigure(int nPort, byte[] szCommand, byte[] szRead);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "ResetScanner")]
        public static extern int ResetScanner(int nPort);

        [DllImport("hhpImgrSdk.dll", EntryPoint = "ClosePort")]
        public static extern int ClosePort(int nPort);

        public enum Compression_t
        {
            COMPRESSION_NONE = 0,		// No compression
            COMPRESSION_LOSSLESS,		// Virtual JPeg 5 percent   27% +/- 3
            /// <summary>
            /// Values are 0, 1 and 2 in declaration order, and that is how they are stored in
            /// compressionMode.
            /// </summary>
            COMPRESSION_LOSSY			// Virtual JPeg 10 percent  10% +/- 3  bad artifacts
        };

        public enum DECODE_METHOD
        {
            DECODE_METHOD_STANDARD = 0,		// Normal operation
            DECODE_METHOD_QUICK_OMNI,		// 8 tilt angle operation.  May not work with PDF codes
            DECODE_METHOD_NONOMNI_ALD,		// Decode with auto-light detect, currently not functional.
            DECODE_METHOD_OMNI_LINEAR       // 128 tilt angle operation.  Will work with PDF codes
                                            // Also works better with large codes.
        };


        public enum ILLUM_LED_COLOR
        {
            /// <summary>
            /// Values are fixed at 0 and 1 to match the native constants.
            /// </summary>
            SECONDARY_LEDS = 0,
            PRIMARY_LEDS = 1
        };

        /// <CONFIG_TYPE>
        /// Configuration Categories for hhpReadConfigItem and hhpWriteConfigItem functions
        /// Only certain ones are allowed with Write item, Read item can be read for "EDITABLE" 
        /// and !"Editable" variables so all values may be used in hhpReadConfigItem.
        ///</CONFIG_TYPE>
        public enum ConfigItems_t
        {
            /// <summary>
            /// Values are fixed explicitly, 0 to 10. ALL_CONFIG must stay last because it covers
            /// the range that comes before it.
            /// </summary>
            BEEPER_CONFIG = 0,		// Beeper (HHP_BEEPER *)
            TRIGGER_CONFIG = 1,	// Trigger (HHP_TRIGGER *)
            DECODER_CONFIG = 2,	// Decoder (HHP_DECODER_CONFIG *)
            POWER_CONFIG = 3,		// Power settings (HHP_POWER_SETTINGS *)
            VERSION_INFO = 4,		// Version Information (HHP_VERSION_INFO *).
            SYMBOLOGY_CONFIG = 5,	// Symbology Settings (HHP_SYM_CONFIG *)
            SERIAL_PORT_CONFIG = 6,// Serial port operations not defined in the comm settings.
            IMAGE_ACQUISITION = 7,	// Image Acquisition (HHP_IMAGE_ACQUISITION *)
            IMAGE_TRANSFER = 8,	// Image Transfer (HHP_IMAGE_TRANSFER *)
            SEQUENCE_CONFIG = 9,	// Scan Sequence Operations (HHP_SEQUENCE_MODE *)
            ALL_CONFIG = 10			// All operations Beeper - Sequence Config
        };


        /// <HHP_BEEPER>
        /// HHP_BEEPER
        /// Beeper settings, used with ConfigItem = BEEPER_CONFIG.
        ///</HHP_BEEPER>
        public struct HHP_BEEPER
        {
            /// <summary>
            /// This struct and the other private-field structs have no explicit StructLayout, so
            /// default sequential layout applies. Their bool fields marshal as 4-byte BOOLs, and
            /// their string fields marshal as pointers, not inline buffers.
            /// </summary>
            private int dwStructSize;
            private int dwMask;
            private bool bBeepOnDecode;
            private bool bShortBeep;
            private bool bMenuCmdBeep;
            private HHP_BEEPER_VOLUME beepVolume;
        }


        /// <HHP_CONFIG>
        /// HHP_CONFIG
        /// Used with hhpWrite/ReadConfigurationItem.
        /// This is a superset of all config structure and any structure can be passed as cast (void *)
        ///  depending on the defines.eg. ConfigItem = BEEPER_CONFIG.
        ///</HHP_CONFIG>
        public struct HHP_CONFIG
        {
            /// <summary>
            /// HHP_CONFIG embeds every config struct by value in this order. Reordering or resizing
            /// any nested struct moves every later member.
            /// </summary>
            public int dwStructSize;	// Always sizeof( HHP_CONFIG ).
            public HHP_BEEPER beeperCfg;
            public HHP_TRIGGER triggerCfg;
            public HHP_DECODER_CONFIG decoderCfg;
            public HHP_POWER_SETTINGS powerCfg;
            public HHP_VERSION_INFO versionInfo;
            public HHP_SYM_CONFIG symbolCfg;
            public HHP_IMAGE_ACQUISITION imgAcqu;
            public HHP_IMAGE_TRANSFER imgTrans;
            public HHP_SEQUENCE_MODE sequenceCfg;
        }


        public enum OCRDirection_t
        {
            /// <summary>
            /// Values step clockwise from 0 for left to right.
            /// </summary>
            LeftToRight = 0,		// Horizontal
            TopToBottom,
            RightToLeft,
            BottomToTop				// Vertical
        }

        public enum OCRMode_t
        {
            /// <summary>
            /// Zero disables OCR.
            /// </summary>
            OCR_DISABLED = 0,		// Disable OCR
            OCR_A,					// OCR Font A
            OCR_B,					// OCR Font B
            OCR_MONEY,				// OCR Money Font
            OCR_MICR_UNSUPPORTED	// OCR MICR Not supported
        }

        /// <RESULT_T>
        ///
        /// Result_t 
        /// The return value from hhpConnect indicates efficacy of the connect request
        /// The return value from hhpDisconnect indicates efficacy of the disconnect request
        /// Gets the information upon return of these calls
        ///
        ///</RESULT_T>
        public enum Result_t
        {
            /// <summary>
            /// RESULT_INITIALIZE is -1 and sits outside every code a call can return. It can serve
            /// as a starting value before the first call.
            /// </summary>
            RESULT_INITIALIZE = -1,
            RESULT_SUCCESS = 0,				//	Function call was successful
            RESULT_ERR_BADFILENAME,			//	A file name required by a function call was incorrect
            RESULT_ERR_BADPORT,				//	Specified serial port was invalid, in use, or could not be opened
            RESULT_ERR_BADREGION,			//	Image transfer region was specified incorrectly
            RESULT_ERR_DRIVER,				//	Library encountered error communicating with engine
            RESULT_ERR_ENGINEBUSY,			//	Engine is in use and cannot perform a task
            RESULT_ERR_FILE,				//	File error occurred (e.g. when saving a file)
            RESULT_ERR_FILEINCOMPATIBLE,	//	File is format unsupported by this function
            RESULT_ERR_FILEINVALID,			//	File is corrupt or damaged
            RESULT_ERR_MEMORY,				//	Not enough memory to complete a function
            RESULT_ERR_NODECODE,			//	No barcode was decoded
            RESULT_ERR_NODRIVER,			//	Engine was not found on the specified COM port
            RESULT_ERR_NOIMAGE,				//	No image was returned following an image acquisition
            RESULT_ERR_NORESPONSE,			//	Engine did not respond
            RESULT_ERR_NOTCONNECTED,		//	Need to connect to engine before calling function
            RESULT_ERR_PARAMETER,			//	Function call was made with invalid parameter
            RESULT_ERR_UNSUPPORTED,			//	An unsupported function was done  For instance a symbology/range on a Guidance Sensor Type
            RESULT_ERR_UPGRADE,				//	An error has occurred during upgrade process
            RESULT_ERR_MENUDECODE,			//	An error has occurred Menu decode
            RESULT_ERR_REFLASH,				//	An error during reflashing
            RESULT_ERR_NOTRIGGER,			//	An error during reading trigger
            RESULT_ERR_BADSMARTIMAGE,		//	An error if this is not smart image
            RESULT_ERR_SMARTIMAGETOOLARGE,	//	An error if smart image too large.  > SMART_IMAGE_SIZE
            RESULT_ERR_BUFFER_TOO_SMALL,	//	An error if we try and send a buffer too big to the device.
            /// <summary>
            /// Values restart at 256 here. The members after it are 257 and up, and the block
            /// before runs 0 to 24.
            /// </summary>
            RESULT_EOT = 256,
            RESULT_ERR_READTHREAD_START,	//	An error if command thread for response did not open
            RESULT_ERR_READTHREAD_STOP,		//	An error - Command thread error
            RESULT_ERR_POLLEVENT,			//	Poll event error
            RESULT_ERR_WRONGRESULTSTRUCT,	//	the requested response is unavailable on this device.
            RESULT_ERR_USER_CANCEL,			//	User Hit Cancel Button for Download
            RESULT_ERR_NAK,
            RESULT_ERR_COMPRESSION_FAILED,
            RESULT_ERR_DECOMPRESSION_FAILED,
            RESULT_ERR_CAPTURE_IMAGE_FAILED,
            RESULT_ERR_SHIP_IMAGE_FAILED,
            RESULT_ERR_CONNECT_BOOT_CODE,
            RESULT_ERR_BAUD_TO_HIGH,
            RESULT_ERR_INVALID_COMM_PARAMS,
            RESULT_ERR_UNICODE_UNSUPPORTED,
            RESULT_ERR_INTERNAL_ERROR,
            RESULT_ERR_NOINTELBARCODE,
            RESULT_ERR_BADINTELIMAGE,
            RESULT_ERR_NOINTELIMAGE,
            RESULT_ERR_DLL_FILE,
            RESULT_ERR_DECODER_INIT_FAILED,
            RESULT_ERR_IMAGE_PROCESSING_FAILED,
            RESULT_ERR_UNSUPPORTED_ENGINE,
            RESULT_ERR_SYMBOLOGY_HAS_NO_RANGE,
            RESULT_ERR_COMMUNICATIONS_ERROR
        };

        /// <SegBarCode_t>
        /// SeqBarCode_t
        /// HHP_SEQUENCE_MODE: This structure defines the properties of a sequence.  Each sequence 
        ///  can have up to a maximum of 25 barcodes.  Each barcode item in the HHP_SEQUENCE_MODE
        ///  Structure is 2 DWORDs + the string length.  SEQUENCE_MODE_MAX_ARRAY restricts the
        ///  total aggregate sequence length to 800 bytes.
        ///</SegBarCode_t>
        public struct SeqBarCode_t
        {
            private int nSymId;					//	Symbology Id
            private int nLength;					//	Length in bytes of strCode
            /// <summary>
            /// A string field marshals as a pointer, so each entry here is two ints plus a pointer,
            /// not two DWORDs plus inline characters as the summary above describes.
            /// </summary>
            private string strStartChars;				//	Start Characters.
        }

        /// <HHP_SEQUENCE_MODE>
        /// HHP_SEQUENCE_MODE
        /// This structure defines the properties of a Sequence.
        ///</HHP_SEQUENCE_MODE>
        public struct HHP_SEQUENCE_MODE
        {
            private int dwStructSize;		// Always sizeof(SYM_FLAGS_ONLY_T).
            private int dwMask;			// What values contain currnet settings
            private HHP_SEQ_MODES sequenceMode;
            // HHP_SEQ_DISABLED  	Disable Sequence Mode.
            // HHP_SEQ_ENABLED	  Independent mode, each barcode scanned
            //						  independently of one another.
            // HHP_SEQ_REQUIRED	  All barcodes in the sequence list must be scanned
            //						  before any will be decoded.
            private int dwNumBarCodes;
            // Number of barcodes in the Sequence Symp list.
        }

        public enum HHP_SEQ_MODES
        {
            HHP_SEQ_DISABLED = 0,	// Disable Sequence Mode.
            HHP_SEQ_ENABLED,			// Independent mode, each barcode scanned
                                        // independently of one another.
            HHP_SEQ_REQUIRED			// All barcodes in the sequence list must be scanned
                                        // before any will be decoded. Deprecated.
        }

        public enum FileFormat_t
        {
            /// <summary>
            /// Values follow declaration order from 0 up to 6 for FF_BMP_GRAY.
            /// </summary>
            FF_RAW_BINARY = 0,		// Raw binary pixels.
            FF_RAW_GRAY,			// Raw 8-bit gray scale pixels.
            FF_TIFF_BINARY,			// Binary TIFF.
            FF_TIFF_BINARY_PACKBITS,// Binary TIFF compressed with the PACKBITS
            //  algorithm (not supported by all viewers).
            FF_TIFF_GRAY,			// Gray TIFF.
            FF_JPEG_GRAY,			// JPEG jpegQFactor compression only supports gray
            FF_BMP_GRAY
        }

        // Aiming modes.
        public enum HHP_AIMER_MODES
        {
            /// <summary>
            /// The value 1, AIMER_MODE_ILLUM_AND_AIM, stays in the list so that
            /// AIMER_MODE_ALWAYS_ON keeps the value 2.
            /// </summary>
            AIMER_MODE_ALWAYS_OFF = 0, // Aimers are always off.
            AIMER_MODE_ILLUM_AND_AIM,  // Error. If use these values again, change read/write methods
            AIMER_MODE_ALWAYS_ON       // ADT - Controls the aiming LED during decode events only
        }

        public enum HHP_DUTY_CYCLE
        {
            /// <summary>
            /// Zero means off during exposure and 1 means on.
            /// </summary>
            HHP_DUTY_CYCLE_OFF = 0,	// Illuminator and Aimers are off during and picture 
                                        // taking (and decoding, if applicable).
            HHP_DUTY_CYCLE_ON		// Illuminator and Aimers are aon during and picture 
                                        // taking (and decoding, if applicable).
        }

        public enum HHP_AUTOEXPOSURE
        {
            /// <summary>
            /// Values are 0, 1 and 2 in declaration order.
            /// </summary>
            HHP_AUTOEXPOSURE_BARCODE = 0,
            // Full CMOS Auto Exposure for Barcodes.
            HHP_AUTOEXPOSURE_PHOTO,
            // Full CMOS Auto Exposure for Photos.
            HHP_AUTOEXPOSURE_MANUAL
            //  Operate the gain, illumination, and aimer duty 
            //  cycles to only produce valid image that is in the correct exposure range.
        }

        public enum HHP_GAIN
        {
            /// <summary>
            /// The gain values are the multipliers themselves, 1, 2 and 4, not indices. Casting any
            /// other int yields an unnamed value.
            /// </summary>
            HHP_GAIN_1x = 1,			// Set gain to 1x for autoexposure
            HHP_GAIN_2x = 2,			// Set gain to 2x for autoexposure
            HHP_GAIN_4x = 4			// Set gain to 4x for autoexposure
        }

        public enum HHP_FRAME_RATE
        {
            /// <summary>
            /// Each value equals frames per second, so the frame rate can be cast directly from the
            /// int, e.g. 15 gives HHP_15_FRAMES_PER_SEC. Rates missing from the list, such as 8,
            /// have no named member.
            /// </summary>
            HHP_1_FRAMES_PER_SEC = 1,	// Set frame rate to 1 frame per sec
            HHP_2_FRAMES_PER_SEC = 2,	// Set frame rate to 2 frame per sec
            HHP_3_FRAMES_PER_SEC = 3,	// Set frame rate to 3 frame per sec
            HHP_4_FRAMES_PER_SEC = 4,	// Set frame rate to 4 frame per sec
            HHP_5_FRAMES_PER_SEC = 5,	// Set frame rate to 5 frame per sec
            HHP_6_FRAMES_PER_SEC = 6,	// Set frame rate to 6 frame per sec
            HHP_10_FRAMES_PER_SEC = 10,	// Set frame rate to 10 frame per sec
            HHP_12_FRAMES_PER_SEC = 12,	// Set frame rate to 12 frame per sec
            HHP_15_FRAMES_PER_SEC = 15,	// Set frame rate to 15 frame per sec
            HHP_20_FRAMES_PER_SEC = 20,	// Set frame rate to 20 frame per sec
            HHP_30_FRAMES_PER_SEC = 30,	// Set frame rate to 30 frame per sec

        }


        /// <HHP_IMAGE_ACQUISITION>
        ///HHP_IMAGE_ACQUISITION:
        /// This structure defines the properties of the image acquisition.  
        ///  It is used when acquiring image. 
        ///
        ///dwWhiteValue:  	 						
        ///This is the white reflectivity value of the decoded image,  85% set at 0xa3, 25, 
        ///and 6, percentage specified by alternate white window
        ///
        /// dwWhiteWindow:							
        /// If non-zero specify  % or 1,2, or 3
        /// specifies which portion of the acquired image will be used to compute the white    
        ///value necessary to produce an optimum image.  Set to 0 to skip that portion of the 
        ///image.
        ///  Value
        /// 0 =    Don't use window
        ///  1 =   Center Window ( 1/4 the horizontal width and the vertical height )
        ///  2 =   Center Horizontal Strip ( All of horizontal width, 1/4 vertical height )
        ///  3 =   Center Vertical Strip ( 1/4 horizontal width, All of vertical height )
        /// Values of 4 - 7 specify windows of  90%, 50%, 35%, 85% full res mode of image.
        /// Values of 0xa1 - 0xa8 Specify 1, 6, 12, 25, 35, 50, 85, 90% reflectivity
        /// Resulting from SDK for millions of reading over the previous year is that 4-7 and
        /// a1-a8 are identical.
        /// 
        /// For values outside of specified values it defaults to 85% or 0xa3
        /// 
        /// The old ADT System had problems with the "Exact" %.
        ///
        /// General exposure 1 or 6% dwWhiteValue = 0x11 or 0xa1 Dark
        ///  Profiling 12% or 25% dwWhiteValue = 0x12 or 0xa2 Dark - Medium
        /// Dvd readings 25% to 35% dwWhiteValue = 0x19 or 0xa9 Mid to Lighter
        /// General Purpose barcode and OCR 45% - 50%,  dwWhiteValue = 0xa4 or 0x28 lighter
        ///	OCR/Text 85% or 0xa3 Brightness
        /// OCR Brightness dwWhiteValue = 0xaf or 0x2f, 95%
        /// PDF417/MicroPDF, if having trouble 75%, dwWhiteValue = a7 or 0x27
        /// Photography, small barcodes, 90% dwWhiteValue = 0xa8 or 0x28; 
        ///
        /// The whitecalculation value needs some explaining.  To calculate the white value 
        /// the dll in the original SBlackWhiteReading method everything is readin at once, 
        /// a-la-Photo mode.   The window specified by the user if it can be calculated as
        /// specified is then calculated according to the reduction method specified by 
        /// pImgAcqu.dwWhiteWindow.
        /// pImgAcqu.dwWhiteValue=4 or 0xa1 Returns a value of 3% or less */
        /// pImgAcqu.dwWhiteValue=5 or 0xa2 Returns a value of 10% or less */
        /// pImgAcqu.dwWhiteValue=6 or 0xa3 Returns a value of 15% or less */
        /// pImgAcqu.dwWhiteValue=7 or 0xa4 Returns a value of 20% or less */
        /// pImgAcqu.dwWhiteValue=0 or 0xa5 Returns a value of 30% or less */
        /// pImgAcqu.dwWhiteValue=1 or 0xa6 Returns a value of 40% or less */
        /// pImgAcqu.dwWhiteValue=2 or 0xa7 Returns a value of 50% or less */
        /// pImgAcqu.dwWhiteValue=3 or 0xa8 Returns a value of 60% or less */
        ///
        /// dwMaxNumExposures:  This specifies initial exposure time selected.
        /// Maximum number of captured frames: 0 or 1 = 1, 2 =2, 3 = 3  etc. 
        /// 
        /// A Special function triggers with the write top use 1 for 1 like .03-.04, but 
        /// 2 = .06 - .08 , 3 = .09-.12 , 4 = .15-.16 , 5 = .19-.20 , 10 = .46 - .5 
        /// 
        /// Special notes: 50000UL-60000UL is 925147-1100922 cycles For a sec Illum, aim, shutter 
        /// independent from each other.dwMaxNu
        /// 
        /// Illuminator duty cycle, aimer duty cycle: Recommendation is always on, meaning 
        /// during the entire exposure.
        /// 
        /// dwFixedExposure:  MEMS shutter cycles in microseconds 1 - 65535. 
        /// F2-K1-M01 will do 800 us.  If dwFixedExposure is set to 0, the driver will select 
        /// the best shutter speed to satisfy a good scan.
        ///
        /// bWaitForTrigger   set if we want to wait for a trigger before acquiring the image.
        /// This value is also set automatically when calling hhpCaptureBarcode
        /// Version 1.2.0.13 Introduction of bPreviewImage: When true notifies device to 
        /// adapt gain and exposure for continuous image capture.
        ///</HHP_IMAGE_ACQUISITION>
        public struct HHP_IMAGE_ACQUISITION
        {
            public uint dwStructSize;			// Always sizeof( HHP_IMAGE_ACQUISITION ).
            public uint dwMask;				// What values contain currnet settings.
            public uint dwWhiteValue;			// Reflectivity attenuation value.
            // Higher values require more exposure and make the final images darker.
            public uint dwWhiteWindow;			// The portion of the image to use for metering
            //  when automatically determining exposure time. 
            //  (Default: IMG_ACQU_WHITE_WINDOW_CENTER)
            public uint dwMaxNumExposures;		// The maximum number of frames to take when 
            // looking for a good image.  (Default: 1)
            public HHP_DUTY_CYCLE illuminatCycle;	// Set illuminator to 'on during exposure', 
            //  or 'off during exposure' (Default: ON_DURING_EXPOSURE)
            public HHP_DUTY_CYCLE aimerCycle;		// Set aimers to 'on during exposure', 
            // or 'off during exposure'  (Default: ON_DURING_EXPOSURE)
            public HHP_GAIN fixedGain;			// Frame rates have a direct correlation 
            //  with the fixed gain value.
            //  1 = high quality 
            //  2 = medium quality 
            //  4 = low quality, must be at least 4
            public uint dwFixedExposure;			// Fixed exposure time applied when the 
            // captureMode is set to manual.
            public HHP_FRAME_RATE frameRate;		// If higher frame rates than 5 are desired, 
            //  the mechanical shutter must be disabled.  
            //  The last successful exposure settings 
            //  (autoexposure + Manual Mode) 
            //  or analog and digital gain values (Manual Mode Only) 
            //  are then used for every frame.
            //  Note: All frame rates but 1 FPS in high quality resolution require 
            //  the mechanical shutter be disabled. 
            //  To capture images at 1 or 8 fps, the dwFixedExposure parameter should be used 
            //  to specify the shutter speeds.  1/8 second = 125,000.
            public HHP_AUTOEXPOSURE captureMode;		// Specify the type of metering 
            //  to be used when acquiring images
            public bool bVgaCompatibleImage;		// Capture image at 592 x 480
            /// <summary>
            /// hhpCaptureBarcode also sets this flag, as noted above, so a value stored before that
            /// call may not survive it.
            /// </summary>
            public bool bWaitForTrigger;			// Wait for a trigger to acquire an image
            public bool bPreviewImage;             // Prepare device for image capturing preview
        }


        /// <HHP_IMAGE_TRANSFER>
        ///HHP_IMAGE_TRANSFER:
        /// This structure defines the properties of image data after it
        /// has been acquired by the PC via the opus device.  The image can be processed
        /// in a number of ways including being sub sampled and inverted.  Subsampling 
        /// sends every nth pixel. The image subsampling parameter defines how subsampled
        /// images will behave.
        /// dwTransferPercent  Pointer to the integer to update for progress.  Set to 0 to not use,
        /// otherwise make it a valid integer in the program.
        ///
        /// Examples
        /// nSampling Size	Full Image hi-res[752 ( x 480 y )]			  Equivalent DPI at 10"
        /// 0				Sampling OFF
        /// 1				1 to 1 Pixels		752 x 480 Pixels		  95 x 95 DPI
        /// 2				2 to 1 Subsampling	376 x 240 Pixels		  47.5 x 47.5 DPI
        /// 3				3 to 1 Subsampling	250 x 160 Pixels		  31.6667 x 31.6667 DPI
        /// 4				4 to 1 Subsampling	187 x 120 Pixels		  23.75 x 23.75 DPI
        /// If you enable high quality image (752*480) and subsample, you will get blocky images
        ///  cut off in the right quadrant, there is no fix for this. 
        ///
        ///low-res[640 ( x 400 y )]
        ///0 				Sampling OFF
        ///1 				1 to 1 Pixels 		640 x 400 Pixels     	81 x 81 DPI
        ///2 				2 to 1 Subsampling 	320 x 200 Pixels		40 x 40 DPI
        ///3 				3 to 1 Subsampling 	213 x 133 Pixels		27 x 27 DPI
        ///4 				4 to 1 Subsampling 	160 x 100 Pixels		20 x 20 DPI	
        ///
        /// High Quality image 752*480:
        ///bProcGammaTable	TRUE				Use Gamma Correction Table to process
        ///dwEdgeEhancement	(0x1 - 0x7) This   	will sharpen the edges in the image         
        ///dwGammaCorrection	255 Max, 0 no correction, 75 is a good value
        ///dwTextEnhancement	(0x1 - 0x7) This 	will brighten the content in image
        ///                                		bad details according to system test.
        /// Error codes: RESULT_ERR_MEMORY, RESULT_ERR_FILE, RESULT_ERR_BADREGION,
        ///RESULT_ERR_SHIP_IMAGE_FAILED, RESULT_ERR_SHIP_IMAGE_FAILED, RESULT_ERR_DRIVER
        ///</HHP_IMAGE_TRANSFER>
        public struct HHP_IMAGE_TRANSFER
        {
            public uint dwStructSize;			// Always sizeof( HHP_IMAGE_TRANSFER ).
            public uint dwMask;                // What values contain currnet settings.
            public uint dwBitsPerPixel;        	// IMAGE_XFER_BPP_1 (binary) 
            // or IMAGE_XFER_BPP_8 (grayscale)
            // (Default: grayscale)
            public uint dwSubSample;           	// Subsampling mode (Default: none).
            /// <summary>
            /// A bounding rect of all zeros retrieves the whole image. Coordinates are in
            /// full-resolution pixels even when subsampling is set.
            /// </summary>
            public RECT boundingRect;       // Only retrieve a subset of the image. 
            // Boundaries are specified in full resolution coordinates. 
            // For values of zero, the entire image is retrieved.
            // (Note: the resulting image will be a certain amount larger because of the subsampling)
            // (Default: 0).
            public bool bHistogramStretch;    		// Stretch image (Default: none).
            public Compression_t compressionMode;    	// Perform Compression (Default: No Compression)
            // JPEG: IMAGE_XFER_COMPRESSION_NONE, IMAGE_XFER_COMPRESSION_LOSSLESS, 
            //  or IMAGE_XFER_COMPRESSION_LOSSY
            // JPEG 5, virtual jpeg can cause some trouble
            // JPEG 10, do not use
            public uint dwCompressionFactor;   	// Resultant Size = Image Size / Factor.
            // JPEG jpegQFactor: 0-255, 0 indicates no compression
            // (Default: IMAGE_XFER_COMPRESS_9X).
            public uint dwEdgeEhancement;      	// Acutance (Image Sharpening) : 1 (minimum) to 
            // 4 (maximum amount) (Default: none).
            public uint dwGammaCorrection;     	// Gamma (Image Brightening) 0-255 
            // (0:     None,  75: good value,   255: max.) (Default: none).
            public uint dwTextEnhancement;     	// Text Enhancement (Default: none).
            public bool bInfinityFilter;      	// Use infinity (∞) filter (Default: none).
            public bool bFlipImage;            	// Use flipImage (Default: none)(DmHard andDmSnap)
            // The low quality image, (640 * 400)  does not support flip.
            public bool bNoiseFilter;         	// Use noise (Default: none).
            /// <summary>
            /// IntPtr.Zero means no progress messages are posted.
            /// </summary>
            public IntPtr hTransferNotifyHwnd;   	// Pointer to the calling window handle, 
            //  for which the posted messages will be posted to while image transfer in
            // progress. Set to NULL if no messages are required.
            // Currently the following message is defined:
            // WM_IMAGE_TRANSFER_PROGRESS  
            // WPARAM = reserved, LPARAM = new value of *pdwTransferPercent (int)
            public IntPtr pdwTransferPercent;    	// User provided pointer to an integer value that 
            // will upadted to contain the current transfer
            //  percentage value of the current image transfer.
            public bool bUnsharpenBrighten;   	// Instead of using dwGamma's brightening and dwEdgeEnhancement's sharpening.
            // Use White Balance's UnsharpenBrighten.
        }


        public enum SetupType_t
        {
            /// <summary>
            /// Zero selects the stored defaults and 1 the current config.
            /// </summary>
            SETUP_TYPE_DEFAULT = 0,	// Retrieve currently stored default config
            SETUP_TYPE_CURRENT,		// Retrieve current config
        }

        public enum SYM_CODETYPE
        {
            SYM_AZTEC,			                          
	        SYM_MESA,			                           
	        SYM_CODABAR,		                              
	        SYM_CODE11,			                             
	        SYM_CODE128,		                             
            /// <summary>
            /// Numbering starts at 0 with SYM_AZTEC, so the trailing index comments mark every
            /// fifth value.
            /// </summary>
            SYM_CODE39,			                           	// 5
            SYM_CODE49,			                                      
            SYM_CODE93,			                                      
            SYM_COMPOSITE,			                          
            SYM_DATAMATRIX,	    	                         
            SYM_EAN8,			                              	// 10
            SYM_EAN13,			                                      
            SYM_INT25,			                                      
            SYM_MAXICODE,		                         
            SYM_MICROPDF,		                         
            SYM_OCR,    		                             	// 15
            SYM_PDF417,			                             
            SYM_POSTNET,		                              
            SYM_QR,				                             
            SYM_RSS,			                              
            SYM_UPCA,  			                            	// 20
            SYM_UPCE0,			                              
            SYM_UPCE1,			                              
            SYM_ISBT,			                              
            SYM_BPO,			                              
            SYM_CANPOST,		                        	// 25
            SYM_AUSPOST,		                        
            SYM_IATA25,			                             
            SYM_CODABLOCK,		                        
            SYM_JAPOST,			                             
            SYM_PLANET,			                            	// 30
            SYM_DUTCHPOST,                                    
	        SYM_MSI,                                          
	        SYM_TLCODE39,                                     
	        SYM_MATRIX25,                                     
            SYM_KORPOST,                                        // 35
            SYM_TRIOPTIC,                                     
            SYM_CODE32,                                       
            SYM_STRT25,                                       
            SYM_PLESSEY,                                      
            SYM_CHINAPOST,                                  	// 40
            SYM_TELEPEN, 
	        SYM_CODE16K,
	        SYM_POSICODE,
	        SYM_COUPONCODE,
            SYM_UPUIDTAG,                                       // 45
            SYM_CODE4CB,
            /// <summary>
            /// NUM_SYMBOLOGIES equals 47, the count of the members before it, because the values
            /// run 0 through 46 with no gaps. Inserting a member shifts every later id. SYM_ALL is
            /// set apart at 100 so it stays outside that range.
            /// </summary>
            NUM_SYMBOLOGIES,                                   // 47
            SYM_ALL = 100
        }

        // Illuminator Duty Cycle, Aimer Duty Cycle, aka CMOS Auto Exposure.
        public enum HHP_TRIG_MODES
        {
            /// <summary>
            /// Values follow declaration order from 0, so HHP_UNUSED at 1 must stay in place to
            /// keep the later modes aligned.
            /// </summary>
            HHP_MANUAL_SERIAL = 0,  	   // Method which was called triggered
                                        //	scan. Scanner only scanned when commanded
            HHP_UNUSED,      			   // Continuous read (220 and later) PC 
            //					               syncronized continuous reading
            //	Hardware trigger won't work in this mode,
            //  instead it is reserved for future functionality.
            HHP_MANUAL_LOW_POWER,    	   // last good settings are used for collecting image.
            HHP_PRESENTATION,  		  	   // no image is stored but has same effect
            //					    			as pressing and holding trigger on
            //					    			button with the following exception.  After
            //						    		HIGH_PWR timeout image is taken every
            //					    			second until a decode occurs at which
            //						    		point decoding ceases
            HHP_SCANSTAND,                 // no image is stored but has same effect
            //					    			as HHP_PRESENTATION and each decoded image 
            //					    			results in a serial transmission of the 
            //					    			image to the host.
            HHP_HOST_NOTIFY,			   // Generate an interrupt to the system when
            //						    		a decodable image is available.  User code
            //						    		then calls hhpCaptureBarcode() to get the
            //							    	the image and unlatch.
            HHP_SNAP_AND_SHIP              // when a bar code is captured, the image is sent to the USB serial emulated port
        }

        // TRIGGER method.
        public struct HHP_TRIGGER
        {
            private int dwStructSize;
            private int dwMask;
            private HHP_TRIG_MODES TriggerMode;
            private int dwTriggerTimeout;
        }


        /// <BEEPER_VOLUME>
        /// HHP_BEEPER_VOLUME: The Period/Frequency of the Beeper is handled internally and cannot be modified.  The period/frequency values are used in defaulting to turn off the beep sound for use in scanstand mode.
        /// </BEEPER_VOLUME>
        public enum HHP_BEEPER_VOLUME
        {
            /// <summary>
            /// Zero turns the beeper off, and each later value raises the volume by one step.
            /// </summary>
            BEEP_OFF = 0,	// Beeper Off.
            BEEP_LOW,			// Low Volume.
            BEEP_MEDIUM, 		// Medium Volume ( Default ).
            BEEP_HIGH			// High Volume.
        }

        /// <DECODER_CONFIG>
        /// HHP_DECODER_CONFIG: This structure contains all of the decoding configuration 
        ///  parameters used by hhpSetDecoderConfig() and hhpGetDecoderConfig().
        /// Models: All Devices
        ///</DECODER_CONFIG>
        public struct HHP_DECODER_CONFIG
        {
            private int dwStructSize;			// Always sizeof( HHP_DECODER_CONFIG ).
            private int dwMask;					// What values contain currnet settings.
            private int dwMaxMsgSize;			// Maximum Message Size
            private bool bDecodeMultiple;		//  Decode Multiple Barcodes in an image  
            // DOES NOT WORK CORRECTLY
            private bool bUseAimers;    		// Use Aimers
            private int dwPrintWeight;   		// Print Weight,  Range: -1....+ 1, def. 0
            private DECODE_METHOD decodeMethod;		// Decode Method
            // DECODE_METHOD_STANDARD
            // DECODE_METHOD_QUICK_OMNI
            // DECODE_METHOD_NONOMNI_ALD, not functional.
            // DECODE_METHOD_OMNI_LINEAR
            private bool bCenterDecodeEnable;    	// If true the decoding window will be a subset
            // of the FOV.
            private RECT centerWindow;	 		// RECT for subset decoding window.
            private ILLUM_LED_COLOR illumLedColor;	// List of valid values to use:
            // 1.ILLUM_LED_COLOR
            //  SECONDARY_LEDS = 0x00000000
            //  PRIMARY_LEDS  = 0x00000001
            // 2.0x20
            private int dwUpcAddendaDelay;    	// Number of char. times to wait after decoding
            //  UPC Symbology before disabling UPC Addendas
            //  For 1D Shipping code	3
            //  For 1D Retail code	0, 20 (21) or more
            private int dwCompositeDelay;		// Number of char. times to wait after decoding
            //  UPC Symbology before attempting to decode a 
            //  composite symbol
            private int dwConcatenateDelay;   	//this parameter is used in sequence mode.When 
            //  the last barcode in teh list is decoded the 
            //  individual values are concatenated.Once this 
            //  process is complete the other barcodes are then
            //  decoded which implies that the barcodes can end 
            //  up out of order.To change this we set this parameter
            //  to >0.The actual value should be determined emperically

        }

        /// <HHP_DECODE_MSG>
        /// HHP_DECODE_MSG:	This structure is filled in by hhpCaptureBarcode() and the 
        ///  return code is also associated with the return code of hhpCaptureBarcode().
        ///</HHP_DECODE_MSG>
        public struct HHP_DECODE_MSG
        {
            public int dwStructSize;			// Always sizeof( HHP_DECODE_MSG ).
            /// <summary>
            /// A string field marshals as a pointer to a native string, not as a fixed inline
            /// buffer. The native layout must use a pointer here for offsets to match.
            /// </summary>
            public string strMessage;			// The decoded message.
            private UInt16 chCodeID;			// Symbology Code ID.
            private UInt16 chSymLetter;			// Symbol Letter for this Code (usually 'Z')
            private UInt16 chSymModifier;		// Symbol Modifier ( e.g. as defined by ANSI MH10.8.3M-1997 )
        
            public int nLength;					// Length of bytes in strMessage.
        }

        public struct RECT
        {
            /// <summary>
            /// Fields map in order to left, top, right, bottom as four ints, which matches the
            /// Win32 RECT layout.
            /// </summary>
            public int left, top, right, bottom;
        }


        /// <HHP_SYM_CONFIG>
        /// HHP_SYM_CONFIG: This structure contains fields that define the
        /// current configuration of the decoder.  It is used in calls to 
        /// hhpSetDecoderConfig() and hhpGetDecoderConfig().
        ///</HHP_SYM_CONFIG>
        public struct HHP_SYM_CONFIG
        {
            private int dwStructSize;			// Always sizeof( HHP_SYM_CONFIG ).

            //  Base Code Types:
            //  All symbologies have dwLength for both the standard mode and 
            //  the partial barcode.
            //  Except for
            //  Codablock which has the sub lengths for versions in another variable
            //  MSI which has Check and parity in varying forms.
            //  Composite has a dependent field for Cc details.
            //
            // Default Settings C39, C128, UPCE0, and UPCA are enabled.

            private SymFlagsRange_t codabar;     //CODABAR	 dwMinLen=2 dwMaxLen=60;
            private SymFlagsRange_t code11;		// CODE11	 dwMinLen=1 dwMaxLen=25;
            private SymFlagsRange_t code128;		// CODE128	 dwMinLen=1 dwMaxLen=60;
            private SymFlagsRange_t code39;		// CODE39	 dwMinLen=1 dwMaxLen=48;
            private SymFlagsRange_t code49;		// CODE49	 dwMinLen=1 dwMaxLen=49;
            private SymFlagsRange_t code93;		// CODE93	 dwMinLen=1 dwMaxLen=60
            private SymFlagsRange_t composite;	// COMPOSITE dwMinLen=1 dwMaxLen=324 dwMask=WITH_FLAGS
            private SymFlagsRange_t datamatrix;	// DATAMATRIX dwMinLen=1 dwMaxLen=3116
            private SymFlagsOnly_t ean8;			// EAN-8 defaults on
            private SymFlagsOnly_t ean13;			// EAN-13 defaults on
            private SymFlagsRange_t iata25;		// 2OF5_IATA dwMinLem=1 dwMaxLen=48
            private SymFlagsRange_t int2of5;		// I2OF5 dwMinLen=2 dwMaxLen=80
            private SymFlagsOnly_t isbt;			// ISBT128 dwFlags = WITH_FLAGS
            private SymFlagsRange_t msi;			// MSI	dwMinLen=6 dwMaxLen=48
            // Standard UPC's
            private SymFlagsOnly_t upcA;			// UPCA def enabled dwFlags = UPCA_WITH_FLAGS
            private SymFlagsOnly_t upcE;			// UPCE def enabled dwFlags = UPCE_WITH_FLAGS

            // Postal Codes
            private SymFlagsOnly_t australiaPost;	// Australia Post
            private SymFlagsOnly_t britishPost;	// British Post
            private SymFlagsOnly_t canadaPost;	// Canada Post
            private SymFlagsOnly_t dutchPost;		// Dutch Post
            private SymFlagsOnly_t japanPost;		// Japan Post
            private SymFlagsOnly_t usPlanet;		// US Planet
            private SymFlagsOnly_t usPostnet;		// US Postnet

            // Two Dimensional Codes
            private SymFlagsRange_t aztec;			// AZTEC	dwMinLen=1 dwMaxLen=3832
            private SymFlagsOnly_t aztecMesa;		// AZTEC-MESA
            private SymFlagsRange_t codablock;	// CODABLOCK dwMinlen=1 dwMaxLen=2737, 
            // def Codablock F subsym 20.
            private SymFlagsRange_t maxicode;		// MAXICODE	dwMinLen=0 dwMaxLen=144
            private SymFlagsRange_t microPDF;		// MICROPDF dwMinLen=1 dwMaxLen=366;
            private SymFlagsRange_t pdf417;		// PDF417	dwMinLen=1 dwMaxLen=2725
            private SymFlagsRange_t qr;			// QR		dwMinLen=1 dwMaxLen=7089 
            private SymFlagsRange_t rss;			// RSS		dwMinLen=1 dwMask=WITH_FLAGS and WITHOUT
            // All
            private SymFlagsOnly_t tlCode39;		// TLCODE39 Code 32 is a subset.
            // OCR 
            private SymCodeOCR_t ocr;				// OCR-A, OCR-B
            private SymFlagsRange_t matrix25;		//Deprecated
            private SymFlagsRange_t koreaPost;	//Deprecated
            private SymFlagsOnly_t triopticCode;	// Deprecated.
            private SymFlagsOnly_t code32;		// Deprecated.
            private SymFlagsRange_t code2of5;  	// dwMask = FIXEDLEN_ENABLE
            // dwMinLen=1 dwMaxLen=48; 
            private SymFlagsRange_t plesseyCode;	// ALDC ( NOT USED )
            private SymFlagsRange_t chinaPost;	// CHINAPOST dwFlags = FIXEDLEN_ENABLE
            // dwMinLen=1 dwMaxLen 48;
            private SymFlagsRange_t telepen;		// TELEPEN dwFlags | FIXEDLEN_ENABLE
            // dwMinLen=1 dwMaxLen=48;
            private SymFlagsRange_t code16k;		// CODE16K dwMinLen=1 dwMaxLen=129; 
            private SymFlagsRange_t posiCode;		// POSICODE dwMinLen=1 dwMaxLen=129;
            private SymFlagsOnly_t couponCode;	// The COUPONCODE dwMask=WITH_FLAGS
            private SymFlagsOnly_t upuIdTag;		// UPU ID Tag dwMask=WITH_FLAGS
            private SymFlagsOnly_t code4CB;		// Code 4 Same/Identical as PharmaCode dwMask=WITH_FLAGS
        }

        public enum HHP_SYS_SPEED
        {
            /// <summary>
            /// Zero is the fastest clock. The values grow as the clock slows.
            /// </summary>
            POWER_SYS_SPEED_96MHZ = 0,  // System clock will be at 96MHz
            POWER_SYS_SPEED_48MHZ,      // System clock will be at 48MHz
            POWER_SYS_SPEED_32MHZ       // System clock will be at 32MHz
        }

        /// <HHP_POWER_SETTINGS>
        /// HHP_POWER_SETTINGS: This structure defines the amount of power the
        ///  various parts of the hardware will consume.  It is used in calls to
        ///  hhpSetPowerConfig() and hhpGetPowerConfig().
        ///</HHP_POWER_SETTINGS>
        public struct HHP_POWER_SETTINGS
        {
            private int dwStructSize;			// Always sizeof( HHP_POWER_SETTINGS )
            private int dwMask;		 		// What values contain current settings.
            private HHP_TRIG_MODES TriggerMode;			// Trigger Mode.
            private int dwTriggerTimeout;		// Timeout for Trigger mode in milliseconds 
            // (Default: 30000 ms).
            private int dwLowPowerTimeout;		// Image Capture Mode when HIGH_PWR or 
            // SCANSTAND are selected.
            // This sets how often the device goes 
            // to low power mode to detect a trigger.
            // Temporarily reverted to previous configuration.
            private int dwLEDIntensityPercent;	// Intensity of Illuminator in percent for
            //  non 5.00 volt devices
            private HHP_SYS_SPEED systemClockSpeed; 	// Specify the DSP System clock speed

            private HHP_AIMER_MODES AimerMode;			// Aimer On/Off
            private int dwAimerDuration;		// Auto Aim Time, in milliseconds.
            private int dwAimerDelay;			// Auto Aim Delay, in milliseconds.
            private int dwAutoAimerTimeout;		// In milliseconds.
            // Bad Name, it is really the Presentation idle timeout.
            private int dwImagerIdleTimeout;     	// In milliseconds.
            private int dwRS232LowPwrTimeout;    	// In milliseconds.
            private IntPtr hPowerOffHandle;  		// Event handle to be the switch to PC for  
            // poweroff in low power modes.
            private IntPtr hPowerOffHwnd;			// Window handle to posted message
            //  Use this parameter for the USB
            //  HID driver.
            //  If NULL it will be ignored.  Message to be posted.
            //  WPARAM = reserved.
            //  LPARAM = 0 , non critical, 1 for critical
        }





        /// HHP_CONNECT_TYPE(hhpConnect): This parameter sets the communication port used for the connection.
        /// If the type HHP_COM_AUTO is specified, hhpConnect will search all available
        /// serial ports for the device and connect to the first one it finds (and will
        /// set the Connect parameter to the port found).
        /// Constant	USB/IrDA
        /// HHP_COM1		Supported.
        /// HHP_COM2		Supported.
        /// HHP_COM3 - Never
        /// HHP_COM9		Supported.
        /// HHP_COM15		Supported.
        /// **Important Note: When connecting via HID class USB then you must allways use the constant HHP_COM19**
        /// HHP_LAST_COMM_PORT	Supported. Gets the last connected port.
        /// HHP_COM_AUTO	Supported. Requires connection to device before calling.

        public enum HHP_CONNECT_TYPE
        {
            HHP_COM1 = 0,
            HHP_COM2,
            HHP_COM3,
            HHP_COM4,
            HHP_COM5,
            HHP_COM6,
            HHP_COM7,
            HHP_COM8,
            HHP_COM9,
            HHP_COM10,
            HHP_COM11,
            HHP_COM12,
            HHP_COM13,
            HHP_COM14,
            HHP_COM15,
            HHP_COM16,
            /// <summary>
            /// Values are zero-offset, so this member is 16 and names the seventeenth port.
            /// </summary>
            HHP_COM17,		// Yes - 17 because this INT is zero-offset
            /// <summary>
            /// Underlying values count from zero, so HHP_COM1 is 0 and HHP_COM19 is 18. Pass the
            /// enum value, not the port number, e.g. COM5 is 4.
            /// </summary>
            HHP_COM18,		// Yes - 18 because this INT is zero-offset
            HHP_COM19,      // added 3.6.12
            /// <summary>
            /// Both names share 255, so the two are indistinguishable once passed and ToString may
            /// return either name. hhpConnect takes an int, so cast the member before passing it.
            /// </summary>
            HHP_LAST_COMM_PORT = 255,
            HHP_COM_AUTO = 255
        }



        //
        // Symbol Structure type definitions, as needed here by HHP_SYM_CONFIG.
        //
        // Symbology structures that consist of a range
        public struct SymFlagsRange_t
        {
            /// <summary>
            /// The three range structs each start with dwStructSize and dwMask, so the size field
            /// comes first in all of them.
            /// </summary>
            private int dwStructSize;		// Always sizeof(SYM_FLAGS_RANGE_T).
            private int dwMask;			// What values contain current settings.
            private int dwFlags;			// Flags for Symbology.
            private int dwMinLen;			// Minimum length for this Symbology
            private int dwMaxLen;			// Maximum length for this Symbology
        }

        // Symbology structures that only involve the flags.  we could use this
        // type and typecast the flags, however, that could get confused.
        public struct SymFlagsOnly_t
        {
            private int dwStructSize;		// Always sizeof(SYM_FLAGS_ONLY_T).
            private int dwMask;			// What values contain current settings.
            private int dwFlags;			// Flags for Symbology.
        }

        // Symbology structures with symbology OCR
        public struct SymCodeOCR_t
        {
            private int dwStructSize;		// Always sizeof(SYM_CODE_OCR_T).
            private int dwMask;			// What values contain current settings.
            private OCRMode_t ocrMode;       	//Disabled, ocr-a, ocr-b, money
            private OCRDirection_t ocrDirection; //Left-right, top-bottom, right-left, bottom-top
            /// <summary>
            /// Each string field marshals as a pointer, so the layout holds four pointers here, not
            /// character arrays.
            /// </summary>
            private string strTemplate;    	// fixed-length string of template characters used to define the syntax of valid barcodes
            private string strGroupG;    		// list of successive character group names which preced the OCR code
            private string strGroupH;    		// list of successive character group names which follow the OCR code
            private string strCheckChar;    	// Additional check character
        }

        /// <summary>
        /// Pack = 1 with Unicode strings fixes the native layout: two uints, then eight inline
        /// UTF-16 buffers with no padding between fields. Changing the pack, the charset or any
        /// SizeConst shifts every later field, so the native side would read or write the wrong
        /// offsets.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
        public struct HHP_VERSION_INFO
        {
            /// <summary>
            /// The caller sets this to the marshalled size of the struct, e.g.
            /// Marshal.SizeOf(typeof(HHP_VERSION_INFO)), before the call. With Pack = 1 that is 8 +
            /// 2 * (6 * 128 + 64 + 16) = 1704 bytes.
            /// </summary>
            public uint dwStructSize;		// Always sizeof(HHP_VERSION_INFO).
            public uint dwMask;			// What values contain currnet settings.
            /// <summary>
            /// ByValTStr with SizeConst = 128 reserves 128 characters inline. Under CharSet.Unicode
            /// that is 256 bytes, and the marshaller keeps at most 127 characters plus a
            /// terminating null, so longer text is cut off.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_VERSION_STRING_LEN)]
            public string strAPIRev;		// NULL terminated SDK rev number.
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_VERSION_STRING_LEN)]
            public string strFirmwareRev;	// Engine Firmware Revision number 
            // returned as a null-terminated string.
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_VERSION_STRING_LEN)]
            public string strFirmwarePartNumber; // Engine Part Number 
            // returned as a null-terminated string.
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_VERSION_STRING_LEN)]
            public string strBootCodeRev;	// Engine Boot Code Revision number 
            // returned as a null-terminated string.
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_DEVICE_TYPE_STRING_LEN)]
            public string strDeviceType;		// Device type returned as a 
            // device type constant defined in hhpAPI.h
            //  as a null-terminated string.
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_MANUFACTURERS_ID_LEN)]
            public string strManufacturersId;	// Manufacturers ID returned as a 
            // manufacturers ID constant defined in hhpAPI.h 
            // as a null-terminated string.
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_VERSION_STRING_LEN)]
            public string strDecoderRev;		// Engine Decoder Revision number 
            // returned as a null-terminated string.
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_VERSION_STRING_LEN)]
            public string strScanDriverRev;	// Engine Scan Driver Revision number 
            // returned as a null-terminated string.
        }

        /// <summary>
        /// The two ints cx and cy are width then height, in the same order as the Win32 SIZE.
        /// </summary>
        public struct SIZE
        {
            public int cx;
            public int cy;
        }

        public struct HHP_IMAGE
        {
            public uint dwStructSize;			// Always sizeof(HHP_IMAGE)
            /// <summary>
            /// Buffer memory is owned by the caller and must stay allocated until the call returns.
            /// nBufferSize must not exceed its real size.
            /// </summary>
            public IntPtr pszBuffer;        	// Pointer to a buffer where the image will be copied
            public Int32 nBufferSize;        	// Size, in bytes, of the buffer pointed to by pszBuffer. 
            public FileFormat_t fileFormat;      	// Datafile image format.
            public uint dwJpegQFactor;  		// Jpeg compression factor (if any)
            /// <summary>
            /// If the buffer is too small, this reports the needed size. Retry with a buffer of at
            /// least that many bytes.
            /// </summary>
            public Int32 nBytesReturned;     	// OUTPUT Parameter from hhpAcquireImage
            // Size, in bytes,  of the actual number of bytes 
            // used in the buffer pointed to by 'strBuffer'. If bufferLength is > than or
            // equal to the required length, in bytes, of pImage, nBytesReturned will be 
            // set to the required size and pImage will be returned with no extra padding.
            // If bufferSize is too small to hold the data, nBytesReturned will indicate the
            // required size.  If nBytesReturned is 0, pszBuffer not specified.

            public SIZE imgSize;    			 // This structure is OUTPUT from this 
            // function and contains the acquired image 
            // size settings.
            public Int32 nCapturedFrames;    	// Number of captured frames
            public Int32 nGain;				// Gain that was used if captured image 
            // is not an autoexposured image
            public Int32 nExposureTime;		// Exposure time used if captured image 
            // is not autoexposured image
            public Int32 nUnderexposedPixels;	// Number of underexposed pixels in the 
            // image.
            public Int32 nOverexposedPixels;	// Number of overexposed pixels in the 
            // image.
        }
    }
}
